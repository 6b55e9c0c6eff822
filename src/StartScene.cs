/*
 * Draws the title menu with immediate-mode GUI and swaps to an exit panel after Escape. The static
 * i lets the sound preferences reset only on the first Start in a run, because statics outlive
 * scene loads.
 */
using UnityEngine;

public class StartScene : MonoBehaviour {
	public static int i = 1;

	public GUISkin skin;
	private bool exit = false;
	// Use this for initialization
	void Start () {
		if (i == 1) {
			PlayerPrefs.SetInt("SoundOn", 1);
			PlayerPrefs.SetInt("SoundOff", 0);
			i = 2;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Escape only sets the flag, and OnGUI reads it on its next call to pick the panel.
		if (Input.GetKeyDown (KeyCode.Escape)){
			exit = true;
		}
	}
	void OnGUI(){
		// The background is drawn before the branch, so both panels sit over it.
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), "", skin.customStyles[0]);
		if (exit == false) {
						if (GUI.Button (new Rect (Screen.width * 0.75f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "", skin.customStyles [1])) {
								Application.LoadLevel ("ModeScene");
						}
						if (GUI.Button (new Rect (Screen.width * 0.75f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.1f), "", skin.customStyles [2])) {
						}
						if (GUI.Button (new Rect (Screen.width * 0.75f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "", skin.customStyles [3])) {
						}
				} else {
						GUI.Box (new Rect (0, 0, Screen.width, Screen.height), "", skin.customStyles [4]);
						// Index 25 requires the skin to hold at least 26 custom styles, or this
						// line throws.
						GUI.Box (new Rect (Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.8f, Screen.height * 0.7f), "", skin.customStyles [25]);
						if (GUI.Button (new Rect (Screen.width * 0.18f, Screen.height * 0.25f, Screen.width * 0.25f, Screen.height * 0.1f), "", skin.customStyles [23])) {
								
								Application.Quit ();
						}
						if (GUI.Button (new Rect (Screen.width * 0.18f, Screen.height * 0.38f, Screen.width * 0.25f, Screen.height * 0.1f), "", skin.customStyles [24])) {
                          // Clearing the flag brings back the main menu on the next GUI pass.
                          exit = false;
                     }
						if (GUI.Button (new Rect (Screen.width * 0.18f, Screen.height * 0.5f, Screen.width * 0.25f, Screen.height * 0.1f), "", skin.customStyles [2])) {
						}
				}

	}
}
