/*
 * Per-vehicle camera settings kept on a component: follow distance, height, damping, minimums, and
 * optional look-at and driver-view transforms.
 */
using UnityEngine;

namespace EVP {
public class VehicleViewConfig : MonoBehaviour {

	public float viewDistance = 10.0f;
	public float viewHeight = 3.5f;
	public float viewDamping = 3.0f;
	public float viewMinDistance = 3.8f;
	public Transform lookAtPoint;
	public Transform driverView;
	public float viewMinHeight;
}
}
