/*
 * Runs the level-up scripts without the engine: steps the load bar through five simulated seconds,
 * printing its scale each time, then presses next and prints the level name and whether the
 * spawner survived.
 */
#:project ../src/Game.csproj
// Stands in for the Unity engine on the level-up screen.
using UnityEngine;

new GameObject("spawner").AddComponent<spawner_global>().Awake();
loadbar_scale bar = new GameObject("bar").AddComponent<loadbar_scale>();
bar.Start();
Time.deltaTime = 1;
for (int second = 1; second <= 5; second++) {
	bar.SendMessage("Update", SendMessageOptions.DontRequireReceiver);
	Console.WriteLine(bar.transform.localScale.x + " x " + bar.transform.localScale.y);
}
new GameObject("next").AddComponent<level_up_nextbutton>().OnClick();
Console.WriteLine(Application.loadedLevelName + ", spawner found: " + (GameObject.Find("spawner") != null));
