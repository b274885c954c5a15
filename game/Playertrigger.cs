/*
 * Records the collider this object's trigger last entered, and while still inside one tagged
 * "Collide_ME" sets the shared PlayerPrefs flag "Colliding" to 1 every frame; Start first clears
 * that flag and the static pickup flags.
 */
using UnityEngine;

[System.Serializable]
public class Playertrigger : MonoBehaviour {

	public AudioClip Pickup_sound;
	public static bool  keyPick_bool ;
	public static bool  keyPick_bool2 ;
	public static bool  keyPick_bool1 ;
	public static bool  Bomb_bool ;
	bool  inTrigger ;
	Transform  objectInTrigger ;
	


	public void Start ()
	{
		PlayerPrefs.SetInt("Colliding",0);
		keyPick_bool = false;
		keyPick_bool1 = false;
		keyPick_bool2 = false;
		Bomb_bool = false;

		
	}

	public void Update()
	{
		if (inTrigger && objectInTrigger != null) {
			if (objectInTrigger.tag == "Collide_ME") {
			
				PlayerPrefs.SetInt("Colliding",1);

			}
		} 
	}


	public virtual void  OnTriggerEnter ( Collider other  )
	{
		inTrigger = true;
		objectInTrigger = other.transform;
	}

	public virtual void  OnTriggerExit ( Collider other  )
	{
		// Only inTrigger is cleared here; objectInTrigger keeps the old transform until the next
		// enter replaces it.
		inTrigger = false;
	}
}
