/*
 * Forces the frame rate to target, turning vSync off so Unity honours targetFrameRate.
 */
using UnityEngine;

public class TargetFrameRate : MonoBehaviour
{
	public int target = 60;

	void Start()
	{
		QualitySettings.vSyncCount = 0;
	}


	void Update()
	{
		if (target != Application.targetFrameRate)
			Application.targetFrameRate = target;
	}
}
