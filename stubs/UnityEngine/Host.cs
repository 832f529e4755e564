// Stand-in for the Unity player's side: the scene, its frames (60 to a second), the physics
// engine's triggers and the player's clicks. Messages are found by name, as Unity finds them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static List<GameObject> Scene = new List<GameObject>();
		static HashSet<Component> started = new HashSet<Component>();
		static Dictionary<GameObject, int> destroys = new Dictionary<GameObject, int>();
		static int frameCount;

		// A GameObject outside the scene, to hand to the spawners.
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			Scene.Remove(prefab);
			return prefab;
		}

		public static void Frame()
		{
			List<Component> components = new List<Component>();
			foreach (GameObject gameObject in Scene.ToArray())
				components.AddRange(gameObject.components);
			foreach (Component component in components)
				if (started.Add(component))
					Send(component, "Start");
			foreach (Component component in components)
				Send(component, "Update");
			foreach (Component component in components)
				Send(component, "LateUpdate");
			foreach (Component component in components)
			{
				GUIUtility.angle = 0;
				// Unity calls OnGUI once for each GUI event, often several times a frame; here it
				// runs once a frame.
				Send(component, "OnGUI");
			}
			GUI.click = null;
			frameCount++;
			foreach (KeyValuePair<GameObject, int> destroy in new List<KeyValuePair<GameObject, int>>(destroys))
			{
				if (destroy.Value <= frameCount)
				{
					Scene.Remove(destroy.Key);
					destroys.Remove(destroy.Key);
				}
			}
		}

		public static void Trigger(GameObject target, Collider other)
		{
			foreach (Component component in target.components.ToArray())
				Send(component, "OnTriggerEnter", other);
		}

		public static void Click(float x, float y)
		{
			GUI.click = new Vector2(x, y);
		}

		internal static void Destroy(GameObject gameObject, float t)
		{
			// Unity counts this delay in seconds; here it becomes whole frames at 60 a second,
			// rounded down.
			destroys[gameObject] = frameCount + (int)(t * 60);
		}

		internal static void Send(Component component, string message, params object[] args)
		{
			MethodInfo method = component.GetType().GetMethod(message,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(component, args);
		}
	}
}
