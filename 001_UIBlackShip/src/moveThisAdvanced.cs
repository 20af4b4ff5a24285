/*
 * Moves an object with randomized starting speed and force, damping and accumulated world gravity.
 * Start jitters the values once; Update integrates them each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class moveThisAdvanced : MonoBehaviour
{
    public float translationSpeedX;
    public float translationSpeedY;
    public float translationSpeedZ;
    public float translationSpeedXRnd;
    public float translationSpeedYRnd;
    public float translationSpeedZRnd;
    public float forceX;
    public float forceY;
    public float forceZ;
    public float forceXRnd;
    public float forceYRnd;
    public float forceZRnd;
    public float gravity;
    public float dampening;
    private float dampeningTargetAtNextSecond;
    private float dampeningTime;
    public float speedTreshold;
    private float gravityAdd;

    public moveThisAdvanced()
    {
        this.translationSpeedY = (float) 1;
        this.gravity = (float) -10;
        this.dampening = (float) 1;
        this.speedTreshold = 0.001f;
    }

    public void Start()
    {
        // Random.value lies in [0,1], so each value shifts by a uniform amount in [-Rnd/2, Rnd/2].
        // Example: with Rnd 4 and a draw of 0.25, the shift is 1 - 2 = -1.
        this.forceX += UnityEngine.Random.value * this.forceXRnd - this.forceXRnd / (float) 2;
        this.forceY += UnityEngine.Random.value * this.forceYRnd - this.forceYRnd / (float) 2;
        this.forceZ += UnityEngine.Random.value * this.forceZRnd - this.forceZRnd / (float) 2;
        this.translationSpeedX += this.translationSpeedXRnd * UnityEngine.Random.value - this.translationSpeedXRnd / (float) 2;
        this.translationSpeedY += this.translationSpeedYRnd * UnityEngine.Random.value - this.translationSpeedYRnd / (float) 2;
        this.translationSpeedZ += this.translationSpeedZRnd * UnityEngine.Random.value - this.translationSpeedZRnd / (float) 2;
    }

    public void Update()
    {
        // Speeds smaller than the threshold snap to exactly zero before force is added.
        if (Math.Abs(this.translationSpeedX) < this.speedTreshold) this.translationSpeedX = 0;
        if (Math.Abs(this.translationSpeedY) < this.speedTreshold) this.translationSpeedY = 0;
        if (Math.Abs(this.translationSpeedZ) < this.speedTreshold) this.translationSpeedZ = 0;
        this.translationSpeedX += Time.deltaTime * this.forceX;
        this.translationSpeedY += Time.deltaTime * this.forceY;
        this.translationSpeedZ += Time.deltaTime * this.forceZ;
        this.dampeningTime += Time.deltaTime;
        this.dampeningTargetAtNextSecond = this.translationSpeedX * this.dampening;
        // dampeningTime keeps growing and Lerp clamps it to 1. Example: with dampening 0.9 at half
        // a second, speed 10 has target 9 and becomes 9.5. After one second, every frame
        // multiplies the speed by 0.9 regardless of frame rate. The default dampening of 1 leaves
        // speed unchanged.
        this.translationSpeedX = Mathf.Lerp(this.translationSpeedX, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.dampeningTargetAtNextSecond = this.translationSpeedY * this.dampening;
        this.translationSpeedY = Mathf.Lerp(this.translationSpeedY, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.dampeningTargetAtNextSecond = this.translationSpeedZ * this.dampening;
        this.translationSpeedZ = Mathf.Lerp(this.translationSpeedZ, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.transform.Translate((new Vector3(this.translationSpeedX, this.translationSpeedY, this.translationSpeedZ)) * Time.deltaTime);
        // Gravity builds a falling speed separate from the damped speeds and is applied along
        // world Y. With the default -10, the object falls at 10 units per second after one second.
        this.gravityAdd += this.gravity * Time.deltaTime;
        this.transform.Translate((new Vector3((float) 0, this.gravityAdd, (float) 0)) * Time.deltaTime, Space.World);
    }
} //class moveThisAdvanced
