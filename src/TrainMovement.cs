/*
 * Sets local x to 4.9 on the first frame, then lowers it by 0.1 every frame.
 */
using UnityEngine;

public class TrainMovement : MonoBehaviour {
	float movement = -5;
	void Update()
	{
		movement += 0.1f;
		transform.localPosition = new Vector3(-movement,transform.localPosition.y,transform.localPosition.z);
		
	}
}
