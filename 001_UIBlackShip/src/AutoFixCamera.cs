/*
 * On screens wider than 960 pixels, widens the attached camera's view for aspects narrower than
 * 3:2. It scales the orthographic size from 2.5, or the field of view from 70.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class AutoFixCamera : UnityEngine.MonoBehaviour
{
    private float orginScreenWH = 1.5f;
    private float orginScreenHW = 0.6666667f;

    public virtual void Start()
    {
        if (UnityEngine.Screen.width > 960)
        {
            UnityEngine.Camera camera = (UnityEngine.Camera)this.GetComponent(typeof(UnityEngine.Camera));
            float orthoSize = 2.5f;
            double scale = 1;
            float screenWidth = (float)UnityEngine.Screen.width;
            float screenHeight = (float)UnityEngine.Screen.height;
            float aspect = screenWidth / screenHeight;
            // For 1024x768 the aspect is 1.333 and scale is 1.5/1.333 = 1.125, giving size 2.8125
            // or 78.75 degrees; wider aspects keep scale 1.
            if (aspect < this.orginScreenWH)
            {
                scale = ((double)((this.orginScreenWH / aspect)));
            }
            if (camera.orthographic)
            {
                camera.orthographicSize = ((float)((orthoSize * scale)));
            }
            else
            {
                camera.fieldOfView = ((float)((70 * scale)));
            }
        }
    }
}
