/*
 * Spawns car, car2 or van at x = -8, turned 90 degrees about the up axis, each time a frame
 * counter reaches a random threshold. Counting runs only while the player's z plus 4 is past this
 * segment's local z.
 */
using UnityEngine;

public class RoadOnCar : MonoBehaviour {
	Transform hero;
	public GameObject car;
	public GameObject car2;
	public GameObject van;
	/// <summary>
	/// Starts above gValue (390 ≥ 200), so the first counting frame spawns at once and rerolls the
	/// threshold.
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
				// A value other than 1, 2 or 3 spawns nothing, but the counter is still reset.
				int select = Random.Range(3,0);
				if(select == 1)
					Instantiate(car,new Vector3(-8f,transform.position.y -0.23f,
				                            transform.position.z),Quaternion.AngleAxis(90,Vector3.up));
				else if(select == 2)
					Instantiate(car2,new Vector3(-8f,transform.position.y -0.23f,
				                               transform.position.z),Quaternion.AngleAxis(90,Vector3.up));
				else if(select == 3)
					Instantiate(van,new Vector3(-8f,transform.position.y -0.23f,
				                                transform.position.z),Quaternion.AngleAxis(90,Vector3.up));
			}
		}
	}
}
