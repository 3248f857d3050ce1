/*
 * Tests for the in-run scripts. Fresh builds a new scene and a runner with Program.BuildRunner,
 * and adds an Ear that records notifications. Triggers are touched with the runner's body collider
 * through SendMessage. Frame sets Time.deltaTime and sends Update to the runner only, so scripts
 * on other objects need their own Update. Results are read from Player fields, child active flags,
 * Ear.heard and achievement progress.
 */
using System.Collections.Generic;
using UnityEngine;
using A = Xunit.Assert;
using L = LeftRightStatus;

/// <summary>Hears the notifications the in-game scripts post.</summary>
public class Ear : MonoBehaviour
{
	public List<string> heard = new List<string>();

	void Awake()
	{
		// Only these five notifications are heard, and the two carrying data log their key value,
		// e.g. "countdown ENLARGE".
		foreach (string n in new[] { "onDie", "onHappy", "onIdle", "CreatNewToolCountDown", "ToolCoolDown" })
		{
			NotificationCenter.DefaultCenter.AddObserver(this, n);
		}
	}

	void onDie() { heard.Add("onDie"); }
	void onHappy() { heard.Add("onHappy"); }
	void onIdle() { heard.Add("onIdle"); }
	void CreatNewToolCountDown(Notification n) { heard.Add("countdown " + n.data["ToolType"]); }
	void ToolCoolDown(Notification n) { heard.Add("cooldown " + n.data["CoolDownIndex"]); }
}

public class RunnerTests
{
	static Player p;
	static Ear ear;

	static void Fresh()
	{
		Host.Fresh();
		p = Program.BuildRunner();
		ear = new GameObject("Ear").AddComponent<Ear>();
	}

	/// <summary>
	/// Triggers act on the collider of the runner's child 0. Another collider, as in the first
	/// test, leaves the runner unchanged.
	/// </summary>
	static Collider Body { get { return p.transform.GetChild(0).GetComponent<Collider>(); } }

	static void Touch(GameObject trigger, string message = "OnTriggerEnter")
	{
		trigger.SendMessage(message, Body);
	}

	static T Make<T>() where T : Component
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	static void Frame(float seconds)
	{
		Time.deltaTime = seconds;
		p.SendMessage("Update");
	}

	static void Post(string name)
	{
		NotificationCenter.DefaultCenter.PostNotification(p, name);
	}

	static float Duration(TOOL_TYPE tool)
	{
		return ServiceFactory.SharedFactory.GetToolService().GetToolDuration(tool);
	}

	/// <summary>
	/// Returns the progress of the first achievement task whose targetType matches, or -1 when none
	/// does.
	/// </summary>
	static int Kpi(string type)
	{
		ITaskService tasks = ServiceFactory.SharedFactory.GetTaskService();
		foreach (Task t in tasks.GetAchievementTaskList())
		{
			if (t.targetType == type)
			{
				return tasks.GetTaskProgressCurrentCount(t.id);
			}
		}
		return -1;
	}

	static bool Shown(Component c, int child)
	{
		return c.transform.GetChild(child).gameObject.activeSelf;
	}

	[Xunit.Fact]
	public void AcceleratorStartsOneRush()
	{
		Fresh();
		Accelerator acc = Make<Accelerator>();
		acc.SendMessage("OnTriggerEnter", new GameObject("Rock").AddComponent<Collider>());
		// -1 means no rush. The rock's collider does not start one.
		A.Equal(-1f, p.deathRushDuration);
		Touch(acc.gameObject);
		A.True(p.saiXiaoXiAccelerator.isPlaying && p.dieRushLoopAudio.isPlaying && !p.kaLuLuAccelerator.isPlaying);
		A.Equal(0f, p.deathRushDuration);
		A.Equal(p.GetComponent<SpeedManager>().rushSpeed, p.GetComponent<SpeedManager>().speed);
		p.saiXiaoXiAccelerator.Stop();
		Frame(1f);
		// A second touch during the rush does not restart it. The sound stays off, the elapsed 1
		// second is kept, and the KPI counts 1.
		Touch(acc.gameObject);
		A.False(p.saiXiaoXiAccelerator.isPlaying);
		A.Equal(1f, p.deathRushDuration);
		A.Equal(1, Kpi(TaskService.TARGET_TYPE_ACCELERATOR_EFFECTION));
	}

