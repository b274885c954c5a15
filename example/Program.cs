/*
 * The start: plays the host's part for the game's scripts. It sets the screen, registers the
 * scenes, loads the main menu and runs frames, taking one command a line from standard input
 * until the input ends or the game quits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example {

	public static class Game {

		public static void Boot () {
			Screen.width = 1280;
			Screen.height = 720;
			Scenes.Register ();
			Host.Load (0);
			Host.Frame ();
		}

		/// <summary>Runs one command line, as typed at the example.</summary>
		public static void Do (string line) {
			string[] a = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0)
				return;
			try {
				switch (a [0]) {
				case "click":
					Host.Click (Number (a [1]), Number (a [2]));
					break;
				case "touch":
					Host.Touch (Enumerable.Range (0, a.Length / 2).Select (i => new Vector2 (Number (a [2 * i + 1]), Number (a [2 * i + 2]))).ToArray ());
					break;
				case "release":
					Host.Touch ();
					break;
				case "key":
					Host.Key ((KeyCode)Enum.Parse (typeof (KeyCode), a [1]));
					break;
				case "wait":
					Host.Wait (Number (a [1]));
					break;
				case "enter":
				case "exit":
				case "hit": {
					GameObject o = Find (string.Join (" ", a [1..^1]));
					Collider other = Collider (a [^1]);
					if (a [0] == "hit")
						Host.Frame (() => o.SendMessage ("OnCollisionEnter", new Collision { collider = other }));
					else
						Host.Frame (() => o.SendMessage (a [0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", other));
					break;
				}
				case "flip":
				case "right":
					Find (string.Join (" ", a [1..])).transform.up = new Vector3 (0, a [0] == "flip" ? -1 : 1, 0);
					break;
				case "show":
					Console.WriteLine (Application.loadedLevelName);
					foreach (Drawing d in Host.Drawn)
						Console.WriteLine ("  " + d);
					break;
				case "inspect":
					Inspect (Find (string.Join (" ", a [1..])));
					break;
				case "prefs":
					foreach (KeyValuePair<string, object> p in Host.Prefs)
						Console.WriteLine (p.Key + " = " + p.Value);
					break;
				default:
					Console.WriteLine ("unknown command: " + a [0]);
					break;
				}
			} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException) {
				Console.WriteLine ("cannot read: " + line);
			} catch (KeyNotFoundException e) {
				Console.WriteLine (e.Message);
			}
		}

		static float Number (string s) {
			return float.Parse (s, CultureInfo.InvariantCulture);
		}

		/// <summary>The scene's object of that name; names may hold spaces ("Waypoint 1").</summary>
		static GameObject Find (string name) {
			GameObject o = Host.Find (name);
			if (o == null)
				throw new KeyNotFoundException ("unknown object: " + name);
			return o;
		}

		/// <summary>The scene's collider with this tag, made when it has none yet.</summary>
		static Collider Collider (string tag) {
			return Host.Objects.Select (g => g.GetComponent<Collider> ()).FirstOrDefault (c => c != null && c.tag == tag)
				?? new GameObject (tag) { tag = tag }.AddComponent<Collider> ();
		}

		static void Inspect (GameObject o) {
			Console.WriteLine (o.name + (o.activeSelf ? " (active)" : " (inactive)"));
			foreach (Component c in o.components) {
				Console.WriteLine ("  " + c.GetType ().Name);
				foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					Console.WriteLine ("    " + f.Name + " = " + f.GetValue (c));
			}
		}

		static void Main () {
			Boot ();
			string line;
			while (!Host.HasQuit && (line = Console.ReadLine ()) != null)
				Do (line);
		}
	}
}
