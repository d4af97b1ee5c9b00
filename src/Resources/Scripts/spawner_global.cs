/*
 * Keeps its GameObject alive across scene loads and exposes a public ready flag.
 */
using UnityEngine;

[System.Serializable]
public class spawner_global : MonoBehaviour
{
	public bool ready = false;
	
	public void Awake () {
		DontDestroyOnLoad (transform.gameObject);	
	}

	public void Main () {
	}
}
