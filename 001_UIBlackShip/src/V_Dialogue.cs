/*
 * A ViewBase subclass that holds matching left and right Transforms, textures and labels, plus one
 * skip trigger.
 */
using UnityEngine;


[System.Serializable]
public class V_Dialogue : ViewBase {

    public Transform LeftObj;
    public Transform RightObj;
    public UITexture LeftPic;
    public UITexture RightPic;
    public UILabel LeftText;
    public UILabel RightText;
    public MVCEventTrigger SkipBtn;

    /// <summary>
    /// This override only calls ViewBase.Awake and adds no setup of its own.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
