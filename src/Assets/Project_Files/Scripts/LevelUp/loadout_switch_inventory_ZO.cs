/*
 * Holds no logic, only the inventory window and four inventory panels, set from outside for other
 * scripts to act on.
 */
using UnityEngine;

[System.Serializable()]
public class loadout_switch_inventory_ZO : MonoBehaviour {
	public GameObject inventory_window;
	public GameObject gun_inventory;
	public GameObject armor_inventory;
	public GameObject helmet_inventory;
	public GameObject tech_inventory;
}
