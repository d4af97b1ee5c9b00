/*
 * Defines a component whose Start and Main methods have empty bodies.
 */
using UnityEngine;

[System.Serializable]
public class test_set_screen_resolution : MonoBehaviour {
	
	public void Start () {
	}

	public void Main () {
	}
}
