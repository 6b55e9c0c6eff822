/*
 * Plays clip_two whenever another collider enters this object's trigger, through the AudioSource
 * on the same GameObject.
 */
using UnityEngine;

public class MissedCount : MonoBehaviour
{
	public AudioClip clip_two;

	public static AudioSource ss;

	public MissedCount()
	{
	}

	private void Start()
	{
		// The source is kept in a static field, so every instance plays through whichever instance
		// ran Start last.
		MissedCount.ss = this.GetComponent<AudioSource>();
	}

	private void Update()
	{
	}

	protected void OnCollisionEnter(Collision other)
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		MissedCount.ss.PlayOneShot(this.clip_two);
	}
}
