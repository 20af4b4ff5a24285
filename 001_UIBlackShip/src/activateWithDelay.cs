/*
 * Adds frame time each Update and activates the target and its children once the total passes
 * delay (default 2 seconds); it keeps activating the target every frame after that.
 */
using System;
using UnityEngine;

[Serializable]
public class activateWithDelay : MonoBehaviour
{
    public GameObject activateThis;
    public float delay;
    private float delayTime;

    public activateWithDelay()
    {
        this.delay = (float) 2;
    }

    public void Update()
    {
        this.delayTime += Time.deltaTime;
        if (this.delayTime > this.delay) this.activateThis.SetActiveRecursively(true);
    }
} //class activateWithDelay
