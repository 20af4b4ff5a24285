/*
 * Rotates the object every frame by the three speeds in degrees per second around its local axes;
 * the default of 90 on X turns it fully in four seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class rotateThis : MonoBehaviour
{
    public float rotationSpeedX;
    public float rotationSpeedY;
    public float rotationSpeedZ;
    public Vector3 rotationVector;

    public rotateThis()
    {
        this.rotationSpeedX = (float) 90;
        this.rotationVector = new Vector3(this.rotationSpeedX, this.rotationSpeedY, this.rotationSpeedZ);
    }

    public void Update()
    {
        // The vector is rebuilt from the speed fields each frame, so inspector changes take
        // effect; rotationVector is not read here.
        this.transform.Rotate((new Vector3(this.rotationSpeedX, this.rotationSpeedY, this.rotationSpeedZ)) * Time.deltaTime);
    }
} //class rotateThis
