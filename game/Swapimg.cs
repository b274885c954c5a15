/*
 * Draws an immediate-mode menu where the player picks one of three game modes and then a level in
 * that mode, and loads the chosen scene. Four public flags decide which panel OnGUI paints. Start
 * raises the mode-choice flag, the mode tiles swap it for one mode flag, and each level panel's
 * back button raises it again. Levels after the first in a mode are unlocked by integer
 * PlayerPrefs keys, which this class only reads. Every scene change first calls Load to start the
 * device's activity indicator and then calls Application.LoadLevel.
 */
using UnityEngine;

/// <summary>
/// Each click sound goes through GetComponent&lt;AudioSource&gt;(), so the GameObject carrying this
/// component needs an AudioSource.
/// </summary>
public class Swapimg : MonoBehaviour {
	
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass. Its customStyles array must hold at
	/// least fifteen entries, because indices 1 through 14 style the buttons and the locked-level
	/// boxes.
	/// </summary>
	public GUISkin CarSelectMenu;
	/// <summary>
	/// Full-screen background drawn first on every panel. levelselection1 is layered over it only
	/// on the mode-choice panel, levelselection2 is that panel's heading, and levelselection3 is
	/// the heading of each level panel.
	/// </summary>
	public Texture levelselection;
	public Texture levelselection1;
	public Texture levelselection2;
	public Texture levelselection3;
	
	
	/// <summary>
	/// The buttons switch panels by setting these flags. Each panel is a separate if block, so a
	/// flag raised by a click is drawn later in the same OnGUI pass when its block comes after the
	/// clicked one.
	/// </summary>
	public bool levelsel_bool;
	public bool timemode_bool;
	public bool rallymode_bool;
	public bool citymode_bool;
	
	/// <summary>
	/// Played with a volume scale of 20, and only when the string preference "Sound Status" equals
	/// "True". Any other value, including the empty string GetString returns for a missing key,
	/// stays silent.
	/// </summary>
	public AudioClip btn_click;
	
	/// <summary>
	/// Opens on the mode-choice panel with every mode panel hidden, whatever values the inspector
	/// held.
	/// </summary>
	void Start() {
		
		levelsel_bool= true;
		timemode_bool=false;
		rallymode_bool=false;
		citymode_bool=false;
	}
	
