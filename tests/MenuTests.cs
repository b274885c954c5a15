/*
 * Drives the main menu and mode selection with the example's commands, clicking at fixed GUI
 * pixels on the 1280 by 720 screen, and checks prefs, reported lines, drawn style names and the
 * scene. Each test starts where Play's constructor leaves it: a new engine, the menu loaded, one
 * frame drawn and no reports. A click runs one frame, and a wait of 0.1 s runs six.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play {

	[Fact]
	public void PlayHidesTheBannerStartsTheSpinnerClicksAndLoadsModeSelection () {
		Assert.True (Drew ("Menu 1"));
		// This one frame reports the spinner, the sound and the scene load, in that order.
		Run ("click 200 100");
		Assert.Equal (1, PlayerPrefs.GetInt ("HideBanner1"));
		Assert.Equal (new[] { "spinner: Large", "sound: click", "scene: ModeSelection" }, reports);
		Assert.Equal ("ModeSelection", Scene);
	}

	[Fact]
	public void RateAndMoreGamesOpenTheirStoreAddresses () {
		Run ("click 200 250", "click 200 400");
		Assert.Contains ("url: https://play.google.com/store/apps/details?id=com.example.cargogame", reports);
		Assert.Contains ("url: https://play.google.com/store/apps/developer?id=Example+Studio", reports);
		Assert.Equal ("Menu", Scene);
	}

	/// <summary>
	/// Music state is kept in a string, two ints and the switch image (style 8 on, 9 off), and all
	/// must agree; MusicOff is active only while music is off.
	/// </summary>
	static void AssertMusic (bool on) {
		Assert.Equal (on ? "True" : "False", PlayerPrefs.GetString ("Music On"));
		Assert.Equal (on ? 1 : 0, PlayerPrefs.GetInt ("Music"));
		Assert.Equal (on ? 1 : 0, PlayerPrefs.GetInt ("my_music"));
		Assert.True (Drew (on ? "Menu 8" : "Menu 9"));
		Assert.Equal (!on, Host.Find ("MusicOff").activeSelf);
	}

	[Fact]
	public void MusicSwitchFlipsAllThreeKeysItsImageAndMusicOffInEveryScene () {
		Assert.True (Drew ("Menu 9"));
		Assert.True (Host.Find ("MusicOff").activeSelf);
		// This is ModeSelection's own MusicOff, made by Music, and it stays active while music is
		// off.
		Run ("click 200 100", "wait 0.1");
		Assert.True (Host.Find ("MusicOff").activeSelf);

		// Escape returns to the menu, where (1180, 620) is the music switch.
		Run ("key Escape", "wait 0.1", "click 1180 620", "wait 0.1");
		AssertMusic (true);
		Run ("click 200 100", "wait 0.1");
		Assert.False (Host.Find ("MusicOff").activeSelf);

		Run ("key Escape", "wait 0.1", "click 1180 620", "wait 0.1");
		AssertMusic (false);
	}

	[Theory]
	[InlineData ("", "True")]
	[InlineData ("False", "False")]
	public void MenuStartTurnsAnySoundStatusButFalseIntoTrue (string saved, string started) {
		// Only a saved "False" survives the menu's start; an empty value becomes "True". Reloading
		// reruns Awake and OnEnable, and the frame sends Start.
		PlayerPrefs.SetString ("Sound Status", saved);
		Host.Load (0);
		Host.Frame ();
		Assert.Equal (started, PlayerPrefs.GetString ("Sound Status"));
	}

	[Fact]
	public void SoundSwitchMutesEveryClickUntilSwitchedBackOn () {
		Run ("click 1040 620", "wait 0.1");
		Assert.Equal ("False", PlayerPrefs.GetString ("Sound Status"));
		Assert.True (Drew ("Menu 11"));
		Run ("click 200 250", "click 200 100");
		Assert.DoesNotContain ("sound: click", reports);
		Run ("key Escape", "wait 0.1", "click 1040 620");
		Assert.Equal ("True", PlayerPrefs.GetString ("Sound Status"));
		// The last report is the click sound, so the click that switches sound back on is already
		// heard.
		Assert.Equal ("sound: click", reports [^1]);
	}

	[Fact]
	public void EscapeOpensAndClosesTheQuitDialogWhoseButtonsCancelOrQuit () {
		Menu menu = Host.Find ("Menu").GetComponent<Menu> ();
		Run ("key Escape");
		Assert.True (Drew ("Menu 17"));
		Run ("key Escape");
		Assert.False (menu.isQuit);
		// (800, 480) cancels the dialog; (400, 480) quits, which sets HasQuit and ends Main's
		// loop.
		Run ("key Escape", "click 800 480");
		Assert.False (menu.isQuit);
		Assert.False (Host.HasQuit);
		Run ("key Escape", "click 400 480");
		Assert.True (Host.HasQuit);
		Assert.Contains ("quit", reports);
	}

	[Fact]
	public void EachLevelStaysLockedUntilTheOneBeforeItIsClearedInItsOwnMode () {
		Run ("click 200 100", "click 200 300");
		// The time mode draws eight buttons in the locked style 10; (400, 250) is Level 2's button
		// and does nothing while Level 1 is uncleared.
		Assert.Equal (8, Host.Drawn.FindAll (d => d.look == "CarSelectMenu 10").Count);
		Run ("click 400 250", "wait 0.1");
		Assert.Equal ("ModeSelection", Scene);
		PlayerPrefs.SetInt ("level1_clr", 1);
		Run ("click 200 600", "click 600 300", "click 400 250", "wait 0.1");
		Assert.Equal ("ModeSelection", Scene);
		Run ("click 200 600", "click 200 300", "click 400 250");
		Assert.Equal ("Level 2", Scene);
	}

	[Fact]
	public void ModesStartTheirFirstLevelsAndBackOrEscapeLeave () {
		// From the mode choice, (200, 300), (600, 300) and (900, 300) start the modes at Level 1,
		// 11 and 21. (200, 600) goes from a mode back to the choice (style 1), and from the choice
		// to Menu.
		Run ("click 200 100", "click 600 300", "click 200 250");
		Assert.Equal ("Level 11", Scene);
		Host.Load (1);
		Run ("click 900 300", "click 200 600", "wait 0.1");
		Assert.True (Drew ("CarSelectMenu 1"));
		Run ("click 900 300", "click 200 250");
		Assert.Equal ("Level 21", Scene);
		Host.Load (1);
		Run ("click 200 600");
		Assert.Equal ("Menu", Scene);
		Host.Load (1);
		Run ("click 200 300", "key Escape");
		Assert.Equal ("Menu", Scene);
	}
}
