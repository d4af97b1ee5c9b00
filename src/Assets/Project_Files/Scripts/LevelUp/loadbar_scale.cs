/*
 * Animates a loading bar, stretching it linearly to 400 by 30 over five seconds.
 */
using UnityEngine;

[System.Serializable()]
public class loadbar_scale : MonoBehaviour {
		
	public virtual void Start ()  {
		// Serves as both the starting x scale and the tween duration.
		int time = 5;
		Vector3 bartemp = transform.localScale;
		bartemp.x = time;
		transform.localScale = bartemp;
				
		iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(400, 30, 1), "time", time, "easetype", iTween.EaseType.linear));
	}
}
