/*
 * Holds the 2D info panel's viewer and message center; Init does nothing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_Puppet2DInfo : MonoBehaviour
{
    public V_Puppet2DInfo Viewer;

    public NotificationCenter Msger;


    public virtual void Init()
    {
    }


}
