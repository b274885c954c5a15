using UnityEngine;

[System.Serializable]
public class Playertrigger : MonoBehaviour {

	public AudioClip Pickup_sound;
	public static object  keyPick_bool ;
	public static object  keyPick_bool2 ;
	public static object  keyPick_bool1 ;
	public static object  Bomb_bool ;
	bool  inTrigger ;
	Transform  @object ;
	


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
		if (inTrigger && @object != null) {
			string  tempVar = @object.tag;
			if (tempVar == "Collide_ME") {
			
				PlayerPrefs.SetInt("Colliding",1);

			}
		} 
	}


	public virtual void  OnTriggerEnter ( Collider other  )
	{
		inTrigger = true;
		@object = other.transform;
	}

	public virtual void  OnTriggerExit ( Collider other  )
	{
		inTrigger = false;
	}
}
