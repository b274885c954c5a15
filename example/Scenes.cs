/*
 * The game's scenes, built in code as the scene files would build them: the objects, their
 * components and inspector values, with blank placeholder art (skins of named empty styles, named
 * empty textures and clips). Register puts them in the build order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVP;
using UnityEngine;

namespace Example {

	public static class Scenes {

		/// <summary>
		/// Clearing first lets Register run again without doubling the list. The order set here is
		/// the build order, so Menu is index 0 and ModeSelection index 1.
		/// </summary>
		public static void Register () {
			Host.Scenes.Clear ();
			Host.Scenes.Add (new KeyValuePair<string, Action> ("Menu", MainMenu));
			Host.Scenes.Add (new KeyValuePair<string, Action> ("ModeSelection", ModeSelection));
			// Multiples of 10 are skipped, giving 27 levels that share one builder. Level 1 to 9
			// take indices 2 to 10, Level 11 follows at 11, and Level 21 is at 20.
			foreach (int n in Enumerable.Range (1, 29).Where (n => n % 10 != 0))
				Host.Scenes.Add (new KeyValuePair<string, Action> ("Level " + n, Level));
		}

		static void MainMenu () {
			GameObject o = new GameObject ("Menu");
			Menu menu = o.AddComponent<Menu> ();
			// A skin of 18 blank styles named "Menu 0" to "Menu 17", which the tests look for
			// among the drawings.
			menu.mySkin = new GUISkin ("Menu", 18);
			menu.btn_click = new AudioClip ("click");
			o.AddComponent<AudioSource> ();
			// It is a separate object, so it joins Host.Objects and Host.Find reaches it by name.
			menu.musicOff = new GameObject ("MusicOff");
		}

		static void ModeSelection () {
			GameObject o = new GameObject ("ModeSelection");
			Swapimg swap = o.AddComponent<Swapimg> ();
			swap.CarSelectMenu = new GUISkin ("CarSelectMenu", 15);
			swap.levelselection = new Texture ("levelselection");
			swap.levelselection1 = new Texture ("levelselection1");
			swap.levelselection2 = new Texture ("levelselection2");
			swap.levelselection3 = new Texture ("levelselection3");
			swap.btn_click = new AudioClip ("click");
			o.AddComponent<AudioSource> ();
			Music ();
		}

		static void Level () {
			GameObject player = new GameObject ("Player");
			player.AddComponent<VehicleController> ();
			// "Touch 0" to "Touch 2" are the styles the race tests expect drawn.
			player.AddComponent<MyTouch> ().NewGUI = new GUISkin ("Touch", 3);
			carcontrolUI ui = player.AddComponent<carcontrolUI> ();
			ui.guiSkin = new GUISkin ("HUD", 17);
			ui.style = new GUIStyle ("style");
			ui.buttonClick = new AudioClip ("click");
			ui.honking = new AudioClip ("horn");
			player.AddComponent<Playertrigger> ();
			player.AddComponent<Playertrigger1> ().crash_sound = new AudioClip ("crash");
			player.AddComponent<CollisionsCript> ();
			player.AddComponent<VehicleViewConfig> ();
			player.AddComponent<AudioSource> ();

			GameObject enemy = new GameObject ("Enemy");
			enemy.AddComponent<Enemytrigger> ().Pickup_sound = new AudioClip ("enemy finish");
			enemy.AddComponent<AudioSource> ();

			// Three waypoints lie along z at 0, 8 and 16.
			WayPoint[] points = new WayPoint[3];
			for (int i = 0; i < points.Length; i++) {
				GameObject o = new GameObject ("Waypoint " + (i + 1));
				o.transform.position = new Vector3 (0, 0, 8 * i);
				points [i] = o.AddComponent<WayPoint> ();
			}
			// The modulo links them in a ring: 1 to 2, 2 to 3, and for i = 2, (2 + 1) % 3 = 0
			// sends 3 back to 1.
			for (int i = 0; i < points.Length; i++)
				points [i].next = points [(i + 1) % points.Length];
			points [0].isStart = true;

			new GameObject ("Ads").AddComponent<GamePlayAd> ();
			Music ();
		}

		/// <summary>
		/// Each call makes a new MusicOff object, which is the only one in the scenes that call
		/// Music, so Host.Find gets it there.
		/// </summary>
		static void Music () {
			new GameObject ("Music").AddComponent<BackgroundMusic> ().musicOff = new GameObject ("MusicOff");
		}
	}
}
