/// <summary>
/// Forms a chain of traffic waypoints through each one's next link and steers a vehicle along it.
/// CalculateTargetPosition aims at this waypoint until the vehicle is near, then hands over to the
/// next one. Awake registers the start waypoint, and editor gizmos draw the links.
/// </summary>
[System.Serializable]
public class WayPoint : UnityEngine.MonoBehaviour
{

    [System.NonSerialized]
    public static WayPoint start = null;

    public WayPoint next = null;

    public bool isStart = false;

    //This function is to switch between moving straight to next waypoint and getting a bit closer to next before switching to next waypoint. 
    // Distance is in meters.
    public UnityEngine.Vector3 CalculateTargetPosition(UnityEngine.Vector3 position)
    {
        // A vehicle 4 m away gets the next waypoint's position; one 10 m away still gets this
        // one's.
        if (UnityEngine.Vector3.Distance(this.transform.position, position) < 6)
        {
            return this.next.transform.position;
        }
        else
        {
            return this.transform.position;
        }
    }

    public void Awake()
    {
        if (!this.next)
        {
            UnityEngine.Debug.Log("This waypoint is not connected,you need to set the next waypoint!", this);
        }

        if (this.isStart == true)
        {
            WayPoint.start = this;
        }
    }

    public void OnDrawGizmos()
    {
        // An alpha of 0.01 makes the marker cube almost invisible.
        UnityEngine.Gizmos.color = new UnityEngine.Color(1, 0, 0, 0.01f);
        UnityEngine.Gizmos.DrawCube(this.transform.position, UnityEngine.Vector3.one);

        if (this.next)
        {
            UnityEngine.Gizmos.color = UnityEngine.Color.red;
            UnityEngine.Gizmos.DrawLine(this.transform.position, this.next.transform.position);
        }
    }
}
