/*
 * Destroys its whole game object after destroyTime seconds (default 5).
 */
using System;
using UnityEngine;

[Serializable]
public class destroyThisTimed : MonoBehaviour
{
    public float destroyTime;

    public destroyThisTimed()
    {
        this.destroyTime = (float) 5;
    }

    public void Awake()
    {
        // The delay is read once here, so changing destroyTime later has no effect.
        this.Invoke("DestroyNow", this.destroyTime);
    }

    public void DestroyNow()
    {
        DestroyImmediate(this.gameObject);
    }
} //class destroyThisTimed
