// The Unity player's part: lays out one scene with every script of the game, plays its frames
// while stepping the hero forward, sends the triggers and the click, and prints what happened.
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Makes an empty scene object at (x, 0, z); because the position is already set when the
	/// caller adds a script, that script's Awake sees it.
	/// </summary>
	static GameObject Lane(string name, float x, float z)
	{
		GameObject lane = new GameObject(name);
		lane.transform.position = new Vector3(x, 0, z);
		return lane;
	}

	/// <summary>
	/// Makes a template outside the scene, turned by angle about the up axis; it gets no frames of
	/// its own and serves only as something to copy.
	/// </summary>
	static GameObject Prefab(string name, float angle)
	{
		GameObject prefab = Host.Prefab(name);
		prefab.transform.rotation = Quaternion.AngleAxis(angle, Vector3.up);
		return prefab;
	}

	static void Flags()
	{
		Debug.Log("hero: floatingChe " + HeroEngine.floatingChe + ", side " + HeroEngine.woodMoveSideValue
			+ ", waterColChe " + HeroEngine.waterColChe + ", waterCollissionCount " + WaterCollision.waterCollissionCount
			+ ", guiChe " + HeroEngine.guiChe + ", jumpChe " + HeroEngine.jumpChe + ", gameOverCount " + HeroCollission.gameOverCount);
	}

	/// <summary>
	/// Returns the most recently added scene object whose name starts with name, so "wood" can also
	/// match a "wood2" log; FindLast gives null when nothing matches.
	/// </summary>
	static GameObject Last(string name)
	{
		return Host.Scene.FindLast(delegate(GameObject gameObject) { return gameObject.name.StartsWith(name); });
	}

	public static void Main()
	{
		GameObject hero = new GameObject("hero");
		hero.tag = "Player";
		Collider heroCollider = hero.AddComponent<Collider>();

		GameObject car = Prefab("car", 0), car2 = Prefab("car2", 180), van = Prefab("van", 90);
		RoadOnCar road = Lane("road", 0, 1).AddComponent<RoadOnCar>();
		road.car = car;
		road.car2 = car2;
		road.van = van;
		RoadOnCarRandom roadRandom = Lane("roadRandom", 0, 2).AddComponent<RoadOnCarRandom>();
		roadRandom.car = car;
		roadRandom.car2 = car2;
		roadRandom.van = van;

		GameObject train = Prefab("train", 90);
		train.AddComponent<TrainMovement>();
		TrainGenerate track = Lane("track", 0, 3).AddComponent<TrainGenerate>();
		track.train = train;
		track.signalLight = Prefab("signalLight", 0);

		GameObject wood = Prefab("wood", 0), wood2 = Prefab("wood2", 0);
		wood.AddComponent<WaterWoodMovement>();
		wood.AddComponent<WoodCollission>();
		wood2.AddComponent<WaterWoodMovement>();
		wood2.AddComponent<WoodCollission2>();
		// After the loop this holds the second river, at (2, 0, 5); the first is at (0, 0, 4),
		// since z is 4 + x / 2.
		GameObject water = null;
		foreach (float x in new float[] { 0, 2 })
		{
			water = Lane("river", x, 4 + x / 2);
			WaterWoodGenerate logs = water.AddComponent<WaterWoodGenerate>();
			logs.woodObject = wood;
			logs.woodObject2 = wood2;
			water.AddComponent<WaterCollision>();
			water.AddComponent<WaterCollission2>();
		}

		// A template; one copy is made at (0, 0, 5) on frames 200 and 400, the only multiples of
		// 200 up to 520.
		GameObject critter = Prefab("critter", 0);
		critter.AddComponent<Rigidbody>();
		critter.AddComponent<RatinamForce>();
		Lane("platform", 0, 0).AddComponent<PlatformMovement>();
		Lane("frameRate", 0, 0).AddComponent<TargetFrameRate>();
		Lane("ads", 0, 0).AddComponent<GoogleMobileAdsDemoScript>();
		Playbutton menu = Lane("menu", 0, 0).AddComponent<Playbutton>();
		menu.unityAdsVisible = true;

		// Starts with every object already in the scene, so the loop logs only copies made while
		// it runs.
		HashSet<GameObject> seen = new HashSet<GameObject>(Host.Scene);
		for (int frame = 1; frame <= 520; frame++)
		{
			if (frame % 200 == 0)
				Object.Instantiate(critter, new Vector3(0, 0, 5), critter.transform.rotation);
			Host.Frame();
			// Moves the hero 0.005 forward in z each frame, reaching 2.6 after all 520 frames.
			hero.transform.position = hero.transform.position + new Vector3(0, 0, 0.005f);
			foreach (GameObject spawned in Host.Scene)
				if (seen.Add(spawned))
					Debug.Log("frame " + frame + ": " + spawned.name + " spawned at " + spawned.transform.position
						+ (spawned.GetComponent<Rigidbody>() != null ? " running at " + spawned.GetComponent<Rigidbody>().velocity : ""));
			// Walks a copy of the set, because removing from a set while enumerating it would
			// throw.
			foreach (GameObject gone in new List<GameObject>(seen))
				if (!Host.Scene.Contains(gone))
				{
					Debug.Log("frame " + frame + ": " + gone.name + " gone");
					seen.Remove(gone);
				}
		}
		Debug.Log("frame rate " + Application.targetFrameRate + ", vSync " + QualitySettings.vSyncCount);

		GameObject log = Last("wood");
		Debug.Log("last train at " + Last("train").transform.position + ", last log at " + log.transform.position
			+ ", platform at " + Last("platform").transform.position);
		// Sends OnTriggerEnter, with the hero's collider, to each component of that log.
		Host.Trigger(log, heroCollider);
		Debug.Log("the hero lands on the log");
		Flags();
		Host.Trigger(water, heroCollider);
		Debug.Log("the hero touches water while riding");
		Flags();
		// Cleared so that the next water trigger finds the hero no longer riding a log.
		HeroEngine.floatingChe = false;
		Host.Trigger(water, heroCollider);
		Debug.Log("the hero falls in the water");
		Flags();

		HeroEngine.jumpChe = true;
		HeroCollission.gameOverCount = 1;
		HeroEngine.guiChe = true;
		Playbutton.chartboostVisibleChe = true;
		Debug.Log("game over");
		Flags();
		Host.Frame();
		Host.Frame();
		// On the 400 by 700 screen this clicks (200, 505); the click reaches only the next frame's
		// OnGUI calls, because Host.Frame clears it afterwards.
		Host.Click(Screen.width / 2, Screen.height * 0.65f + Screen.height / 14f);
		Debug.Log("the play button is clicked");
		Host.Frame();
		Flags();
	}
}
