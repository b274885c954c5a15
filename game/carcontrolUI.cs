/*
 * Runs the level HUD and the end-of-level flow. Update turns PlayerPrefs flags written by the
 * trigger scripts ("Colliding", "Winner", "Loser") into gameover or "MissionComplete_E", counts
 * down a 200-second timer and ends the game if the car stays upside down. OnGUI reads that state
 * to draw the horn and pause buttons, the timer and the pause, game-over and level-cleared panels,
 * freezing Time.timeScale while a panel is up. Levelclear stores a per-level clear key once the
 * mission is complete. Start must reset the flags first, because Colliding and the mission flag
 * otherwise persist across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class carcontrolUI : MonoBehaviour {

	public AudioClip buttonClick;
	public AudioClip honking;

    /// <summary>
    /// Draw order applied to GUI.depth in OnGUI; static, so every instance shares one value.
    /// </summary>
    public static int guiDepth = 1;
  
    /// <summary>
    /// Set by the pause button in OnGUI; while true, mytime stops counting and the HUD, horn and
    /// pause buttons are hidden.
    /// </summary>
    public bool isPause;
	public Color textColor;
	public float my_time ;
	public float my_score ;
	public float  score  ;
	public static int Objectives ;
	/// <summary>
	/// Seconds left in the countdown; set to 200 in Start and lowered by Time.deltaTime in mytime.
	/// </summary>
	public float myTimer ;
	public string textTime;
	/// <summary>
	/// Set once myTimer has been positive in mytime and never cleared here, so from then on the
	/// timer label shows whenever the game is neither paused nor over.
	/// </summary>
	bool isInMyTimer;
	int minutes ;
	int seconds ;
	int fraction ;


    bool startnow;


    public static bool collision_bool;
	public static bool  destroy_bool;
	public static bool  time_bool;
	public static bool  finish_bool;
	public static bool  mission_bool;
	public static bool  destroyrock_bool ;
	public bool  mission_bool1 ;
	public static bool  collision_bool_22 ;
	public int  coin_count ;
	public int Dimond_count ;
	public bool gameover ;
	/// <summary>
	/// Seconds the car may stay upside down before Destroy ends the game; refilled to 3 whenever it
	/// is upright.
	/// </summary>
	public float  destroytime ;
	public bool  CollisionChk ;
	/// <summary>
	/// One-shot guards so the ad flags in OnGUI are written only on the first call that shows the
	/// game-over or level-cleared panel.
	/// </summary>
	public bool Deatth_Ad;
	public bool levelclr_Ad ;




    public void Awake()
    {
        PlayerPrefs.SetInt("unityAds", 0);
        PlayerPrefs.SetInt("dst", 1);
    }



    public GUISkin guiSkin;
	public GUIStyle style;
	public bool collision_bool_h ;
	public bool collision_bool_h_22 ;
	public int collision_count;

    public bool Unity_caller = true;
    /// <summary>
    /// Forced to true in Start; when true the on-screen horn button is drawn and the H key in
    /// Update is ignored.
    /// </summary>
    public bool Touch_controlles;

    public void Start ()
	{
        Touch_controlles = true;
        levelclr_Ad = true;
		Deatth_Ad = true;

		PlayerPrefs.SetInt("Load",0);
		PlayerPrefs.SetInt("Pause", 0);
		// The panels in OnGUI freeze time with timeScale 0, so it is restored here for the new
		// run.
		Time.timeScale = 1;
		collision_bool = false;
		destroy_bool = false;
		collision_count = 0;
		my_time=0;	
		gameover = false ;
		destroytime = 3;
		mission_bool1 = false;
		time_bool = true;

		// Clears the mission outcome and the "levelNcleared" keys; these differ from the
		// "levelN_clr" keys that Levelclear writes.
		PlayerPrefs.SetInt("MissionComplete_E",0);
		PlayerPrefs.SetInt("level1cleared",0);
		PlayerPrefs.SetInt("level2cleared",0);
		PlayerPrefs.SetInt("level3cleared",0);
		PlayerPrefs.SetInt("level4cleared",0);
		
		minutes = 0;
		seconds = 0;
		fraction = 0;
		AudioListener.volume = 0.6f;
		// Countdown length in seconds; at 200 the first HUD reading is 03:20:00.
		myTimer = 200.0f;

        startnow = true;

    }

	public void Update()
	{
		// Only Start resets Colliding to 0, so once a trigger script sets it gameover stays true
		// for the rest of the run.
		if(PlayerPrefs.GetInt("Colliding")==1)
		gameover = true;
		
        if(!Touch_controlles)
        {
             if(Input.GetKeyDown(KeyCode.H)&&PlayerPrefs.GetString("Sound Status")=="True")
                    GetComponent<AudioSource>().PlayOneShot(honking, 20);
        }

       
		
	
		// Levelclear runs before the Winner/Loser check below, so it acts on the MissionComplete_E
		// value written on the previous frame.
		mytime ();
		Levelclear ();
		Destroy ();

		// Only the mismatched pairs act: Loser 1 with Winner 0 ends the run as lost, Loser 0 with
		// Winner 1 marks the mission complete; when both are equal MissionComplete_E keeps its
		// value.
		if (PlayerPrefs.GetInt ("Loser") == 1 && PlayerPrefs.GetInt ("Winner") == 0) {
			destroy_bool = true;
			PlayerPrefs.SetInt ("MissionComplete_E", 0);
		}
		else if (PlayerPrefs.GetInt ("Loser") == 0 && PlayerPrefs.GetInt ("Winner") == 1) {
			PlayerPrefs.SetInt ("MissionComplete_E", 1);
		}

     


    }


    /// <summary>
    /// Ends the game when the car stays upside down. A negative dot product of world up and the
    /// car's up means it is tilted past 90 degrees, which drains destroytime; a positive one
    /// refills it to 3, and exactly 0 leaves it unchanged. Example: at 60 frames per second upside
    /// down, about 180 frames drain it to 0.
    /// </summary>
    public void Destroy() {
	
		
		if (Vector3.Dot (Vector3.up, transform.up) < 0) {

            destroytime -= Time.deltaTime;
		} else if (Vector3.Dot (Vector3.up, transform.up) > 0) {
			
			destroytime = 3;
		}

		if (destroytime <= 0) {
			// This runs every frame while destroytime is at or below 0, so several delayed calls
			// can be queued; each only sets gameover.
			Invoke ("destroy1", 0.1f);
      }
	
	
	}

    /// <summary>
    /// Counts down only after Start has set startnow and while not paused, then splits the
    /// remainder for the HUD. Example: myTimer 125.5 gives minutes 2, seconds 5 and fraction 50,
    /// shown as 02:05:50.
    /// </summary>
    public void mytime()
    {
        if (startnow)
        {

            if (!isPause)
            {
                myTimer -= Time.deltaTime;
            }


            // The split updates only while time is positive, so the shown values hold their last
            // positive reading once it runs out.
            if (myTimer > 0)
            {
                isInMyTimer = true;
                minutes = (int)(myTimer / 60);
                seconds = (int)(myTimer % 60);
                fraction = (int)(myTimer * 100 % 100);
            }

            // When time runs out the game ends 0.1 seconds later through destroy1.
            if (myTimer <= 0)
            {
                Invoke("destroy1", 0.1f);
            }
        }
                
    }


    /// <summary>
    /// Target of the Invoke calls by name in Destroy and mytime; renaming it breaks those string
    /// lookups.
    /// </summary>
    public void destroy1()
    {
        gameover = true;
    }


	/// <summary>
	/// Invoked by name one second after a level clear is recorded; clears the static mission_bool.
	/// </summary>
	public void delay ()
	{
		mission_bool = false; 
	}

	/// <summary>
	/// Called every frame; in a scene whose name exactly matches one listed below, while
	/// MissionComplete_E is 1, it writes that level's "levelN_clr" key as 1, saves, and schedules
	/// delay. Since it runs each frame, the write, save and scheduling repeat for as long as the
	/// flag stays 1. Level 10 and Level 20 are not among the listed names.
	/// </summary>
	public void Levelclear() 
	{		
				
		// In the mode-selection scene the key "level 1" is set and saved at once, with no mission
		// check.
		if (Application.loadedLevelName == "ModeSelection") {
			
			PlayerPrefs.SetInt("level 1",1);
			PlayerPrefs.Save();		
			
			
		}
		
		if (Application.loadedLevelName == "Level 1") {
			
			// Each level block below follows this pattern, differing only in scene name and key.
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level1_clr",1);
				PlayerPrefs.Save();	
				
				Invoke ("delay", 1.0f);
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 2") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level2_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 3") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level3_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
			
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 4") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level4_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 5") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level5_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
       
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 6") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level6_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 7") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level7_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
			}
			
			
		}
		
		if (Application.loadedLevelName == "Level 8") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level8_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
			}
            
			
		}
		
		if (Application.loadedLevelName == "Level 9") {
			
			if (PlayerPrefs.GetInt ("MissionComplete_E") ==1) {
				
				PlayerPrefs.SetInt("level9_clr",1);
				PlayerPrefs.Save();		
				Invoke ("delay", 1.0f);
				
                
                
			}
			
			
		}

        if (Application.loadedLevelName == "Level 11")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level11_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 12")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level12_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 13")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level13_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 14")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level14_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 15")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level15_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 16")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level16_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 17")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level17_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 18")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level18_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }


        if (Application.loadedLevelName == "Level 19")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level19_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }


        if (Application.loadedLevelName == "Level 21")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level21_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 22")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level22_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 23")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level23_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 24")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level24_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 25")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level25_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 26")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level26_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 27")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level27_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 28")
        {

            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level28_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }

        if (Application.loadedLevelName == "Level 29")
        {

            // To add a level, copy a block like this with the exact scene name and a matching key.
            if (PlayerPrefs.GetInt("MissionComplete_E") == 1)
            {

                PlayerPrefs.SetInt("level29_clr", 1);
                PlayerPrefs.Save();
                Invoke("delay", 1.0f);



            }


        }
		
	}

	/// <summary>
	/// Immediate-mode GUI, which Unity may call several times per frame: every element is redrawn
	/// on each call and a button press is read from its return value. The game-over and
	/// level-cleared panels come last so they draw over the HUD, and both can show at once if their
	/// conditions hold together.
	/// </summary>
	public void OnGUI()
	{
		GUI.skin = guiSkin;			
		GUI.depth = guiDepth;

        

        // The timer font scales with screen width; a 1920-pixel-wide screen gives size 64.
        guiSkin.customStyles [0].fontSize = Screen.width/ 30;

		style.normal.textColor = Color.yellow ;

		if (Touch_controlles) {

			if (!isPause&&!gameover) {
				// Horn button on the left edge; width and height are both 10% of screen width, so
				// it stays square on any aspect ratio.
				if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.width * 0.1f), "", guiSkin.customStyles [15])) {
					if (PlayerPrefs.GetString ("Sound Status") == "True")
						GetComponent<AudioSource> ().PlayOneShot (honking, 20);
				}
			}

		}


        if (!isPause&&!gameover) {
			// Pausing sets timeScale to 0, which halts physics and makes Time.deltaTime 0;
			// PlayerPrefs "Pause" is raised here and reset to 0 by Start.
			if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.width * 0.1f), "", guiSkin.customStyles [5])) {

				PlayerPrefs.SetInt("Pause",1);
				isPause = true;
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
				Time.timeScale = 0;
			}
		}
		
		if(isPause)
		{
            
            GUI.Box (new Rect (Screen.width * 0.1f, Screen.height * 0.1f , Screen.width * 0.8f, Screen.height * 0.8f), "", guiSkin.customStyles[6]);
            GUI.Box (new Rect (Screen.width * 0.4f, Screen.height * 0.2f , Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[14]);

            // Resume restores normal time and sets listener volume to 1.0, above the 0.6 set in
            // Start.
            if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[7])) {
				AudioListener.volume =1.0f;
				isPause = false;
				Time.timeScale=1;
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
			}
			
			// Restart reloads the current scene, whose Start then resets the run state.
			if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[8])) {
				AudioListener.volume =1.0f;
				Time.timeScale=1;
				isPause = false;
				Application.LoadLevel(Application.loadedLevel);
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
			}	
			
			// Loads the scene at build index 0.
			if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[9])) {
				Time.timeScale=1;
				isPause = false;
				Application.LoadLevel (0);
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
			}
		}
		
		// Hidden once the run is over or paused, so the end panels are not covered by the timer.
		if (isInMyTimer&&!isPause&&!gameover) {
			
			GUI.Box (new Rect (Screen.width * 0.02f, Screen.height * 0.03f , Screen.width * 0.25f, Screen.height * 0.15f), "", guiSkin.customStyles[16]);

			textTime = string.Format ("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
			GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.065f, Screen.width * 0.15f, Screen.height * 0.07f), textTime, guiSkin.customStyles [0]);
			
		}




			// Game-over panel: it stays up while destroy_bool or gameover is true, and since
			// timeScale is set to 0 on every call here, the game stays frozen until one of its
			// buttons restores time and loads a scene.
			if (destroy_bool == true || gameover == true) {
			if (Deatth_Ad) {
				PlayerPrefs.SetInt("AD_Med_unity", 1);
				PlayerPrefs.SetInt("AD_Med", 1);
				
				Deatth_Ad = false;
			}
				GUI.Box (new Rect (Screen.width * 0.1f, Screen.height * 0.1f , Screen.width * 0.8f, Screen.height * 0.8f), "", guiSkin.customStyles[6]);
				GUI.Box (new Rect (Screen.width * 0.35f, Screen.height * 0.2f , Screen.width * 0.3f, Screen.height * 0.15f), "", guiSkin.customStyles[10]);

				if (GUI.Button (new Rect (Screen.width * 0.3f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[8])) {
				Time.timeScale=1;
				isPause = false;
				Application.LoadLevel(Application.loadedLevel);
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
				}
				
				if (GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[9])) {
					Time.timeScale=1;
					isPause = false;
					Application.LoadLevel (0);
					if (PlayerPrefs.GetString ("Sound Status") == "True")
						GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
				}
			
			Time.timeScale = 0; 

				
		}
		// Level-cleared panel, driven by the flag Update sets when Winner is 1 and Loser is 0.
		if (PlayerPrefs.GetInt ("MissionComplete_E") == 1) 
		{
			if(levelclr_Ad){
				PlayerPrefs.SetInt("AD_Med_unity", 1);
				PlayerPrefs.SetInt("AD_Med", 1);
				levelclr_Ad = false;
			}
			Time.timeScale =0;
			
			GUI.Box (new Rect (Screen.width * 0.1f, Screen.height * 0.1f , Screen.width * 0.8f, Screen.height * 0.8f), "", guiSkin.customStyles[6]);
			GUI.Box (new Rect (Screen.width * 0.4f, Screen.height * 0.2f , Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[11]);
			
			// Next loads the following build index; the flag is cleared before loading so that
			// Update and OnGUI do not act on it again before the scene changes.
			if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[12])) {
				Playertrigger.Bomb_bool = false;
				PlayerPrefs.SetInt("MissionComplete_E",0);
				Application.LoadLevel (Application.loadedLevel + 1);
				Time.timeScale =1;
			}
			
			// Opens an external store page in the system browser; no scene is loaded and time
			// stays frozen.
			if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[13])) {
				
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cargotruck");
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
				
			}
			
			// Clears the mission flag and returns to scene index 0 with normal time.
			if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.45f, Screen.width * 0.2f, Screen.height * 0.15f), "", guiSkin.customStyles[9])) {
				Time.timeScale =1;
				
				PlayerPrefs.SetInt("MissionComplete_E",0);
				Application.LoadLevel (0);
				if (PlayerPrefs.GetString ("Sound Status") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick, 20);
			}	
			
			
			
		}
	}
}
