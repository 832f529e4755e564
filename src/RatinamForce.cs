/*
 * Gives each spawned object a sideways velocity of 7, alternating direction between instances
 * through the shared HeroEngine.forceCount toggle.
 */
using UnityEngine;

public class RatinamForce : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(HeroEngine.forceCount == 0)
		{
			HeroEngine.forceCount = 1;
			rigidbody.velocity = new Vector3(7,0,0);
		}
		else
		{
			HeroEngine.forceCount = 0;
			rigidbody.velocity = new Vector3(-7,0,0);
		}
	}
	
}
