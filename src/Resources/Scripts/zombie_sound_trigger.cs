/*
 * Records the tag of each collider that enters this trigger and tells Enemy-tagged ones to play a
 * zombie sound.
 */
using UnityEngine;

[System.Serializable]
public class zombie_sound_trigger : MonoBehaviour {

	public string hit_material;

	public void Start () {
	}
	
	public void OnTriggerEnter (Collider collisionInfo) {	
		hit_material = collisionInfo.transform.tag;
		if (hit_material == "Enemy")
			collisionInfo.transform.SendMessage("PlayZombieSound", SendMessageOptions.DontRequireReceiver);
	}

	public void Main () {
	}
}
