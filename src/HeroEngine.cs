using UnityEngine;

/// <summary>
/// The hero's shared state, read and set by the other scripts.
/// </summary>
public class HeroEngine : MonoBehaviour {
	public static bool guiChe = false;
	public static bool jumpChe = false;
	public static bool startChe = false;
	public static bool floatingChe = false;
	public static bool waterColChe = false;
	public static float floatingCount = 0;
	public static float floatingY = 0;
	public static float floatingZ = 0;
	public static int woodMoveSideValue = 0;
	public static int forceCount = 0;
}
