/*
 * ViewBase row with a name label, a background trigger and a content node.
 */
using System;

[System.Serializable]
public class V_CheatsItem : ViewBase
{
    public UILabel Name;
    public MVCEventTrigger BgBtn;
    public UnityEngine.Transform ContentNode;

    public override void Awake()
    {
        base.Awake();
    }
}
