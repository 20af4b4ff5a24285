/*
 * Holds one gem row: a fill-in trigger and button, a gem sprite, two property labels, name and max
 * labels, and a PerfectGem transform.
 */
using System;

[System.Serializable]
public class V_ChangeGemItem : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger FillInBtnClickEvent;
    public UIButton FillInBtn;
    public UISprite GemSprite;
    public UILabel GemProperty;
    public UILabel GemName;
    public UILabel GemProperty2;
    public UILabel GemMax;
    public UnityEngine.Transform PerfectGem;

    public virtual void Main()
    {
    }

}
