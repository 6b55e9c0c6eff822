using UnityEngine;

public class Destruct : MonoBehaviour {


	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void DestroyCurrentPanel()
	{
		// Removes the whole GameObject, not just this component, after the current frame.
		Destroy(gameObject);
	}
}