	void Update() {
		// GetKey is true on every frame Escape is held, not only the first. From any panel it
		// starts the activity indicator and loads the scene at build index 0.
		if(Input.GetKey(KeyCode.Escape)) {
			Load();
			Application.LoadLevel(0);
		}
	}
	void OnGUI() {
		// GUI.skin is global GUI state, so it is set again on each pass before anything is drawn.
		GUI.skin = CarSelectMenu;
		
		// Mode-choice panel: two stacked full-screen layers, a heading and three mode tiles plus a
		// back button.
		if(levelsel_bool) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), levelselection);
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), levelselection1);
			// All rectangles scale with the screen. On a 1280x720 screen this heading sits at x
			// 512, y 108 and measures 256 by 86.4 pixels.
			GUI.DrawTexture(new Rect(Screen.width*0.4f, Screen.height*0.15f, Screen.width*0.2f, Screen.height*0.12f), levelselection2);
			
			// Three tiles sit side by side, each 25% of the width and 40% of the height, starting
			// 30% down. This one, at 10% across, clears every flag but timemode_bool.
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.3f,Screen.width*0.25f,Screen.height*0.4f)," ",CarSelectMenu.customStyles[1])) {
				levelsel_bool = false;
				timemode_bool=true;
				rallymode_bool=false;
				citymode_bool= false;
				// Sound is checked per click rather than cached, so a changed preference takes
				// effect on the next press.
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// Middle tile, at 37.5% across, raises only rallymode_bool.
			if(GUI.Button(new Rect(Screen.width*0.375f,Screen.height*0.3f,Screen.width*0.25f,Screen.height*0.4f)," ",CarSelectMenu.customStyles[2])) {
				levelsel_bool = false;
				timemode_bool= false;
				rallymode_bool=true;
				citymode_bool=false;
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// Right tile, at 65% across, raises only citymode_bool.
			if(GUI.Button(new Rect(Screen.width*0.65f,Screen.height*0.3f,Screen.width*0.25f,Screen.height*0.4f)," ",CarSelectMenu.customStyles[3])) {
				levelsel_bool = false;
				timemode_bool= false;
				rallymode_bool=false;
				citymode_bool=true;
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			// Its height comes from Screen.width, not the height, so the button keeps an 18:7
			// shape; at 1280 wide it is 230.4 by 89.6 pixels. It clears all four flags and returns
			// to build index 0.
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.8f,Screen.width*0.18f,Screen.width*0.07f)," ",CarSelectMenu.customStyles[4])) {
				levelsel_bool = false;
				timemode_bool= false;
				rallymode_bool=false;
				citymode_bool=false;
				// Load runs before LoadLevel so the indicator is already showing while the new
				// scene loads.
				Load();
				Application.LoadLevel(0);
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			
		
		
		}
		// Level panel for Level 1 to Level 9. The rally and city panels below repeat this layout
		// for levels 11 to 19 and 21 to 29, with matching clear keys.
		if(timemode_bool) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), levelselection);
			
			GUI.DrawTexture(new Rect(Screen.width*0.4f, Screen.height*0.1f, Screen.width*0.15f, Screen.height*0.1f), levelselection3);
			// The first slot of each panel is never locked. Level buttons are squares sized from
			// Screen.width; at 1280x720 this one is 128 by 128 pixels at (140.8, 187.2).
			if(GUI.Button(new Rect(Screen.width*0.11f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[5])) {
				levelsel_bool=false;
				Load();
				Application.LoadLevel("Level 1");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// Level 2 becomes a button only when level1_clr is non-zero. GetInt returns 0 for a
			// missing key, so on a fresh save the slot shows the locked box drawn with style 10.
			// That box is 0.12 of the width and starts 0.01 earlier on each axis, so it spans 0.27
			// to 0.39 of the width against the button's 0.28 to 0.38.
			if(PlayerPrefs.GetInt("level1_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.27f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
				
			else if(GUI.Button(new Rect(Screen.width*0.28f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[6])) {
				levelsel_bool =false;
				Load();
				Application.LoadLevel("Level 2");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// Each later slot follows the same pattern, keyed on the level before it: level2_clr
			// gates Level 3, and so on. The first row, 25 to 26% down, holds five slots.
			if(PlayerPrefs.GetInt("level2_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.43f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.44f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[7])) {
				
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 3");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level3_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.61f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.62f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[8])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 4");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			if(PlayerPrefs.GetInt("level4_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.78f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.79f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[9])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 5");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			// The second row, 55 to 56% down, holds four more slots, gated by level5_clr through
			// level8_clr.
			if(PlayerPrefs.GetInt("level5_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.15f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.16f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[11])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 6");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
				
			}
			if(PlayerPrefs.GetInt("level6_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.35f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.36f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[12])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 7");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level7_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[13])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 8");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// The last slot opens Level 9 once level8_clr is non-zero. No key for Level 9 itself
			// is read here.
			if(PlayerPrefs.GetInt("level8_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.75f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[14])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 9");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// Same place and style as the mode panel's back button, but it only swaps flags and
			// returns to the mode-choice panel without loading a scene.
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.8f,Screen.width*0.18f,Screen.width*0.07f)," ",CarSelectMenu.customStyles[4])) {
				levelsel_bool = true;
				timemode_bool= false;
				rallymode_bool=false;

				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
		}
		
			
		// Same layout as the previous panel, shifted to levels 11 to 19. Level 11 is always open,
		// and level11_clr through level18_clr gate the rest.
		if(rallymode_bool) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), levelselection);
			
			GUI.DrawTexture(new Rect(Screen.width*0.4f, Screen.height*0.1f, Screen.width*0.15f, Screen.height*0.1f), levelselection3);
			// Always-open first slot of this panel, loading Level 11.
			if(GUI.Button(new Rect(Screen.width*0.11f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[5])) {
				levelsel_bool=false;
				Load();
				Application.LoadLevel("Level 11");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			// A zero or missing level11_clr keeps Level 12 behind the locked box.
			if(PlayerPrefs.GetInt("level11_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.27f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
				
			else if(GUI.Button(new Rect(Screen.width*0.28f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[6])) {
				levelsel_bool =false;
				Load();
				Application.LoadLevel("Level 12");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level12_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.43f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.44f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[7])) {
				
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 13");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level13_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.61f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.62f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[8])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 14");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			if(PlayerPrefs.GetInt("level14_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.78f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.79f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[9])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 15");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			// The second row starts here, with level15_clr gating Level 16.
			if(PlayerPrefs.GetInt("level15_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.15f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.16f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[11])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 16");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
				
			}
			if(PlayerPrefs.GetInt("level16_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.35f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.36f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[12])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 17");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level17_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[13])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 18");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
				
			}
			if(PlayerPrefs.GetInt("level18_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.75f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[14])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 19");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}

			// Returns to the mode-choice panel. It clears the rally flag, so this panel stops
			// drawing from the next pass.
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.8f,Screen.width*0.18f,Screen.width*0.07f)," ",CarSelectMenu.customStyles[4])) {
				levelsel_bool = true;
				timemode_bool= false;
				rallymode_bool=false;

				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
		}

		// City panel for levels 21 to 29, gated by level21_clr through level28_clr.
		if(citymode_bool) {
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), levelselection);
			
			GUI.DrawTexture(new Rect(Screen.width*0.4f, Screen.height*0.1f, Screen.width*0.15f, Screen.height*0.1f), levelselection3);
			// Always-open first slot of this panel, loading Level 21.
			if(GUI.Button(new Rect(Screen.width*0.11f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[5])) {
				levelsel_bool=false;
				Load();
				Application.LoadLevel("Level 21");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			// A zero or missing level21_clr keeps Level 22 behind the locked box.
			if(PlayerPrefs.GetInt("level21_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.27f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
				
			else if(GUI.Button(new Rect(Screen.width*0.28f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[6])) {
				levelsel_bool =false;
				Load();
				Application.LoadLevel("Level 22");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level22_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.43f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.44f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[7])) {
				
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 23");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level23_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.61f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.62f,Screen.height*0.26f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[8])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 24");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			if(PlayerPrefs.GetInt("level24_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.78f,Screen.height*0.25f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.79f,Screen.height*0.29f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[9])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 25");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
			}
			if(PlayerPrefs.GetInt("level25_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.15f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.16f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[11])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 26");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
				
			}
			if(PlayerPrefs.GetInt("level26_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.35f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.36f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[12])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 27");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
			if(PlayerPrefs.GetInt("level27_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[13])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 28");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
				
			}
			if(PlayerPrefs.GetInt("level28_clr") == 0)
				GUI.Box(new Rect(Screen.width*0.75f,Screen.height*0.55f,Screen.width*0.12f,Screen.width*0.12f),string.Empty,CarSelectMenu.customStyles[10]);
			else if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.56f,Screen.width*0.1f,Screen.width*0.1f)," ",CarSelectMenu.customStyles[14])) {
				levelsel_bool = false;
				Load();
				Application.LoadLevel("Level 29");
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}

			// This back button clears citymode_bool together with the other flags. Without that,
			// the city panel would keep drawing over the mode-choice panel.
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.8f,Screen.width*0.18f,Screen.width*0.07f)," ",CarSelectMenu.customStyles[4])) {
				levelsel_bool = true;
				timemode_bool= false;
				rallymode_bool=false;
				citymode_bool=false;
				if(PlayerPrefs.GetString("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(btn_click, 20);
				
			}
		}
	
	}
	/// <summary>
	/// Called just before each Application.LoadLevel in this class. It picks the large Android
	/// indicator style and then starts the handheld activity indicator.
	/// </summary>
	void Load(){
		// The style is set before StartActivityIndicator so the indicator appears at the large
		// size when it starts.
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
	}	
}