	[Xunit.Fact]
	public void RushEndsAtItsDurationOfUnpausedTime()
	{
		Fresh();
		p.GetComponent<SpeedManager>().OnAccelerator();
		p.dieRushLoopAudio.Play();
		// The 5 paused seconds do not count and Player.dt is 0 meanwhile. The 0.5 seconds after
		// ReturnGame complete the duration, restoring normal speed and stopping the loop sound.
		Frame(Duration(TOOL_TYPE.DIE_RUSH) - 0.5f);
		Post("PauseGame");
		Frame(5f);
		A.True(p.deathRushDuration > 0f && Player.dt == 0f);
		Post("ReturnGame");
		Frame(0.5f);
		A.Equal(-1f, p.deathRushDuration);
		A.Equal(p.GetComponent<SpeedManager>().normalSpeed, p.GetComponent<SpeedManager>().speed);
		A.False(p.dieRushLoopAudio.isPlaying);
	}

	[Xunit.Fact]
	public void InvincibilityCountsDownInGameTime()
	{
		Fresh();
		p.InvincibleStart(2f);
		// Player.dt is deltaTime times clockScale: 0.5 × 2 = 1. The 2 seconds of invincibility
		// therefore end after the second unpaused half-second frame, while the paused 5 seconds
		// add nothing.
		p.clockScale = 2f;
		Frame(0.5f);
		A.Equal(1f, Player.dt);
		A.True(p.isInvincible());
		Post("PauseGame");
		Frame(5f);
		A.True(p.isInvincible());
		Post("ReturnGame");
		Frame(0.5f);
		A.False(p.isInvincible());
		p.InvincibleStart(2f);
		p.EndInviceble();
		A.False(p.isInvincible());
	}

	[Xunit.Fact]
	public void AutoTurnerSteersOnlyAProtectedRunner()
	{
		Fresh();
		AutoTurner t = Make<AutoTurner>();
		t.givenPos = 0;
		t.freezeLeftRight = true;
		// Without protection the turner does nothing. While bouncing from a side it does nothing
		// either. Once invincible and not bouncing, givenPos 0 puts the runner on the left and
		// freezes steering.
		Touch(t.gameObject);
		A.Equal(0, p.autoTurnerGivenPos);
		A.Equal(L.MIDDLE, p.leftRightStatus);
		p.InvincibleStart(1f);
		p.bouncingFromSide = true;
		Touch(t.gameObject);
		A.Equal(L.MIDDLE, p.leftRightStatus);
		p.bouncingFromSide = false;
		Touch(t.gameObject);
		A.Equal(L.LEFT, p.leftRightStatus);
		A.True(p.isFreezeLeftRight());
		Touch(t.gameObject, "OnTriggerExit");
		// Leaving the trigger sets autoTurnerGivenPos to -2.
		A.Equal(-2, p.autoTurnerGivenPos);
		p.EndInviceble();
		p.enlargeInvincible = true;
		p.setFreezeLeftRight(false);
		t.givenPos = 2;
		t.isApplicableToEnlarge = false;
		// With enlarge protection, the turner acts only when isApplicableToEnlarge is set, here
		// moving the runner right for givenPos 2.
		Touch(t.gameObject);
		A.Equal(L.LEFT, p.leftRightStatus);
		t.isApplicableToEnlarge = true;
		Touch(t.gameObject);
		A.Equal(L.RIGHT, p.leftRightStatus);
	}

