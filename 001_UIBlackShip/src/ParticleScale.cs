/*
 * Once at start, this scales the legacy particle emitter's size range and its linear, random and
 * angular velocities by particleScale. It does not run again, so later changes to particleScale
 * have no effect.
 */
using UnityEngine;

[System.Serializable]
public class ParticleScale : MonoBehaviour 
{
	public float particleScale = 1;
	
    public ParticleScale()
	{
	    particleScale = 1;
	}

	// Use this for initialization
	public virtual void Start () 
	{
		// Example: with scale 2, a minSize of 0.5 becomes 1.
		this.particleEmitter.minSize = this.particleEmitter.minSize*particleScale;
		this.particleEmitter.maxSize = this.particleEmitter.maxSize*particleScale;
		this.particleEmitter.worldVelocity = this.particleEmitter.worldVelocity*particleScale;
		this.particleEmitter.localVelocity = this.particleEmitter.localVelocity*particleScale;
		this.particleEmitter.rndVelocity = this.particleEmitter.rndVelocity*particleScale;
		this.particleEmitter.angularVelocity = this.particleEmitter.angularVelocity*particleScale;
		this.particleEmitter.rndAngularVelocity = this.particleEmitter.rndAngularVelocity*particleScale;
	}
	
	// Update is called once per frame
	public virtual void Update () {}
}
