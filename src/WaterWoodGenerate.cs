/*
 * Spawns floating wood every 110 counted frames while the player is in range. A spawner at x = 0
 * emits woodObject at x = -8, any other emits woodObject2 at x = 4.
 */
using UnityEngine;

public class WaterWoodGenerate : MonoBehaviour {
	Transform hero;
	public GameObject woodObject;
	public GameObject woodObject2;
	int generateCount = 0;
	void Awake()
	{
		hero = GameObject.FindGameObjectWithTag("Player").transform;
		// A random start offsets the spawners, so rows created together do not all emit on the
		// same frame.
		generateCount = Random.Range(200,0);
	}
	void Update()
	{
		if(hero.transform.position.z + 4f > transform.localPosition.z)
		{
			generateCount ++;
			if(generateCount >= 110)
			{
				generateCount = 0;
				int select = Random.Range(3,0);
				float x = 0;
				if(transform.position.x == 0)
				{
					x = -8;
					Instantiate(woodObject,new Vector3(x,-0.05f,transform.position.z),Quaternion.AngleAxis(180,Vector3.up));
				}
				else
				{
					x = 4;
					Instantiate(woodObject2,new Vector3(x,-0.05f,transform.position.z),Quaternion.AngleAxis(180,Vector3.up));
				}
			}
		}
	}
}