	[Xunit.Fact]
	public void LanesMoveFromEachLane()
	{
		Fresh();
		// Position 0 gives left, 1 middle and 2 right from any lane, and -1 gives middle.
		// localPosition.x follows as WIDTH_LEFT, 0 or WIDTH_RIGHT.
		var cases = new (int pos, L from, L to)[] {
			(0, L.RIGHT, L.LEFT), (0, L.MIDDLE, L.LEFT),
			(0, L.LEFT, L.LEFT), (2, L.LEFT, L.RIGHT),
			(2, L.MIDDLE, L.RIGHT), (1, L.RIGHT, L.MIDDLE),
			(-1, L.LEFT, L.MIDDLE), (-1, L.RIGHT, L.MIDDLE) };
		foreach (var c in cases)
		{
			if (c.from == L.LEFT) p.putOnLeft(); else if (c.from == L.RIGHT) p.putOnRight(); else p.setToMiddle();
			AutoTurner.PutOnCorrectLane(c.pos);
			A.Equal(c.to, p.leftRightStatus);
			A.Equal(c.to == L.LEFT ? Player.WIDTH_LEFT : c.to == L.RIGHT ? Player.WIDTH_RIGHT : 0f, p.transform.localPosition.x);
		}
		p.putOnRight();
		// From the right, one left turn reaches the middle. Turning right twice stops at the
		// right.
		p.autoTurnLeft();
		A.Equal(0f, p.transform.localPosition.x);
		p.autoTurnRight();
		p.autoTurnRight();
		A.Equal(L.RIGHT, p.leftRightStatus);
		AutoTurner.PutOnCorrectLane(-1);
		AutoTurner.PutOnCorrectLane(3);
		A.NotEqual(L.MIDDLE, p.leftRightStatus);
		// While steering is frozen, position 2 leaves the runner on the left, yet position 1 still
		// moves it to the middle.
		p.setFreezeLeftRight(true);
		p.putOnLeft();
		AutoTurner.PutOnCorrectLane(2);
		A.Equal(L.LEFT, p.leftRightStatus);
		AutoTurner.PutOnCorrectLane(1);
		A.Equal(L.MIDDLE, p.leftRightStatus);
	}

	[Xunit.Fact]
	public void CameraGroundChangeUpLiftsAProtectedRunner()
	{
		Fresh();
		GameObject ground = new GameObject("Ground");
		ground.transform.localPosition = new Vector3(0f, 2f, 0f);
		GameObject trigger = Host.Child(ground, "Up");
		trigger.transform.localPosition = new Vector3(0f, 3f, 0f);
		trigger.AddComponent<LocalYRecorder>();
		trigger.AddComponent<CameraGroundChangeUp>();
		// The trigger's world height is the ground's 2 plus its own 3, giving nextGroundLevel 5.
		// Without protection no autopilot jump starts.
		Touch(trigger);
		A.True(p.shouldChangeCameraGround && p.isInChangeCameraGroundTrigger && !p.isJumpingByAutoPilot);
		A.Equal(5f, p.nextGroundLevel);
		p.InvincibleStart(5f);
		Touch(trigger);
		A.True(p.isJumpingByAutoPilot);
		// Two frames of 0.2 seconds end the autopilot jump with the runner at height 6.
		Frame(0.2f);
		Frame(0.2f);
		A.Equal(6f, p.transform.localPosition.y, 3);
		A.False(p.isJumpingByAutoPilot);
		Touch(trigger, "OnTriggerExit");
		A.False(p.shouldChangeCameraGround || p.isInChangeCameraGroundTrigger);
		p.EndInviceble();
		// Under enlarge protection, a runner falling to death without control gets control back,
		// stops falling and jumps.
		p.enlargeInvincible = true;
		p.fallDie = true;
		p.isControl = false;
		p.transform.localPosition = Vector3.zero;
		Touch(trigger);
		A.True(p.isControl && !p.fallDie && p.isJumpingByAutoPilot);
	}

	[Xunit.Fact]
	public void DemiseKillsARunnerOffSlopes()
	{
		Fresh();
		Demise d = Make<Demise>();
		d.demiseForceMiddle = true;
		p.putOnLeft();
		p.slopingDown = true;
		// While sloping down the runner survives. Otherwise it dies, loses control, is moved to
		// the middle lane, and onDie is heard once.
		Touch(d.gameObject);
		A.False(p.inDieAnimation);
		p.slopingDown = false;
		Touch(d.gameObject);
		A.True(p.inDieAnimation && !p.isControl);
		A.Equal(L.MIDDLE, p.leftRightStatus);
		A.Equal(new[] { "onDie" }, ear.heard);
	}

	static Coin MakeCoin()
	{
		GameObject go = new GameObject("coin");
		// Child 2, "Double", starts hidden and shows the double-coin effect.
		Host.Child(go, "Mesh");
		Host.Child(go, "Glow");
		Host.Child(go, "Double").SetActive(false);
		go.AddComponent<Magnet>();
		return go.AddComponent<Coin>();
	}

