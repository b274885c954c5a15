/*
 * Every frame shows the musicOff object when the saved "Music" value is 0, which includes an unset
 * key, and hides it otherwise.
 */
using UnityEngine;

public class BackgroundMusic : MonoBehaviour
{

	public GameObject musicOff;
	void Start ()
	{
	}


	void Update ()
	{
		if (PlayerPrefs.GetInt ("Music") == 0) {
						musicOff.SetActive (true);
		}
		else
		{
			musicOff.SetActive (false);
		}
	}
}
