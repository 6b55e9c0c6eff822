/*
 * Hides the panel tagged p1, first storing a scene-specific PlayerPrefs key as 1 and clearing that
 * scene's mode letdo flag.
 */
using UnityEngine;

public class DisableObject : MonoBehaviour {

	private GameObject panel;

	void Start () 
	{
		panel = GameObject.FindGameObjectWithTag ("p1");

	}
	
	void Update () 
	{
	}

	public void m_disable()
	{
		if (Application.loadedLevelName == "1.Shoot")
		{
			PlayerPrefs.SetInt ("s", 1);
			TimeAttackMode.letdo = false;
		}
		else if (Application.loadedLevelName == "1.Shoot arcade")
		{
			PlayerPrefs.SetInt ("s1", 1);
			ArcadeMode.letdo = false;

		}
		else if (Application.loadedLevelName == "1.Shoot _dontmiss")
		{
			PlayerPrefs.SetInt ("s2", 1);
			DontMissTimer.letdo = false;

		}
		else if (Application.loadedLevelName == "1.Shoot _timer")
		{
			PlayerPrefs.SetInt ("s3", 1);
			OnlyTimeAttack.letdo = false;
		}
		else 
		{
		}
		// The panel was looked up once in Start, so it stays null if no p1-tagged object existed
		// then; scenes other than the four named ones only hide it.
		panel.SetActive (false);
	}
}
