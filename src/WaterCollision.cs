/*
 * Sets the static waterCollissionCount to 1 on the player's first entry while
 * HeroCollission.gameOverCount is 0. Nothing here clears it.
 */
using UnityEngine;

public class WaterCollision : MonoBehaviour {

	public static int waterCollissionCount = 0;
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player" && HeroCollission.gameOverCount == 0 && waterCollissionCount == 0)
		{
			waterCollissionCount = 1;
		}
	}
}
