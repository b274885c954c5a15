using UnityEngine;
using Xunit;

public class MenuTests : Play {

	[Fact]
	public void PlayHidesTheBannerStartsTheSpinnerClicksAndLoadsModeSelection () {
		Assert.True (Drew ("Menu 1"));
		Run ("click 200 100");
		Assert.Equal (1, PlayerPrefs.GetInt ("HideBanner1"));
		Assert.Equal (new[] { "spinner: Large", "sound: click", "scene: ModeSelection" }, reports);
		Assert.Equal ("ModeSelection", Scene);
	}
}
