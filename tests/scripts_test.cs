using System.Linq;
using UnityEngine;
using Xunit;

// Stands for an enemy's collider and its own script.
public class enemy_sound : Collider {
	public int played;
	public void PlayZombieSound () { played++; }
}

// One class, as the scene is static.
public class scripts_test {
	[Fact]
	public void next_button_keeps_spawner () {
		new GameObject("spawner").AddComponent<spawner_global>().Awake();
		new GameObject("next").AddComponent<level_up_nextbutton>().OnClick();
		// LoadLevel drops every object not marked by DontDestroyOnLoad, so the spawner is found
		// only if its Awake kept it.
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("spawner"));
		Assert.Null(GameObject.Find("next"));
	}

	[Fact]
	public void trigger_sounds_enemies_only () {
		enemy_sound zombie = new GameObject("zombie") { tag = "Player" }.AddComponent<enemy_sound>();
		zombie_sound_trigger trigger = new GameObject("trigger").AddComponent<zombie_sound_trigger>();
		trigger.OnTriggerEnter(zombie);
		Assert.Equal(0, zombie.played);
		zombie.gameObject.tag = "Enemy";
		trigger.OnTriggerEnter(zombie);
		Assert.Equal(1, zombie.played);
	}

	[Fact]
	public void load_bar_grows_linearly () {
		loadbar_scale bar = new GameObject("bar").AddComponent<loadbar_scale>();
		bar.Start();
		Time.deltaTime = 2.5f;
		bar.SendMessage("Update", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(new Vector3(202.5f, 15.5f, 1), bar.transform.localScale);
		Time.deltaTime = 5;
		bar.SendMessage("Update", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(new Vector3(400, 30, 1), bar.transform.localScale);
	}

	[Fact]
	public void loadout_reset_hides_windows () {
		loadout_reset reset = new GameObject("reset").AddComponent<loadout_reset>();
		loadout_switch_inventory_ZO loadout = reset.loadout_script = reset.gameObject.AddComponent<loadout_switch_inventory_ZO>();
		// f sits under the gun panel and is never named by the loadout, so it checks that hiding
		// reaches children.
		GameObject[] windows = { loadout.inventory_window = new("a"), loadout.gun_inventory = new("b"), loadout.armor_inventory = new("c"),
			loadout.helmet_inventory = new("d"), loadout.tech_inventory = new("e"), node("f", loadout.gun_inventory) };
		reset.OnClick();
		Assert.DoesNotContain(windows, window => window.active);
	}

	[Fact]
	public void loadout_save_writes_state () {
		Stuff.store_back_button = "Panel_mission";
		new GameObject("save").AddComponent<loadout_save>().OnClick();
		Assert.Contains("store_back_button=Panel_mission", System.IO.File.ReadAllLines("PlayerPrefs.txt"));
	}

	[Fact]
	public void back_button_follows_panel () {
		GameObject window = node("Window_Root", node("Anchor", node("Camera", node("UI_Root", null))));
		GameObject store = node("Panel_store", window), bank = node("Panel_bank", window);
		GameObject[] buttons = { node("button_back_default", store), node("button_back_mission", store),
			node("button_back_default", bank), node("button_back_mission", bank), node("button_back_store", bank) };
		DUU_switch_store store_script = store.AddComponent<DUU_switch_store>();
		store_script.Start();
		Stuff.store_back_button = "Panel_unknown";
		store_script.Update();
		// Order is flag, store default, store mission, bank default, bank mission, bank store; an
		// unknown panel leaves the flag false and every button on.
		Assert.Equal("False True True True True True", shown(buttons));
		Stuff.store_back_button = "Panel_mission";
		store_script.Update();
		// Panel_mission sets the flag and hides the store's default button, leaving its mission
		// button shown.
		Assert.Equal("True False True True True True", shown(buttons));
		DUU_switch_store_bank bank_script = bank.AddComponent<DUU_switch_store_bank>();
		bank_script.Start();
		Stuff.back_button_set = false;
		Stuff.store_back_button = "Panel_store";
		bank_script.Update();
		// Panel_store on the bank sets the flag again and leaves only the bank's store button
		// shown; the store panel keeps its earlier state.
		Assert.Equal("True False True False False True", shown(buttons));
	}

	/// <summary>
	/// The initializer runs after the constructor, so the parent is set on the Transform it added;
	/// a null parent makes a root.
	/// </summary>
	static GameObject node (string name, GameObject parent) => new(name) { transform = { parent = parent?.transform } };

	// back_button_set, then whether each button is active.
	static string shown (GameObject[] buttons) => string.Join(" ", buttons.Select(button => button.active).Prepend(Stuff.back_button_set));
}
