/*
 * Runs repeating cycles of a signal light followed by two trains while the player is within range
 * of this track. The random negative start set in Awake delays and staggers the first cycle.
 */
using UnityEngine;

public class TrainGenerate : MonoBehaviour {
	Transform hero;
	public GameObject train;
	public GameObject signalLight;
	int gCount = 0;
	int generateCount = 190;
	int gValue = 20;

	void Awake()
	{
		hero = GameObject.FindGameObjectWithTag("Player").transform;
		generateCount = Random.Range(300,0);
		generateCount = - generateCount;
	}
	void Update()
	{
		if(hero.transform.position.z + 4f > transform.localPosition.z)
		{
			generateCount ++;
			if(generateCount >= gValue)
			{
				generateCount = 0;
				// The five triggers with gCount 0 to 4 give a light, nothing, a train, a train,
				// then a reset and a 700-frame wait. Other triggers are 45 frames apart.
				if(gCount == 0)
				{
					GameObject obj = (GameObject)Instantiate(signalLight,new Vector3(-1.5f,transform.position.y + 1,
					                               transform.position.z - 0.25f),train.transform.rotation);
					Destroy(obj,3);
				}
				gCount ++;
				if(gCount > 4)
				{
					gCount = 0;
					gValue = 700;
				}
				else
					gValue = 45;
				if(gCount > 2)
					Instantiate(train,new Vector3(-8f,transform.position.y + 0.2f,
					                              transform.position.z),train.transform.rotation);
			}
		}
	}
}
