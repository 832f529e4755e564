/*
 * Checks the game scripts by arranging lanes, templates and the hero, driving Host.Frame or
 * Host.Trigger, and asserting on the scene or on static flags. Because those flags are static, the
 * constructor clears the scene and resets the hero, game-over and water statics. The assembly
 * attribute turns off parallel runs for every test class, AdsTests included.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The scripts share static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	GameObject hero;
	Collider heroCollider;

	public GameTests()
	{
		Host.Scene.Clear();
		HeroEngine.guiChe = HeroEngine.jumpChe = HeroEngine.startChe = HeroEngine.floatingChe = HeroEngine.waterColChe = false;
		// A chained assignment: forceCount, woodMoveSideValue and floatingCount all become 0.
		// Tests that rely on PlatformMovement.speedChe or CameraMovement.moveCount set those
		// themselves.
		HeroEngine.floatingCount = HeroEngine.woodMoveSideValue = HeroEngine.forceCount = 0;
		HeroCollission.gameOverCount = 0;
		WaterCollision.waterCollissionCount = 0;
		hero = new GameObject("hero");
		hero.tag = "Player";
		heroCollider = hero.AddComponent<Collider>();
	}

	static T Lane<T>(float x, float z) where T : Component, new()
	{
		GameObject lane = new GameObject("lane");
		// The position is set before AddComponent because the lane is already in the scene, and
		// AddComponent sends Awake at once.
		lane.transform.position = new Vector3(x, 0, z);
		return lane.AddComponent<T>();
	}

	static GameObject Prefab(string name, float angle)
	{
		GameObject prefab = Host.Prefab(name);
		prefab.transform.rotation = Quaternion.AngleAxis(angle, Vector3.up);
		return prefab;
	}

	static List<GameObject> Spawned(params string[] names)
	{
		// Copies keep their template's name, and templates are off the scene, so this counts only
		// spawned copies.
		return Host.Scene.FindAll(delegate(GameObject g) { return System.Array.IndexOf(names, g.name) >= 0; });
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Host.Frame();
	}

	[Fact]
	public void RoadOnCarSpawnsAtOnceThenAfterAGapAndNotOutOfRange()
	{
		GameObject car = Prefab("car", 0), car2 = Prefab("car2", 0), van = Prefab("van", 0);
		foreach (float z in new float[] { 2, 10 })
		{
			RoadOnCar road = Lane<RoadOnCar>(0, z);
			road.car = car;
			road.car2 = car2;
			road.van = van;
		}
		// After one frame only the lane at z 2 has spawned: one vehicle at (-8, -0.23, 2), turned
		// 90 degrees even though every template is at 0.
		Host.Frame();
		List<GameObject> spawned = Spawned("car", "car2", "van");
		Assert.Single(spawned);
		Assert.Equal(new Vector3(-8, -0.23f, 2), spawned[0].transform.position);
		Assert.Equal(Quaternion.AngleAxis(90, Vector3.up), spawned[0].transform.rotation);
		// There is still one vehicle after 100 frames in all and two after 200, both on the z 2
		// lane; the lane at z 10 spawns nothing in that time.
		Frames(99);
		Assert.Single(Spawned("car", "car2", "van"));
		Frames(100);
		Assert.Equal(2, Spawned("car", "car2", "van").Count);
		Assert.All(Spawned("car", "car2", "van"), g => Assert.Equal(2, g.transform.position.z));
	}

	[Fact]
	public void RoadOnCarRandomKeepsEachPrefabsRotation()
	{
		GameObject car = Prefab("car", 10), car2 = Prefab("car2", 20), van = Prefab("van", 30);
		// Forty lanes at z 1 each spawn one vehicle on the first frame, at x 15, each keeping its
		// own template's 10, 20 or 30 degree turn.
		for (int i = 0; i < 40; i++)
		{
			RoadOnCarRandom road = Lane<RoadOnCarRandom>(0, 1);
			road.car = car;
			road.car2 = car2;
			road.van = van;
		}
		Host.Frame();
		List<GameObject> spawned = Spawned("car", "car2", "van");
		Assert.Equal(40, spawned.Count);
		Assert.Contains(spawned, g => g.name == "van");
		foreach (GameObject g in spawned)
		{
			Assert.Equal(15, g.transform.position.x);
			Assert.Equal((g.name == "car" ? car : g.name == "car2" ? car2 : van).transform.rotation, g.transform.rotation);
		}
	}

	[Fact]
	public void TrainsFollowTheSignalThenPause()
	{
		GameObject train = Prefab("train", 0);
		// This is added while the template is off the scene, so its Awake waits until Instantiate
		// sends it to each copy.
		train.AddComponent<TrainMovement>();
		TrainGenerate track = Lane<TrainGenerate>(0, 3);
		track.train = train;
		track.signalLight = Prefab("signal", 0);
		int frames = 0;
		// Runs frames until a signal copy appears, for at most 400 frames.
		while (Spawned("signal").Count == 0 && frames++ < 400)
			Host.Frame();
		// Counting from the signal's frame, the first train comes on frame 90 and a second at 135,
		// and the signal is gone by 180.
		Frames(89);
		Assert.Empty(Spawned("train"));
		Host.Frame();
		GameObject first = Assert.Single(Spawned("train"));
		Frames(45);
		Assert.Equal(2, Spawned("train").Count);
		Assert.Single(Spawned("signal"));
		Frames(45);
		Assert.Empty(Spawned("signal"));
		float x = first.transform.position.x;
		// No new train comes in 600 frames, and the first one moves 60 toward -x, which is 0.1 a
		// frame.
		Frames(600);
		Assert.Equal(2, Spawned("train").Count);
		Assert.Equal(x - 60, first.transform.position.x, 2);
	}

	[Fact]
	public void LogsSpawnByLaneAndDriftApart()
	{
		GameObject wood = Prefab("wood", 0), wood2 = Prefab("wood2", 0);
		wood.AddComponent<WaterWoodMovement>();
		wood2.AddComponent<WaterWoodMovement>();
		foreach (float x in new float[] { 0, 2 })
		{
			WaterWoodGenerate river = Lane<WaterWoodGenerate>(x, 3);
			river.woodObject = wood;
			river.woodObject2 = wood2;
		}
		// Within 110 frames one log of each kind appears. Over a frame, wood moves 0.03 toward -x
		// and wood2 moves 0.03 toward +x. By frame 220 there are two of each.
		Frames(110);
		GameObject log = Assert.Single(Spawned("wood")), log2 = Assert.Single(Spawned("wood2"));
		Host.Frame();
		float x1 = log.transform.position.x, x2 = log2.transform.position.x;
		Host.Frame();
		Assert.Equal(x1 - 0.03f, log.transform.position.x, 4);
		Assert.Equal(x2 + 0.03f, log2.transform.position.x, 4);
		Frames(108);
		Assert.Equal(2, Spawned("wood").Count);
		Assert.Equal(2, Spawned("wood2").Count);
	}

	[Fact]
	public void TheHeroBoardsOneLogPerRide()
	{
		GameObject log = new GameObject("wood"), log2 = new GameObject("wood2");
		log.AddComponent<WoodCollission>();
		log2.AddComponent<WoodCollission2>();
		hero.transform.position = new Vector3(1, 0.5f, 4);
		// Boarding wood at (1, 0.5, 4) sets floatingCount, floatingY and floatingZ to 1, 0.5 and
		// 4, with side 0; the wood2 trigger that follows while floatingChe is set leaves them
		// alone.
		Host.Trigger(log, heroCollider);
		hero.transform.position = new Vector3(2, 0.5f, 5);
		Host.Trigger(log2, heroCollider);
		Assert.True(HeroEngine.floatingChe);
		Assert.Equal(new float[] { 1, 0.5f, 4, 0 }, new float[] { HeroEngine.floatingCount, HeroEngine.floatingY, HeroEngine.floatingZ, HeroEngine.woodMoveSideValue });
		HeroEngine.floatingChe = false;
		// Once floatingChe is cleared, wood2 at (2, 0.5, 5) gives floatingCount 2, floatingZ 5 and
		// side 1.
		Host.Trigger(log2, heroCollider);
		Assert.Equal(new float[] { 2, 5, 1 }, new float[] { HeroEngine.floatingCount, HeroEngine.floatingZ, HeroEngine.woodMoveSideValue });
	}

	[Fact]
	public void WaterCountsOnlyOffTheLogsAndBeforeGameOver()
	{
		GameObject water = new GameObject("river");
		water.AddComponent<WaterCollision>();
		water.AddComponent<WaterCollission2>();
		// With the hero riding and gameOverCount at 1, the trigger changes nothing; with both
		// cleared, it sets waterColChe and the count becomes 1.
		HeroEngine.floatingChe = true;
		HeroCollission.gameOverCount = 1;
		Host.Trigger(water, heroCollider);
		Assert.False(HeroEngine.waterColChe);
		Assert.Equal(0, WaterCollision.waterCollissionCount);
		HeroEngine.floatingChe = false;
		HeroCollission.gameOverCount = 0;
		Host.Trigger(water, heroCollider);
		Assert.True(HeroEngine.waterColChe);
		Assert.Equal(1, WaterCollision.waterCollissionCount);
	}

	[Fact]
	public void CrittersRunTheOppositeWayToTheOneBefore()
	{
		GameObject critter = Host.Prefab("critter");
		critter.AddComponent<Rigidbody>();
		critter.AddComponent<RatinamForce>();
		// Instantiate clones each Rigidbody, so the two velocities are separate: (7, 0, 0) for the
		// first copy and (-7, 0, 0) for the second after one frame.
		GameObject first = (GameObject)Object.Instantiate(critter, new Vector3(0, 0, 0), critter.transform.rotation);
		GameObject second = (GameObject)Object.Instantiate(critter, new Vector3(0, 0, 0), critter.transform.rotation);
		Host.Frame();
		Assert.Equal(new Vector3(7, 0, 0), first.GetComponent<Rigidbody>().velocity);
		Assert.Equal(new Vector3(-7, 0, 0), second.GetComponent<Rigidbody>().velocity);
	}

	[Fact]
	public void ThePlatformSpeedsUpThenSettlesAtItsBasePace()
	{
		PlatformMovement platform = Lane<PlatformMovement>(0, 0);
		PlatformMovement.speedChe = true;
		List<float> steps = new List<float>();
		float z = 0;
		// steps[i] is how far z fell during frame i; speedChe is on for frames 0 to 4 and off from
		// frame 5.
		for (int i = 0; i < 9; i++)
		{
			if (i == 5)
				PlatformMovement.speedChe = false;
			Host.Frame();
			steps.Add(z - platform.transform.position.z);
			z = platform.transform.position.z;
		}
		// The steps grow while speedChe is on, shrink after it is cleared, and settle at 0.003 a
		// frame, which is 0.18 a second at 60 frames.
		Assert.True(steps[4] > steps[2] && steps[2] > steps[1] && steps[5] > steps[6]);
		Assert.Equal(0.003f, steps[6], 4);
		Assert.Equal(0.003f, steps[8], 4);
	}

	[Fact]
	public void TheFrameRateFollowsTarget()
	{
		TargetFrameRate rate = Lane<TargetFrameRate>(0, 0);
		// Set to 1 first because the static carries over between tests. One frame brings it to 0
		// and the rate to 60, and a new target takes hold on the next frame.
		QualitySettings.vSyncCount = 1;
		Host.Frame();
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Equal(60, Application.targetFrameRate);
		rate.target = 30;
		Host.Frame();
		Assert.Equal(30, Application.targetFrameRate);
	}

	// A click on the menu at (dx, dy) from the play button's top centre, the pivot that the menu
	// is drawn tilted 14 degrees about.
	static void ClickMenu(float dx, float dy)
	{
		// GUIUtility.TurnBack undoes this 14 degree turn, so a button tests the pivot plus (dx,
		// dy); on the 400 by 700 screen the pivot is (200, 455).
		float cos = (float)System.Math.Cos(14 * System.Math.PI / 180), sin = (float)System.Math.Sin(14 * System.Math.PI / 180);
		Host.Click(Screen.width / 2 + cos * dx - sin * dy, Screen.height * 0.65f + sin * dx + cos * dy);
	}

	[Fact]
	public void ThePlayButtonResetsTheRunOnlyWhenTheMenuIsUp()
	{
		Lane<Playbutton>(0, 0);
		// hD is 50, so the clicks below land at (155, 545) and (125, 505) in the menu's own space.
		float hD = Screen.height / 14f;
		HeroEngine.jumpChe = HeroEngine.floatingChe = HeroEngine.startChe = true;
		CameraMovement.moveCount = 5;
		HeroCollission.gameOverCount = 1;
		HeroEngine.floatingCount = 2;
		// Without guiChe the click changes nothing; each click lasts a single frame, because
		// Host.Frame clears it.
		ClickMenu(-0.9f * hD, 1.8f * hD);
		Host.Frame();
		Assert.True(HeroEngine.jumpChe);
		HeroEngine.guiChe = true;
		// With the menu up, a click at (125, 505) misses the button and leaves both flags set.
		ClickMenu(-1.5f * hD, hD);
		Host.Frame();
		Assert.True(HeroEngine.jumpChe && HeroEngine.guiChe);
		// Hitting (155, 545) clears all four flags and zeroes moveCount, gameOverCount and
		// floatingCount.
		ClickMenu(-0.9f * hD, 1.8f * hD);
		Host.Frame();
		Assert.False(HeroEngine.jumpChe || HeroEngine.floatingChe || HeroEngine.startChe || HeroEngine.guiChe);
		Assert.Equal(new float[] { 0, 0, 0 }, new float[] { CameraMovement.moveCount, HeroCollission.gameOverCount, HeroEngine.floatingCount });
	}
}
