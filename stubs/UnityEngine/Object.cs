// Stand-in for Unity's engine objects (Object, GameObject, Component, Transform, MonoBehaviour,
// Rigidbody, Collider): only the members that the game's scripts call. Host plays their messages.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		// A copy of the GameObject in the scene, with a copy of each of its components.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here; Unity also accepts a component.
			GameObject source = (GameObject)original;
			// Unity names the copy with (Clone) appended; here it keeps the original name.
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in source.components)
				if (!(component is Transform))
					copy.components.Add(component.CopyTo(copy));
			foreach (Component component in copy.components)
				Host.Send(component, "Awake");
			return copy;
		}

		public static void Destroy(Object obj, float t)
		{
			Host.Destroy((GameObject)obj, t);
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.Scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (Host.Scene.Contains(this))
				Host.Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag with no match gives null here, while Unity throws for a tag that is not
			// defined.
			foreach (GameObject gameObject in Host.Scene)
				if (gameObject.tag == tag)
					return gameObject;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Rigidbody rigidbody
		{
			get { return gameObject.GetComponent<Rigidbody>(); }
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	// The stand-in has no parents, so localPosition is position.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.AngleAxis(0, Vector3.up);

		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Collider : Component
	{
	}
}