	[Xunit.Fact]
	public void CoinCountsOnceAndFollowsDoubleCoin()
	{
		Fresh();
		Coin coin = MakeCoin();
		coin.Reset(null, null);
		// The coin counts only once. A second touch after reactivating it adds nothing before
		// Reset.
		Touch(coin.gameObject);
		coin.gameObject.SetActive(true);
		Touch(coin.gameObject);
		A.Equal(1, p.coins);
		Post("DoubleCoinEffectOn");
		A.True(Shown(coin, 2));
		coin.Reset(null, null);
		A.False(Shown(coin, 2));
		// Reset hides the double mark and sets the mesh's rotation to (270, 180, 0).
		A.Equal(new Vector3(270f, 180f, 0f), coin.transform.GetChild(0).localRotation.eulerAngles);
		Post("DoubleCoinEffectOn");
		Post("DoubleCoinEffectOff");
		A.False(Shown(coin, 2));
		p.coinMultiplier = 2;
		// With multiplier 2 the coin adds 2 to the earlier 1, giving 3, and then hides.
		Touch(coin.gameObject);
		A.Equal(3, p.coins);
		A.False(coin.gameObject.activeSelf);
		coin.gameObject.SetActive(true);
		// OnRemoveAutoGeneratedCoin hides only coins marked isAutogenerated.
		Post("OnRemoveAutoGeneratedCoin");
		A.True(coin.gameObject.activeSelf);
		coin.isAutogenerated = true;
		Post("OnRemoveAutoGeneratedCoin");
		A.False(coin.gameObject.activeSelf);
	}

	[Xunit.Fact]
	public void DoubleCoinLastsItsUnpausedGroundTime()
	{
		Fresh();
		Coin coin = MakeCoin();
		DoubleCoinStarter s = Make<DoubleCoinStarter>();
		// During a rush (deathRushDuration 0) the starter is not taken and stays active.
		p.deathRushDuration = 0f;
		Touch(s.gameObject);
		A.True(s.gameObject.activeSelf);
		p.deathRushDuration = -1f;
		Touch(s.gameObject);
		A.False(s.gameObject.activeSelf);
		A.Equal(2, p.coinMultiplier);
		// Taking it doubles coins, shows runner children 4 and 5 and the coin's mark, plays the
		// pickup sound, posts a countdown and counts the KPI once.
		A.True(Shown(p, 4) && Shown(p, 5) && Shown(coin, 2) && p.saiXiaoXiEatCommonTool.isPlaying);
		A.Equal(new[] { "countdown DOULE_COIN" }, ear.heard);
		A.Equal(1, Kpi(TaskService.TARGET_TYPE_DOUBLECION_COLLECT));
		Frame(Duration(TOOL_TYPE.DOULE_COIN) - 1f);
		// Flight time and paused time do not count. Only the last unpaused second on the ground
		// ends the effect, which hides child 5 and the coin's mark.
		p.isFlight = true;
		Frame(5f);
		p.isFlight = false;
		Post("PauseGame");
		Frame(5f);
		Post("ReturnGame");
		A.Equal(2, p.coinMultiplier);
		Frame(1f);
		A.Equal(1, p.coinMultiplier);
		A.False(Shown(p, 5) || Shown(coin, 2));
		p.GetComponent<DoubleCoinManager>().OnDoubleCoin();
		// KillDoubleCoin takes effect on the next frame.
		p.GetComponent<DoubleCoinManager>().KillDoubleCoin();
		Frame(0f);
		A.Equal(1, p.coinMultiplier);
	}

