/*
 * Flags collisions through the saved "Colliding" value: it is cleared to 0 on start and set to 1
 * on contact with a collider tagged "Collide_ME".
 */
using UnityEngine;

public class CollisionsCript : MonoBehaviour
{
	
	public bool checkcollision;

	void Start ()
	{
		PlayerPrefs.SetInt ("Colliding", 0);
	}

	public void OnCollisionEnter (Collision col)
	{
				if (col.collider.tag.Equals ("Collide_ME")) {
			PlayerPrefs.SetInt ("Colliding", 1);
				}
		}
		
}
