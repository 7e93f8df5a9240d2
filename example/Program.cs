// Does the engine's part for the scripts in src/. Arguments: MODE SECONDS SCORE.
using UnityEngine;

// int.Parse and float.Parse throw on a missing or non-numeric argument, so bad input stops the run
// before any object exists.
MapLoader.Mode = int.Parse (args [0]);
MapLoader.time = float.Parse (args [1]);
Menu.scorebar = int.Parse (args [2]);
// Load registers each object by name in the stub's static table, which the Find calls below
// search. Start reaches every object before the first Update.
GameObject[] scene = Scene.Load ();
Scene.Send (scene, "Start");
Scene.Send (scene, "Update");
GameObject tooltip = GameObject.Find ("Tooltip");
Debug.Log ("tooltip shown: " + tooltip.activeSelf + ", text: " + GameObject.Find ("tooltip-text").GetComponent<TextMesh> ().text);
tooltip.SendMessage ("OnMouseDown");
Debug.Log ("tooltip tapped, shown: " + tooltip.activeSelf);
GameObject addon = GameObject.Find ("addon");
addon.SendMessage ("OnMouseDown");
// The time, score and button state are logged after this Update, not straight after the tap.
Scene.Send (scene, "Update");
Debug.Log ("boost tapped, time: " + MapLoader.time + ", score: " + Menu.scorebar + ", button shown: " + addon.activeSelf);
GameObject.Find ("back").SendMessage ("OnMouseDown");
Debug.Log ("back tapped, level: " + Application.loadedLevelName);

// The objects the scripts look up, with the scripts attached, as a scene would hold them.
public static class Scene {

	public static GameObject[] Load () {
		GameObject top = new GameObject ("top");
		top.AddComponent<Menu> ();
		top.AddComponent<admobdemo> ();
		GameObject tooltip = new GameObject ("Tooltip");
		tooltip.AddComponent<Tooltop> ();
		GameObject text = new GameObject ("tooltip-text");
		text.AddComponent<TextMesh> ();
		GameObject addon = new GameObject ("addon");
		addon.AddComponent<addonClick> ();
		GameObject back = new GameObject ("back");
		back.AddComponent<backbtn> ();
		return new [] { top, tooltip, text, addon, back };
	}

	/// <summary>
	/// Objects whose components lack the method are passed over, because the lookup yields null.
	/// </summary>
	public static void Send (GameObject[] scene, string methodName) {
		foreach (GameObject o in scene)
			o.SendMessage (methodName);
	}
}
