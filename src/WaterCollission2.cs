/*
 * Sets HeroEngine.waterColChe when the player enters while HeroEngine.floatingChe is false.
 */
using UnityEngine;

public class WaterCollission2 : MonoBehaviour {
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player" && !HeroEngine.floatingChe)
		{
			HeroEngine.waterColChe = true;
		}
	}
}
