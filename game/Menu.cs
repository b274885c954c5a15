/*
 * Main menu drawn with immediate-mode GUI, with its state kept in PlayerPrefs. Escape switches
 * between the menu and a quit dialog. The menu offers play, two store links, and music and sound
 * toggles. Music state is stored under three keys ("Music On", "Music", "my_music"), and each
 * toggle writes all three. Update reads "my_music" to show or hide musicOff. "Sound Status"
 * decides whether every button click plays a sound.
 */
using UnityEngine;


public class Menu : MonoBehaviour
{
	public bool credit;
	public GUISkin mySkin;
	public bool isQuit;
	public bool Set_Bool;

	public static float My_Globel_ads = 1f;
	public bool isMainMenuHelp;
	public AudioClip btn_click;
	public GameObject musicOff;
	public Texture helpText;
	public Texture creditPage;

	public bool LoadAds;

	/// <summary>
	/// Never assigned in this class, so the menu branch always draws whenever the quit dialog is
	/// closed.
	/// </summary>
	private bool isMainMenu =true;
	void Start ()
	{	
		// Cleared when the menu starts and set to 1 when Play is pressed.
		PlayerPrefs.SetInt("HideBanner1",0);
		credit=false;
		// Update sets musicOff from "my_music" every frame, so this only matters until the first
		// Update.
		if (PlayerPrefs.GetInt ("my_music_start")	 == 0) {
			musicOff.SetActive (true);
		}
		// Normalizes the key so that any value other than "False", including an unset key, becomes
		// "True". Sound therefore starts on by default.
		if (PlayerPrefs.GetString ("Sound Status")== "False") {	
			PlayerPrefs.SetString ("Sound Status","False");			
			PlayerPrefs.Save();
		}
		else{
			PlayerPrefs.SetString ("Sound Status","True");			
			PlayerPrefs.Save();
		}
	}
	
	void Update ()
	{
			if (Input.GetKeyDown (KeyCode.Escape)) {    	
				// Pressing Escape again closes the quit dialog, just as the cancel button does.
				isQuit = !isQuit;
			if (PlayerPrefs.GetString ("Sound Status")== "True") {					
				// The click needs an AudioSource on this GameObject; the same holds for every
				// click sound below.
				GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
			}
		}
	
		// An unset key reads as 0, so musicOff stays visible until music is switched on once.
		if (PlayerPrefs.GetInt ("my_music") == 0) {
						musicOff.SetActive (true);
						
				}
		else {
			musicOff.SetActive (false);
				}
	}



		void OnGUI ()
		{
		if (isQuit == false) {
			if (isMainMenu) {
				// Full-screen background; mySkin must define every customStyles index used here,
				// up to 17.
				GUI.Box (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f),string.Empty, mySkin.customStyles [1]);
				if (GUI.Button (new Rect (Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.15f), string.Empty ,mySkin.customStyles [2])) {
					PlayerPrefs.SetInt("HideBanner1",1);
					// Starts the large Android activity spinner before switching scenes; nothing
					// in this class stops it.
					Load();
					Application.LoadLevel ( "ModeSelection");
					if (PlayerPrefs.GetString ("Sound Status")== "True") {			
						GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
					}

				}
				if (GUI.Button (new Rect (Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.15f), string.Empty ,mySkin.customStyles [3])) {
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cargogame");
					if (PlayerPrefs.GetString ("Sound Status")== "True") {			
						GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
					}
				}
					
				if (GUI.Button (new Rect (Screen.width * 0.1f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.15f), string.Empty ,mySkin.customStyles [5])) {
					Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
					if (PlayerPrefs.GetString ("Sound Status")== "True") {			
						GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
					}
				}

				string musicStatus = PlayerPrefs.GetString ("Music On");
				// The button image follows the current state: style 8 while music is on and style
				// 9 while it is off. A click flips the state.
				if (musicStatus == "True") {
					if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.8f, Screen.width * 0.08f, Screen.width * 0.08f),string.Empty ,mySkin.customStyles [8])) {
											
						PlayerPrefs.SetString ("Music On","False");
						PlayerPrefs.Save ();
						musicOff.SetActive (true);
						// "Music" is the key BackgroundMusic reads. "my_music" is the key this
						// class's Update reads, so both are kept in step with "Music On".
						PlayerPrefs.SetInt ("Music",0);	
						PlayerPrefs.Save ();

						PlayerPrefs.SetInt ("my_music",0);	
						PlayerPrefs.Save ();
						if (PlayerPrefs.GetString ("Sound Status")== "True") {			
						GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
						}
						}

				} else {
					if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.8f, Screen.width * 0.08f, Screen.width * 0.08f),string.Empty ,mySkin.customStyles [9])) {
						PlayerPrefs.SetString ("Music On","True");
						PlayerPrefs.Save ();						
						musicOff.SetActive (false);
						PlayerPrefs.SetInt ("Music",1);	
						PlayerPrefs.Save ();

						PlayerPrefs.SetInt ("my_music",1);	
						PlayerPrefs.Save ();
						if (PlayerPrefs.GetString ("Sound Status")== "True") {			
						GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
						}
					}
				}
				
				string soundStatus = PlayerPrefs.GetString ("Sound Status");
				if (soundStatus == "True") {
					if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.8f, Screen.width * 0.08f, Screen.width * 0.08f),string.Empty ,mySkin.customStyles [10])) {
						PlayerPrefs.SetString ("Sound Status","False");
						PlayerPrefs.Save ();
						// The status was just set to "False", so this check fails and switching
						// sound off plays no click.
						if (PlayerPrefs.GetString ("Sound Status")== "True") {			
							GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
						}
					}
				} else {
					if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.8f, Screen.width * 0.08f, Screen.width * 0.08f),string.Empty ,mySkin.customStyles [11])) {
						PlayerPrefs.SetString ("Sound Status","True");
						PlayerPrefs.Save ();
						// The status was just set to "True", so this check passes and switching
						// sound on always plays the click.
						if (PlayerPrefs.GetString ("Sound Status")== "True") {			
							GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
						}
				}
			}
		}
			else{
					
			}

				if (Set_Bool) {
					
			}
				if (credit == true) {
					
				}
		
		}else {
						// The quit dialog draws a full-screen overlay, a centred panel, and two
						// buttons: one quits the application, the other returns to the menu.
						GUI.Box (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f),string.Empty, mySkin.customStyles [14]);
						GUI.Box (new Rect (Screen.width * 0.3f, Screen.height * 0.15f, Screen.width * 0.4f, Screen.height * 0.4f),string.Empty, mySkin.customStyles [17]);
			if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.6f, Screen.width * 0.22f, Screen.height * 0.18f), string.Empty ,mySkin.customStyles [15])) {
								Application.Quit ();		
				if (PlayerPrefs.GetString ("Sound Status")== "True") {			
								GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
				}
						}
						
						if (GUI.Button (new Rect (Screen.width * 0.55f, Screen.height * 0.6f, Screen.width * 0.22f, Screen.height * 0.18f), string.Empty,mySkin.customStyles [16]))
						{
								isQuit=false;
				if (PlayerPrefs.GetString ("Sound Status")== "True") {			
								GetComponent<AudioSource> ().PlayOneShot (btn_click, 20.0f);
				}
						}

				}
		}
		/// <summary>
		/// Shows the large Android activity indicator and starts it spinning.
		/// </summary>
		void Load(){
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			
			Handheld.StartActivityIndicator();
			
		}
}
