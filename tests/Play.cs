using System.Collections.Generic;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a new engine with the main menu loaded, as the example starts, and drives
/// the game with the example's own commands.
/// </summary>
public abstract class Play {
	protected readonly List<string> reports = new List<string> ();

	protected Play () {
		Host.Reset ();
		Host.Report = reports.Add;
		Game.Boot ();
		reports.Clear ();
	}

	protected void Run (params string[] lines) {
		foreach (string line in lines)
			Game.Do (line);
	}

	protected static bool Drew (string look) {
		return Host.Drawn.Exists (d => d.look == look);
	}

	protected static string Scene {
		get { return Application.loadedLevelName; }
	}

	/// <summary>From the menu through the time mode into Level 1.</summary>
	protected void StartLevel1 () {
		Run ("click 200 100", "click 200 300", "click 200 250");
		Assert.Equal ("Level 1", Scene);
		Host.Frame ();
		reports.Clear ();
	}
}
