// Small working stand-in for the iTween plug-in (no registry serves it): only what loadbar_scale calls.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }

	Vector3 from, to;
	float time, elapsed;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new();
		for (int i = 0; i < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>
	/// Reads only scale and time from the hash, unlike iTween, which also honours keys such as
	/// easetype.
	/// </summary>
	public static void ScaleTo (GameObject target, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.from = target.transform.localScale;
		tween.to = (Vector3)args["scale"];
		tween.time = System.Convert.ToSingle(args["time"]);
	}

	public void Update () {
		elapsed = System.Math.Min(elapsed + Time.deltaTime, time);
		float done = elapsed / time, left = 1 - done;
		transform.localScale = new(from.x * left + to.x * done, from.y * left + to.y * done, from.z * left + to.z * done);
	}
}
