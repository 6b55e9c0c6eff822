/*
 * Counts shots in a static counter when something enters this trigger.
 */
using UnityEngine;

public class MyShootCalculator : MonoBehaviour
{
	public static int shootcount;

	public static bool counted;

	public MyShootCalculator()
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
		// Only the first entry counts while counted stays true, and this class never sets it back
		// to false.
		if (!MyShootCalculator.counted)
		{
			MyShootCalculator.shootcount++;
			MyShootCalculator.counted = true;
		}
	}
}
