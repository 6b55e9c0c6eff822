/*
 * Component that holds a target object and two textures; its Start, Update and trigger handlers
 * are all empty.
 */
using UnityEngine;

public class ChangeTexture : MonoBehaviour {

	public GameObject target;
	public Texture t1;
	public Texture t2;

	void Start()
	{
	}
		
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
	}
}
