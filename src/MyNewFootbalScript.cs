/*
 * Counts a goal when something enters this trigger. It plays clip_one and updates the shared
 * static score and status text.
 */
using UnityEngine;

public class MyNewFootbalScript : MonoBehaviour
{
	public AudioClip clip_one;

	public AudioSource ad;

	public MyNewFootbalScript()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		// While isscored stays true, further trigger entries add nothing, so one shot scores only
		// once.
		if (!Shoot.isscored)
		{
			this.ad.PlayOneShot(this.clip_one);
			Shoot.goolscored++;
			OnlyTimeAttack.MyStatus = string.Concat("gool scored", Shoot.goolscored);
			Shoot.isscored = true;
			Shoot.isgoal = true;
		}
	}
}
