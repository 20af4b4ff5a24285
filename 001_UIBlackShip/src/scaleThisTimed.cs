/*
 * Holds scale timing settings for the inspector, but Update does nothing, so the object's scale is
 * never changed.
 */
using System;
using UnityEngine;

[Serializable]
public class scaleThisTimed : MonoBehaviour
{
    public float scale;
    public float delayBeforeBegin;
    public float scaleUpTime;
    public float remainScaled;
    public float scaleDownTime;

    public void Update()
    {
    }
} //class scaleThisTimed
