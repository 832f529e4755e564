// Stand-in for Unity's immediate-mode GUI (GUI, GUIUtility, GUISkin, Texture2D, Screen): nothing
// is drawn; a button answers the click that Host.Click hands to the next frame.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;
		internal static Vector2? click;

		public static void Box(Rect position, string text)
		{
		}

		public static bool Button(Rect position, string text)
		{
			if (click == null)
				return false;
			Vector2 point = GUIUtility.TurnBack(click.Value);
			return point.x >= position.x && point.x < position.x + position.width
				&& point.y >= position.y && point.y < position.y + position.height;
		}
	}

	public static class GUIUtility
	{
		internal static float angle;
		static Vector2 pivot;

		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUIUtility.angle = angle;
			pivot = pivotPoint;
		}

		// A screen point turned back about the pivot, into the space the GUI draws in.
		internal static Vector2 TurnBack(Vector2 point)
		{
			double radians = angle * Math.PI / 180;
			float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
			float dx = point.x - pivot.x, dy = point.y - pivot.y;
			return new Vector2(pivot.x + cos * dx + sin * dy, pivot.y - sin * dx + cos * dy);
		}
	}

	public class GUISkin : Object
	{
	}

	public class Texture2D : Object
	{
	}

	public static class Screen
	{
		public static int width = 400;
		public static int height = 700;
	}
}
