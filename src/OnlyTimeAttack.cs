/*
 * Static letdo flag, starting true, yourscore and MyStatus text, shared between scripts.
 */
using UnityEngine;

public class OnlyTimeAttack : MonoBehaviour {

	public static bool letdo = true;
	public static int yourscore;
	public static string MyStatus;
}
