/*
 * Holds the cheer list's scroll view transform, item transform and close_btn trigger.
 */
using System;

[System.Serializable]
public class V_CheerList : UnityEngine.MonoBehaviour
{
    //ScrollView
    public UnityEngine.Transform ScrollView;
    //ScrollViewContent
    public UnityEngine.Transform Item;

    public MVCEventTrigger close_btn;

    public virtual void Main()
    {
    }

}
