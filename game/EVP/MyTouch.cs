/*
 * Turns touches on three fixed screen regions into vehicle input every frame, and draws matching
 * button images whose clicks do nothing themselves. Update does the hit testing and writes
 * throttle and brake input on the target. OnGUI only draws the buttons.
 */
using UnityEngine;

namespace EVP {
public class MyTouch : MonoBehaviour {
	public VehicleController target;
	/// <summary>
	/// These regions are in GUI coordinates, with the origin at the top left. They are computed
	/// once when the component is created, so they do not follow later changes to the screen size.
	/// </summary>
	Rect btnForwardRect = new Rect (Screen.width * 0.86f, Screen.height * 0.78f, Screen.width * 0.12f, Screen.height * 0.15f);
	Rect brakeBtnRect =  new Rect (Screen.width * 0.7f, Screen.height * 0.78f, Screen.width * 0.12f, Screen.height * 0.15f);
	Rect handbrakeRect = new Rect (Screen.width * 0.85f, Screen.height * 0.5f, Screen.width * 0.12f, Screen.height * 0.15f);
	public bool allGUI = true;

	public GUISkin NewGUI;
	void OnEnable () {

	if (target == null) {
				target = GetComponent<VehicleController> ();
		}
		}

	void Update () {

		if (Input.touchCount > 0) {
						for (int i = 0; i < Input.touchCount; i++) {
				Touch touch = Input.GetTouch (i);
				Vector2 pos = touch.position;
				// Touch positions have their origin at the bottom left, so y is flipped to match
				// the rects. For example, on a 1000-pixel-tall screen a touch at y=100 becomes
				// 900, which falls inside the forward rect (780 to 930).
				pos.y = Screen.height - pos.y;
				if (btnForwardRect.Contains (pos)) {
					target.throttleInput = 1f;
				} 
				// The forward and reverse regions do not overlap, so one touch sets only one of
				// them. With several fingers down, the touch with the higher index sets the
				// throttle.
				if (brakeBtnRect.Contains (pos)) {
					target.throttleInput = -1f;
				}
				if (handbrakeRect.Contains (pos)) {
					target.brakeInput = 1f;
				}
						}
				} else {

			// Throttle and brake return to zero only when no finger is on the screen.
			target.throttleInput = 0;
			target.brakeInput = 0;
				}
	}

	void OnGUI () {
		GUI.skin = NewGUI;
		
			// The drawn rects are slightly smaller than the hit rects in Update. The skin must
			// define customStyles 0 to 2.
			if (GUI.Button(new Rect(Screen.width * 0.86f, Screen.height * 0.78f, Screen.width * 0.1f, Screen.height * 0.12f),string.Empty,NewGUI.customStyles[0]))
			 {
				
			}
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.78f, Screen.width * 0.1f, Screen.height * 0.12f),string.Empty,NewGUI.customStyles[1]))
			 {
				
			}
			if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.5f, Screen.width * 0.12f, Screen.height * 0.15f),string.Empty,NewGUI.customStyles[2]))
			 {
				
			}
			}
}
}
