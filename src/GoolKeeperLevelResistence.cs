/*
 * Reads the stored goalkeeper level from PlayerPrefs once in Start and turns it into one of three
 * fixed messages. OnGUI then draws that message every GUI frame over a full-screen background and
 * a panel, with all rectangles scaled to the current screen size.
 */
using UnityEngine;

public class GoolKeeperLevelResistence : MonoBehaviour
{
	public GUISkin skin;
	int level;
	string message,strv = "5";
	public static string str = "waiting";

	public GoolKeeperLevelResistence()
	{

	}

	private void Start()
	{
		// GetInt returns 0 when the key is missing, so an unset level shows the Normal message.
		this.level = PlayerPrefs.GetInt("gklevel");
		// Levels 0 and 1 give Normal and 2 to 4 give Medium. Anything else gives full, including
		// negative values: 5 and -1 both fail the first two tests.
		if (this.level >= 0 && this.level < 2)
		{
			this.message = "Goal Keeper Resistence is Normal";
		}
		else if (this.level >= 2 && this.level <= 4)
		{
			this.message = "Goal Keeper Resistence is Medium";
		}
		else
		{
			this.message = "Goal Keeper Resistence is full";
		}
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, this.skin.customStyles[4]);
		// The panel starts at 13% of the width and 16% of the height, so on a 1920x1080 screen it
		// sits at about x 250, y 173.
		GUI.Box(new Rect(Screen.width * 0.13f, Screen.height * 0.16f, Screen.width * 0.75f, Screen.height * 0.8f), string.Empty, this.skin.customStyles[85]);
		if (GUI.Button(new Rect(Screen.width * 0.75f, Screen.height * 0.81f, Screen.width * 0.12f, Screen.height * 0.12f), string.Empty, this.skin.customStyles[83]))
		{
		}
		GUI.Label(new Rect(Screen.width * 0.35f, Screen.height * 0.28f, Screen.width * 0.55f, Screen.height * 0.5f), this.message, this.skin.customStyles[86]);
	}
}
