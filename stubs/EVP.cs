/*
 * Stand-in for the vehicle physics asset (namespace EVP), which would outgrow all its callers:
 * VehicleController only holds the inputs that the touch controls set, and the tire effect
 * classes are types only, as TireFxData names them.
 */
using UnityEngine;

namespace EVP {

	public class VehicleController : MonoBehaviour {
		public float throttleInput;
		public float brakeInput;
	}

	public class TireMarksRenderer : MonoBehaviour {
	}

	public class TireParticleEmitter : MonoBehaviour {
	}
}
