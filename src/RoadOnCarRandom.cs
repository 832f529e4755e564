/*
 * Same counter scheme as RoadOnCar, but vehicles appear at x = 15 and keep their prefab's own
 * rotation instead of a fixed 90-degree turn.
 */
using UnityEngine;

public class RoadOnCarRandom : MonoBehaviour {
	Transform hero;
	public GameObject car;
	public GameObject car2;
	public GameObject van;
	/// <summary>
	/// 390 already exceeds the starting gValue of 200, so the first frame the player is in range
	/// spawns immediately.
	/// </summary>
	int generateCount = 390;
	int gValue = 200;
	
	void Awake()
	{
		hero = GameObject.FindGameObjectWithTag("Player").transform;
	}
	void Update()
	{
		if(hero.transform.position.z + 4f > transform.localPosition.z)
		{
			generateCount ++;
			if(generateCount >= gValue)
			{
				gValue = Random.Range(100,0)+100;
				generateCount = 0;
				// If select matches none of 1, 2 or 3, nothing spawns, but the counter is still
				// reset.
				int select = Random.Range(3,0);
				if(select == 1)
					Instantiate(car,new Vector3(15f,transform.position.y -0.23f,
				                            transform.position.z),car.transform.rotation);
				else if(select == 2)
					Instantiate(car2,new Vector3(15f,transform.position.y -0.23f,
				                               transform.position.z),car2.transform.rotation);
				else if(select == 3)
					Instantiate(van,new Vector3(15f,transform.position.y -0.23f,
				                                  transform.position.z),van.transform.rotation);
			}
		}
	}
}
