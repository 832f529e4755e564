/*
 * Holds moveCount, a static counter that the play button sets back to 0.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour {
	public static float moveCount = 0;
}
