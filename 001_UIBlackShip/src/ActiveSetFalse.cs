/*
 * Shows its game object when SetActiveTrue is called, then hides it again Delay seconds later
 * through a by-name Invoke of setActiveFalse.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ActiveSetFalse : UnityEngine.MonoBehaviour
{
    public float Delay = 0;

    public virtual void Start()
    {
    }

    public virtual void SetActiveTrue()
    {
        this.gameObject.active = true;
        this.Invoke("setActiveFalse", this.Delay);
    }

    public virtual void setActiveFalse()
    {
        this.gameObject.active = false;
    }
}
