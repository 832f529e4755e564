/*
 * Each frame, places the object at the negated shared Z counter plus offset, advancing faster
 * while speedChe holds and slowing to base speed otherwise.
 */
using UnityEngine;

public class PlatformMovement : MonoBehaviour
{
	public Vector3 offset;
	private float moveSpeed;
	public static bool speedChe = false;
	/// <summary>
	/// Static, so every instance shares it and each instance's LateUpdate adds its own step.
	/// </summary>
	static float moveCount = -14;//Z轴坐标值

	void LateUpdate()
	{
		moveCount += 0.003f + moveSpeed;
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, -moveCount) + offset;
		if (speedChe)//速度判定
		{
			moveSpeed+=0.0001f;
		}
		else
		{
			moveSpeed-=0.0012f;
			// Clamps the speed at zero so the counter never advances slower than the base step.
			moveSpeed = moveSpeed <= 0 ? 0 : moveSpeed;
		}
	}
}
