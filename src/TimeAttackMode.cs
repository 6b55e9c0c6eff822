/*
 * Static letdo flag, starting true, and yourscore, shared between scripts.
 */
using UnityEngine;

public class TimeAttackMode : MonoBehaviour {

	public static bool letdo = true;
	public static int yourscore;
}
