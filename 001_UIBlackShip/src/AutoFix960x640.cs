/*
 * Sets the sibling UIRoot's manualHeight from the camera's aspect, so that UI units span 640
 * across the width while the height never drops below 960.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AutoFix960x640 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Camera Cam = null;

    public virtual void Awake()
    {
        if (Cam == null)
        {
            Cam = UnityEngine.Camera.main;
        }
        if (Cam)
        {
            // The division is integer and runs before Ceil, so a 750x1334 screen gives
            // 640*1334/750 = 1138.
            float manualHeight = UnityEngine.Mathf.Ceil((float)(640 * Cam.pixelHeight / Cam.pixelWidth));
            if (manualHeight < 960)
            {
                manualHeight = 960;
            }
            UIRoot root = this.GetComponent<UIRoot>();
            root.manualHeight = ((int)(manualHeight));
        }
    }
}
