/*
 * Plays Level 1 through the example's commands. The constructor runs StartLevel1, so each test
 * begins one frame into the level with reports cleared. Enter and hit commands send the named
 * object's components their trigger or collision message in a frame's physics step, with a
 * collider of the named tag. Hud and Timer look up the HUD afresh each time, since a reload
 * replaces every object.
 */
using EVP;
using UnityEngine;
using Xunit;

public class RaceTests : Play {

	public RaceTests () {
		StartLevel1 ();
	}

	static carcontrolUI Hud {
		get { return Host.Find ("Player").GetComponent<carcontrolUI> (); }
	}

	static string Timer {
		get { return Host.Drawn.Find (d => d.look == "HUD 0").text; }
	}

	[Fact]
	public void TimerCountsDownFrom200SecondsAndEndsTheGameAtZero () {
		// After 1 s and then 198.5 s, about 199.5 of the 200 seconds have passed; one more second
		// ends the game.
		Assert.StartsWith ("03:19:", Timer);
		Run ("wait 1");
		Assert.StartsWith ("03:18:", Timer);
		Run ("wait 198.5");
		Assert.False (Hud.gameover);
		Run ("wait 1");
		Assert.True (Hud.gameover);
		Assert.True (Drew ("HUD 10"));
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestartsIt () {
		// Pause at (1150, 100) sets timeScale to 0, so each frame's deltaTime is 0 and the text
		// holds; (300, 350) resumes.
		Run ("click 1150 100");
		Assert.Equal (0, Time.timeScale);
		Assert.True (Drew ("HUD 7"));
		string paused = Hud.textTime;
		Run ("wait 1");
		Assert.Equal (paused, Hud.textTime);
		Run ("click 300 350", "wait 1");
		Assert.Equal (1, Time.timeScale);
		Assert.NotEqual (paused, Hud.textTime);
	}

	[Theory]
	[InlineData ("click 600 350", "Level 1")]
	[InlineData ("click 800 350", "Menu")]
	public void PauseRestartReloadsTheLevelAndMenuLeavesIt (string click, string scene) {
		Run ("click 1150 100", click);
		Assert.Equal ("scene: " + scene, reports [^1]);
		Assert.Equal (1, Time.timeScale);
	}

	[Theory]
	[InlineData ("enter Player Destroy")]
	[InlineData ("enter Player bigcoin")]
	[InlineData ("enter Player Collide_ME")]
	[InlineData ("hit Player Collide_ME")]
	public void CrashTriggersEndTheGame (string trigger) {
		Run (trigger, "wait 0.1");
		Assert.Equal (1, PlayerPrefs.GetInt ("Colliding"));
		Assert.True (Drew ("HUD 10"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void CrashSoundPlaysOnlyWhileSoundIsOn () {
		Run ("enter Player Destroy", "wait 0.1");
		Assert.Single (reports, r => r == "sound: crash");
		// (450, 350) on the game-over screen restarts the level. Sound is then switched off by
		// pref, so neither the crash nor the horn is reported.
		Run ("click 450 350");
		PlayerPrefs.SetString ("Sound Status", "False");
		reports.Clear ();
		Run ("enter Player Destroy", "click 100 300");
		Assert.DoesNotContain ("sound: crash", reports);
		Assert.DoesNotContain ("sound: horn", reports);
	}

	[Fact]
	public void LyingUpsideDownFor3SecondsEndsTheGameAndRightingItResetsTheCount () {
		// The car lies 2.5 s upside down, 0.1 s upright and 2.5 s upside down again without game
		// over, so righting restarts the count; 0.7 s more makes 3.2 s.
		Run ("flip Player", "wait 2.5", "right Player", "wait 0.1", "flip Player", "wait 2.5");
		Assert.False (Hud.gameover);
		Run ("wait 0.7");
		Assert.True (Hud.gameover);
	}

	[Fact]
	public void EnemyFirstLosesAndTheLossDoesNotCarryIntoTheRestartedLevel () {
		Run ("enter Enemy Finishline2nd", "wait 0.1");
		Assert.Equal (1, PlayerPrefs.GetInt ("Loser"));
		Assert.Single (reports, r => r == "sound: enemy finish");
		Assert.True (Drew ("HUD 10"));
		Run ("click 450 350", "wait 0.1");
		Assert.Equal ("Level 1", Scene);
		Assert.False (Drew ("HUD 10"));
		Assert.Equal (1, Time.timeScale);
		Run ("enter Player Collide_ME", "wait 0.1", "click 700 350");
		Assert.Equal ("Menu", Scene);
	}

	[Fact]
	public void FinishLineClearsTheLevelAndNextLoadsTheNextSceneInBuildOrder () {
		Run ("enter Player Finishline", "wait 0.1");
		Assert.Equal (1, PlayerPrefs.GetInt ("MissionComplete_E"));
		Assert.Equal (1, PlayerPrefs.GetInt ("level1_clr"));
		Assert.True (Drew ("HUD 11"));
		Run ("click 600 350");
		Assert.Contains ("url: https://play.google.com/store/apps/details?id=com.example.cargotruck", reports);
		Run ("click 300 350");
		Assert.Equal ("Level 2", Scene);

		// Level 9 sits at index 10. The next button lands on Level 11, the next in build order,
		// since no Level 10 is registered.
		Host.Load (Host.Scenes.FindIndex (s => s.Key == "Level 9"));
		Run ("enter Player Finishline", "wait 0.1", "click 300 350");
		Assert.Equal ("Level 11", Scene);
		// After leaving for the menu, MissionComplete_E reads 0 while level11_clr stays set.
		Run ("enter Player Finishline", "wait 0.1", "click 800 350");
		Assert.Equal ("Menu", Scene);
		Assert.Equal (0, PlayerPrefs.GetInt ("MissionComplete_E"));
		Assert.Equal (1, PlayerPrefs.GetInt ("level11_clr"));
	}

	[Fact]
	public void HornButtonHonks () {
		Run ("click 100 300");
		Assert.Equal (new[] { "sound: horn" }, reports);
	}

	[Fact]
	public void TouchRegionsDriveTheVehicleUntilEveryFingerLifts () {
		VehicleController car = Host.Find ("Player").GetComponent<VehicleController> ();
		Assert.True (Drew ("Touch 0") && Drew ("Touch 1") && Drew ("Touch 2"));
		// Touch points count from the bottom left. One finger at (1150, 120) gives full throttle;
		// fingers at (950, 120) and (1150, 320) reverse and brake; release zeroes both.
		Run ("touch 1150 120");
		Assert.Equal (1, car.throttleInput);
		Run ("touch 950 120 1150 320");
		Assert.Equal (-1, car.throttleInput);
		Assert.Equal (1, car.brakeInput);
		Run ("release");
		Assert.Equal (0, car.throttleInput);
		Assert.Equal (0, car.brakeInput);
	}

	[Fact]
	public void WaypointsRegisterTheStartHandOverWithin6MetresAndDrawTheirLinks () {
		WayPoint first = Host.Find ("Waypoint 1").GetComponent<WayPoint> ();
		Assert.Same (first, WayPoint.start);
		// From 6.5 m the target stays waypoint 1 at z 0; at 5.5 m, within 6, it passes to waypoint
		// 2 at z 8. There are three lines, one per link.
		Assert.Equal (0, first.CalculateTargetPosition (new Vector3 (0, 0, 6.5f)).z);
		Assert.Equal (8, first.CalculateTargetPosition (new Vector3 (0, 0, 5.5f)).z);
		Assert.Equal (3, Host.Drawn.FindAll (d => d.kind == "Line").Count);
		Assert.Empty (reports);

		// Awake, called directly on a waypoint with no next, logs with its object's name.
		new GameObject ("Lone").AddComponent<WayPoint> ().Awake ();
		Assert.Equal ("log: This waypoint is not connected,you need to set the next waypoint! (Lone)", reports [0]);
	}

	[Fact]
	public void AdIsShownOnceOnTheFirstFrameTheGameStandsStill () {
		Run ("wait 1");
		Assert.Empty (reports.FindAll (r => r.StartsWith ("ad: ")));
		// No ad shows while the car runs. After pause, resume and pause again, with frames to
		// follow, exactly one ad line appears.
		Run ("click 1150 100", "click 300 350", "click 1150 100", "wait 0.1");
		Assert.Single (reports.FindAll (r => r == "ad: ca-app-pub-0000000000000000/0000000000"));
	}
}