	[Xunit.Fact]
	public void EnlargeScalesTheModelForItsDuration()
	{
		Fresh();
		Enlarge e = p.GetComponent<Enlarge>();
		// Enlarging scales the model (child 3) to 2.5 and replaces normal invincibility with
		// enlarge protection. It also shows children 4 and 6.
		p.InvincibleStart(10f);
		e.OnEnlarge();
		A.Equal(new Vector3(2.5f, 2.5f, 2.5f), p.transform.GetChild(3).localScale);
		A.True(p.enlargeInvincible && !p.isInvincible() && Shown(p, 4) && Shown(p, 6));
		// After the enlarge duration the model is back to scale 1 and normal invincibility holds
		// again, ending within the next 3 seconds. A countdown and a cooldown "0-enlarge" are
		// heard.
		Frame(Duration(TOOL_TYPE.ENLARGE));
		A.Equal(Vector3.one, p.transform.GetChild(3).localScale);
		A.True(!p.enlargeInvincible && p.isInvincible() && !Shown(p, 6));
		A.Equal(new[] { "countdown ENLARGE", "cooldown 0-enlarge" }, ear.heard);
		Frame(3f);
		A.False(p.isInvincible());
		e.OnEnlarge();
		e.KillEnlarge();
		Frame(0f);
		A.Equal(Vector3.one, p.transform.GetChild(3).localScale);
	}

	[Xunit.Fact]
	public void ElfPositionFixHangsAPetPerAddition()
	{
		Fresh();
		IToolService tools = ServiceFactory.SharedFactory.GetToolService();
		ElfPositionFix elf = p.GetComponent<ElfPositionFix>();
		elf.SetupElfPosition();
		// Without a PET_ADDITION tool no pet is hung. With one, it is used up and a clone of one
		// of pet100 to pet104 hangs at child 3/0/0.
		A.Equal(0, p.transform.GetChild(3).childCount);
		tools.AddToolCount(TOOL_TYPE.PET_ADDITION, 1);
		elf.SetupElfPosition();
		A.Equal(0, tools.GetToolCount(TOOL_TYPE.PET_ADDITION));
		Transform pet = p.transform.GetChild(3).GetChild(0).GetChild(0);
		A.Matches("^pet10[0-4]\\(Clone\\)$", pet.name);
	}

	[Xunit.Fact]
	public void DominoTilesRiseOneAfterAnother()
	{
		Fresh();
		GameObject go = new GameObject("Domino");
		Host.Child(go, "a");
		GameObject road = Host.Child(Host.Child(Host.Child(go, "b"), "c"), "d");
		for (int i = 0; i < 3; i++)
		{
			Host.Child(road, "tile").AddComponent<Renderer>();
		}
		DominoRoad domino = go.AddComponent<DominoRoad>();
		domino.ShowDomino();
		// The runner's frame only sets deltaTime to 0.3; the road's own Update then raises the
		// tiles. Tile i ends at height 10 − 5i and alpha 1 − 0.5i: 10, 5, 0 and 1, 0.5, 0.
		Frame(0.3f);
		go.SendMessage("Update");
		for (int i = 0; i < 3; i++)
		{
			A.Equal(10f - 5f * i, road.transform.GetChild(i).localPosition.y, 3);
			A.Equal(1f - 0.5f * i, road.transform.GetChild(i).GetComponent<Renderer>().material.GetFloat("_Alpha"), 3);
		}
		domino.Reset();
		A.Equal(0f, road.transform.GetChild(0).localPosition.y);
	}

	[Xunit.Fact]
	public void BlackWhiteGridLaysTwelveRowsOfThree()
	{
		Fresh();
		Make<BlackWhiteGridPlayer>().SendMessage("Start");
		Transform grid = GameObject.Find("GridPattern").transform;
		// GridPattern holds a first child "Tall" and 36 more, twelve rows of three. The last child
		// sits on the right at z 28.75, and all are inactive.
		A.Equal(37, grid.childCount);
		A.Equal("Tall", grid.GetChild(0).name);
		A.Equal(new Vector3(Player.WIDTH_RIGHT, 0.239f, 28.75f), grid.GetChild(36).position);
		for (int i = 0; i < 37; i++)
		{
			A.False(grid.GetChild(i).gameObject.activeSelf);
		}
	}

	static string Roads(RoadSelector selector)
	{
		string names = "";
		foreach (RoadSelectResult r in selector.GetNextRoads())
		{
			names += r.roadName + " " + r.x + " " + r.y + ";";
		}
		return names;
	}

