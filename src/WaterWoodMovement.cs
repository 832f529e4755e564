/*
 * Moves wood along x by 0.03 per frame. Pieces left of zero jump to x = 2.97 and move left; others
 * jump to -6.97 and move right.
 */
using UnityEngine;

public class WaterWoodMovement : MonoBehaviour {
	float movement = 0;
	float rValue;
	int moveValue = 0;
	void Start()
	{
		rValue = Random.Range(3,0);
		if(transform.position.x < 0)
		{
			moveValue = 1;
			movement = -3;
		}
		else
		{
			moveValue = 2;
			movement = -7;
		}
	}
	void Update()
	{
	
		movement += 0.03f;
		transform.localPosition = new Vector3(moveValue == 1 ? -movement : movement,transform.localPosition.y,
		                                      transform.localPosition.z);
	}
}
