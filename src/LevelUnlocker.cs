/*
 * Carries no behaviour, because its Start and Update bodies are empty.
 */
using UnityEngine;

public class LevelUnlocker : MonoBehaviour
{
	public LevelUnlocker()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}
}