	[Xunit.Fact]
	public void RoadsWalkTheLevelsInOrder()
	{
		Fresh();
		RoadSelector selector = Make<RoadSelector>();
		string walk = "";
		for (int i = 0; i < 5; i++)
		{
			// Each call advances the sequence: normal, split (two roads at x −1 and 1), slope,
			// domino, grid. The level moves from lv1 through lv2 to lv3.
			walk += Roads(selector) + p.levelManager.GetCurrentLevel() + "|";
		}
		A.Equal("seer_road-normal 0 0;seer_lv1|seer_road-split -1 0;seer_road-split-right 1 0;seer_lv2|seer_road-slope 0 0;seer_lv2|seer_road-domino 0 0;seer_lv3|seer_road-grid 0 0;seer_lv3|", walk);
		// After OnSwitchToXiang the selector keeps returning the grid road and the level stays at
		// lv3.
		selector.OnSwitchToXiang();
		A.Equal("seer_road-grid 0 0;", Roads(selector));
		Roads(selector);
		Roads(selector);
		A.Equal("seer_lv3", p.levelManager.GetCurrentLevel());
		A.Equal("seer_road-grid 0 0;", Roads(selector));
		A.Equal("road-seaaaa 0 0;", Roads(Make<SeaRoadSelector>()));
	}

	static string Next(PatternSelector selector)
	{
		GameObject pattern = selector.getNextPatternObject();
		return pattern == null ? "null" : pattern.name;
	}

	[Xunit.Fact]
	public void SeaPatternsRunGuideRandomEndThenDummy()
	{
		Fresh();
		IGuideService guide = ServiceFactory.SharedFactory.GetGuideService();
		// On a first flight at guide index 14 the guide pattern comes first and clears the
		// first-fly flag. Two random patterns from 1 to 4 follow, then the end pattern, then the
		// dummy. ResetSeaPattern starts the random ones again.
		guide.SetIsFirstFly(true);
		guide.SetGuideIndex(14);
		SeaCoinSelector sea = Make<SeaCoinSelector>();
		string names = Next(sea) + " ";
		for (int i = 0; i < 4; i++)
		{
			names += Next(sea) + " ";
		}
		Post("ResetSeaPattern");
		names += Next(sea);
		A.Matches("^sea_lv_Guide\\(Clone\\) sea_lv[1-4]\\(Clone\\) sea_lv[1-4]\\(Clone\\) sea_lv_end\\(Clone\\) sea_lv_dummy\\(Clone\\) sea_lv[1-4]\\(Clone\\)$", names);
		A.False(guide.GetIsFirstFly());
		SideviewSelector side = Make<SideviewSelector>();
		// The side view gives no pattern after OnPatternChange.
		Post("OnPatternChange");
		A.Equal("null", Next(side));
	}

	[Xunit.Fact]
	public void SmallScriptsDoWhatTheirCodeSays()
	{
		Fresh();
		GameObject fix = new GameObject("Fix");
		Transform head = Host.Child(Host.Child(Host.Child(fix, "SaixiaoxiFront(Clone)"), "body"), "head").transform;
		fix.AddComponent<FixRoatation>().SendMessage("Start");
		A.Equal("(334.9, 187.1, 357.1)", head.eulerAngles.ToString());
		ShowVertex show = Make<ShowVertex>();
		show.gameObject.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new Vector3[3] };
		// ShowVertex logs the mesh's vertex count, 3 here.
		A.Contains("mesh count 3", Host.Log(() => show.SendMessage("Start")));
		testLog log = Make<testLog>();
		// testLog prints "yesyesyes" at the origin and "nonono" once moved.
		A.Contains("yesyesyes", Host.Log(() => log.SendMessage("Update")));
		log.transform.position = Vector3.one;
		A.Contains("nonono", Host.Log(() => log.SendMessage("Update")));
		testPositionFix pos = Make<testPositionFix>();
		pos.Point = new GameObject("Point");
		pos.transform.position = Vector3.one;
		pos.SendMessage("Start");
		pos.SendMessage("Update");
		pos.transform.position = Vector3.zero;
		pos.SendMessage("Update");
		// Point keeps (1, 1, 1) after the object moves back to zero.
		A.Equal(Vector3.one, pos.Point.transform.position);
		// Clicking TestHappy and TestIdle posts onHappy and onIdle in that order.
		Make<TestHappy>().SendMessage("OnClick");
		Make<TestIdle>().SendMessage("OnClick");
		A.Equal(new[] { "onHappy", "onIdle" }, ear.heard);
	}
}
