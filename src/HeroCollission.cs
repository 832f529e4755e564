/*
 * Holds gameOverCount, which is set to 1 at game over and zeroed by the play button.
 */
using UnityEngine;

public class HeroCollission : MonoBehaviour {
	public static int gameOverCount = 0;
}
