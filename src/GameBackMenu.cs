using UnityEngine;

public class GameBackMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// Escape also reports the Android back button. Loads the scene at build index 0.
			Application.LoadLevel(0);
		}
	}
}
