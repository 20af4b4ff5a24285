/*
 * ViewBase tab header with a close trigger, UpgradePower and NewFeatures tab triggers each with a
 * sprite and text, and reputation, diamond and money labels.
 */
using System;

[System.Serializable]
public class V_CheatsTabs : ViewBase
{

    public MVCEventTrigger CloseBtn;
    public MVCEventTrigger UpgradePowerBtn;
    public UISprite UpgradePowerBtnSprite;
    public UILabel UpgradePowerBtnText;
    public MVCEventTrigger NewFeaturesBtn;
    public UISprite NewFeaturesBtnSprite;
    public UILabel NewFeaturesBtnText;
    //声望
    public UILabel Reputation;
    //钻石
    public UILabel Diamond;
    //仙币
    public UILabel Money;

    public override void Awake()
    {
        base.Awake();
    }
}
