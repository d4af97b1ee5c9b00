/*
 * Defines a component with no fields and an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class trailer_killzombie : MonoBehaviour {

	public void Main () {
	}
}
