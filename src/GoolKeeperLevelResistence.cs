using UnityEngine;

public class GoolKeeperLevelResistence : MonoBehaviour
{
	public GUISkin skin;
	int t;
	string s1,strv = "5";
	public static string str = "waiting";

	public GoolKeeperLevelResistence()
	{

	}

	private void Start()
	{
		this.t = PlayerPrefs.GetInt("gklevel");
		if (this.t >= 0 && this.t < 2)
		{
			this.s1 = "Goal Keeper Resistence is Normal";
		}
		else if (this.t >= 2 && this.t <= 4)
		{
			this.s1 = "Goal Keeper Resistence is Medium";
		}
		else
		{
			this.s1 = "Goal Keeper Resistence is full";
		}
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, this.skin.customStyles[4]);
		GUI.Box(new Rect(Screen.width * 0.13f, Screen.height * 0.16f, Screen.width * 0.75f, Screen.height * 0.8f), string.Empty, this.skin.customStyles[85]);
		if (GUI.Button(new Rect(Screen.width * 0.75f, Screen.height * 0.81f, Screen.width * 0.12f, Screen.height * 0.12f), string.Empty, this.skin.customStyles[83]))
		{
		}
		GUI.Label(new Rect(Screen.width * 0.35f, Screen.height * 0.28f, Screen.width * 0.55f, Screen.height * 0.5f), this.s1, this.skin.customStyles[86]);
	}
}
