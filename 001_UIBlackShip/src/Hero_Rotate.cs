/*
 * Spins its transform about the world y axis by 0.2 degrees every frame, so speed follows frame
 * rate: 60 frames per second give 12 degrees per second.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Hero_Rotate : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        float angle = this.transform.eulerAngles.y + 0.2f;
        UnityEngine.Vector3 rotation = this.transform.eulerAngles;
        rotation.y = angle;
        this.transform.eulerAngles = rotation;
        if (this.transform.eulerAngles.y == 360)
        {
            int resetAngle = 0;
            UnityEngine.Vector3 resetRotation = this.transform.eulerAngles;
            resetRotation.y = ((float)(resetAngle));
            this.transform.eulerAngles = resetRotation;
        }
    }
}
