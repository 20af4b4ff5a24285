/*
 * Moves the object every frame by the speed vector times frame time in its own local axes, which
 * gives units per second; the default is 1 along Y.
 */
using System;
using UnityEngine;

[Serializable]
public class moveThis : MonoBehaviour
{
    public float translationSpeedX;
    public float translationSpeedY;
    public float translationSpeedZ;

    public moveThis()
    {
        this.translationSpeedY = (float) 1;
    }

    public void Update()
    {
        this.transform.Translate((new Vector3(this.translationSpeedX, this.translationSpeedY, this.translationSpeedZ)) * Time.deltaTime);
    }
} //class moveThis
