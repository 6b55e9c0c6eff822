/*
 * Static goal state shared between scripts: isscored, isgoal and the goolscored count.
 */
using UnityEngine;

public class Shoot : MonoBehaviour {

	public static bool isscored;
	public static int goolscored;
	public static bool isgoal;
}
