/*
 * Holds per-tire runtime state for tire marks and particle effects, plus the limiters used when
 * generating them.
 */
using UnityEngine;

namespace EVP {
// Class to store runtime data of tire feedback
public class TireFxData{

	// Renderer data
	public TireMarksRenderer lastRenderer; 
	public int lastMarksIndex = -1;

	// Particle data
	public TireParticleEmitter lastEmitter;
	public float lastParticleTime = -1.0f;

	// Limiters for marks and particles generation
	public float slipTime; 
	public float marksDelta;

}

}
