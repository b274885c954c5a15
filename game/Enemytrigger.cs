/// <summary>
/// Marks the player as having lost when the object currently touching this trigger is tagged
/// "Finishline2nd". Start clears the "Loser" preference, the trigger callbacks record the last
/// collider that entered, and Update checks that collider's tag each frame while inside.
/// </summary>
[System.Serializable]
public class Enemytrigger : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip Pickup_sound = null;

    private bool inTrigger = false;

    private UnityEngine.Transform objectInTrigger = null;

    public void Start()
    {
        //Mevcut Score'u sileriz, şimdiki zaman her Start çağrıldığında skoru sıfırlasın.
        UnityEngine.PlayerPrefs.SetInt("Loser", 0);
    }

    public void Update()
    {
        // Exit clears only the flag; the last transform is kept but ignored until something enters
        // again.
        if (this.inTrigger && this.objectInTrigger != null)
        {
            switch (this.objectInTrigger.tag)
            {
                case "Finishline2nd":
                // Eğer ses seçeneği True ise, çarpınca ses çalıyor.
                if (UnityEngine.PlayerPrefs.GetString("Sound Status") == "True" && UnityEngine.PlayerPrefs.GetInt("Loser") == 0)
                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.Pickup_sound, 5);
                UnityEngine.PlayerPrefs.SetInt("Loser", 1);


                break;
            }
        }
    }

    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        this.inTrigger = true;
        this.objectInTrigger = other.transform;
    }

    public void OnTriggerExit(UnityEngine.Collider other)
    {
        this.inTrigger = false;
    }
}
