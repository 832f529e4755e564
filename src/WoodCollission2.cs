/*
 * Records the player's position on first contact while not floating, like WoodCollission, but sets
 * woodMoveSideValue to 1 instead of 0.
 */
using UnityEngine;

public class WoodCollission2 : MonoBehaviour {
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player" && !HeroEngine.floatingChe)
		{
			HeroEngine.floatingChe = true;
			HeroEngine.floatingCount = other.gameObject.transform.position.x;
			HeroEngine.woodMoveSideValue = 1;
			HeroEngine.floatingZ = other.gameObject.transform.position.z;
			HeroEngine.floatingY = other.gameObject.transform.position.y;
		}
	}
}
