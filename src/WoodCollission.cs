/*
 * On the player's first contact while not floating, sets floating, stores the player's x, y and z
 * in HeroEngine statics, and sets woodMoveSideValue to 0.
 */
using UnityEngine;

public class WoodCollission : MonoBehaviour {

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player" && !HeroEngine.floatingChe)
		{
			HeroEngine.floatingChe = true;
			HeroEngine.floatingCount = other.gameObject.transform.position.x;
			HeroEngine.floatingZ = other.gameObject.transform.position.z;
			HeroEngine.floatingY = other.gameObject.transform.position.y;
		    HeroEngine.woodMoveSideValue = 0;
		}
	}
}
