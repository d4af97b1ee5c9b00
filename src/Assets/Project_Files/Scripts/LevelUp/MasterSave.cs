/*
 * Stores each public static field of Stuff in PlayerPrefs as a string under the field's own name,
 * then saves them all.
 */
using UnityEngine;

public static class MasterSave {
	
	public static void Save () {
		foreach (System.Reflection.FieldInfo field in typeof(Stuff).GetFields())
			PlayerPrefs.SetString(field.Name, System.Convert.ToString(field.GetValue(null)));
		PlayerPrefs.Save();
	}
}
