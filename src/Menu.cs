/*
 * Holds the shared score, and adds boosts to it and to MapLoader's time.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

	public static int scorebar;

	// time boost
	public void timeinc (float seconds) {
		MapLoader.time += seconds;
	}

	// score boost
	public void cresetescor (int points) {
		scorebar += points;
	}
}
