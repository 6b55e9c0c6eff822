// The engine's part that the start and the tests share: the placeholder skin, starting a script,
// an OnGUI pass, a click on a button and an Escape.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Statics and PlayerPrefs here carry over between scenes and tests.
/// </summary>
public static class Engine {

	// Placeholder art: 87 blank styles.
	public static GUISkin skin = new GUISkin { customStyles = Enumerable.Range(0, 87).Select(i => new GUIStyle()).ToArray() };

	// Adds the script to a GameObject (a new one by default) and starts it.
	public static T Play<T>(GameObject go = null) where T : Component, new() {
		go = go ?? new GameObject(typeof(T).Name);
		T script = go.AddComponent<T>();
		// Start is sent by hand. Callers set fields such as skin only after it has run.
		go.SendMessage("Start");
		return script;
	}

	// One OnGUI pass; the styles drawn, as indexes into the skin.
	public static List<int> Gui(Component script) {
		// Cleared so that Click sees only this pass.
		GUI.drawn.Clear();
		script.gameObject.SendMessage("OnGUI");
		return GUI.drawn.Select(d => Array.IndexOf(skin.customStyles, d.style)).ToList();
	}

	// Clicks the middle of the last pass's button of that style.
	public static void Click(Component script, int style) {
		// If no style of that index was drawn, the click lands at 0, 0.
		Rect r = GUI.drawn.Find(d => d.style == skin.customStyles[style]).rect;
		GUI.click = new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0);
		Gui(script);
	}

	public static void Escape(Component script) {
		Input.keysDown.Add(KeyCode.Escape);
		script.gameObject.SendMessage("Update");
		// The key counts as down for this one Update only.
		Input.keysDown.Clear();
	}
}
