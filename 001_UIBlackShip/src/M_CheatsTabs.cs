/*
 * Controls a two-tab cheats window. Tab 0 builds a C_Cheats panel and tab 1 builds a
 * C_CheatsFeatures panel, and switching destroys the other so only one exists at a time. Init
 * hides the main core UI, wires the close and tab buttons, subscribes to the feature-name and
 * player-info broadcasts, announces the prefab is ready, opens tab 0 and fills the currency
 * labels. Feature names arrive through on_HxBecomeStrong_Init, are cached in featuresNameArr, and
 * are handed to the features panel each time tab 1 opens. Closing destroys both panels, switches
 * back to the main state and shows the main core again.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_CheatsTabs : MonoBehaviour
{
    public V_CheatsTabs Viewer;
    public NotificationCenter Msger;
    C_Cheats c_cheats;
    C_CheatsFeatures c_newFeatures;
    /// <summary>
    /// Holds the EventParam from the last Init broadcast. If tab 1 opens before that broadcast,
    /// null is posted to CheatsFeaturesInit.
    /// </summary>
    object featuresNameArr;
    /// <summary>
    /// -1 means no tab is open yet, so the first SwitchTab(0) passes the same-tab check.
    /// </summary>
    private int tabState = -1;
    
    public virtual void Init()
    {
        M_CheatsTabs a = this;
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
        Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtn")));
        Viewer.UpgradePowerBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UpgradePowerBtn")));
        Viewer.NewFeaturesBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "NewFeaturesBtn")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBecomeStrong_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
        a.SwitchTab(0);
        Viewer.Reputation.text = string.Empty + UtilTools.GetUserGeste();
        Viewer.Diamond.text = string.Empty + UtilTools.GetUserGold();
        Viewer.Money.text = string.Empty + UtilTools.GetUserCopper();
    }
    
    public virtual void  on_click(MVCPassObject e)
    {
        M_CheatsTabs b = this;
        string a = e.name;
        if (a == "CloseBtn")
        {
            DestroyChild();
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.Main);
            NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
        }
        else
        {
            if (a == "UpgradePowerBtn")
            {
                b.SwitchTab(0);
            }
            else
            {
                if (a == "NewFeaturesBtn")
                {
                    b.SwitchTab(1);
                }
            }
        }
    }
    
    public virtual void  DestroyChild()
    {
        if (c_cheats != null)
        {
            c_cheats.Destroy();
            c_cheats = null;
        }
        if (c_newFeatures != null)
        {
            c_newFeatures.Destroy();
            c_newFeatures = null;
        }
    }
    
    public virtual void  on_HxBecomeStrong_Init(Notification e)
    {
        if (!"Init".Equals(Reflect.field(e.data, "EventThingsName")))
        {
            return;
        }
        featuresNameArr = Reflect.field(e.data, "EventParam");
    }
    
    private void  SwitchTab(int id)
    {
        string a = "9_0001_btn_orange_b";
        string b = "9_0001_btn_orange_a";
        int c = id;
        if (c == 0)
        {
            // Clicking the tab that is already active returns early, so its panel is not rebuilt.
            if (tabState == 0)
            {
                return;
            }
            tabState = 0;
            if (c_newFeatures != null)
            {
                c_newFeatures.Destroy();
                c_newFeatures = null;
            }
            c_cheats = new C_Cheats();
            c_cheats.Build(Msger, transform, Viewer.gameObject.transform);
            // Sprite a marks the inactive tab and b the active one; the text colour follows, grey
            // for inactive and white for active.
            Viewer.NewFeaturesBtnSprite.spriteName = a;
            Viewer.NewFeaturesBtnText.color = Color.grey;
            Viewer.UpgradePowerBtnSprite.spriteName = b;
            Viewer.UpgradePowerBtnText.color = Color.white;
        }
        else
        {
            if (c == 1)
            {
                if (tabState == 1)
                {
                    return;
                }
                tabState = 1;
                if (c_cheats != null)
                {
                    c_cheats.Destroy();
                    c_cheats = null;
                }
                c_newFeatures = new C_CheatsFeatures();
                c_newFeatures.Build(Msger, transform, Viewer.gameObject.transform);
                Viewer.UpgradePowerBtnSprite.spriteName = a;
                Viewer.UpgradePowerBtnText.color = Color.grey;
                Viewer.NewFeaturesBtnSprite.spriteName = b;
                Viewer.NewFeaturesBtnText.color = Color.white;
                // Sent after Build so the new features panel can fill its list from the cached
                // names.
                Msger.PostNotification(this, "CheatsFeaturesInit", featuresNameArr);
            }
        }
    }
    
    public virtual void  on_HxPlayer_Info(Notification e)
    {
        object a = e.data;
        object b = Reflect.field(a, "EventParam");
        object c = Reflect.field(b, "Money");
        object d = Reflect.field(b, "Gold");
        object f = Reflect.field(b, "Exploit");
        // The field names differ from the labels: Exploit feeds Reputation, Gold feeds Diamond and
        // Money feeds Money.
        Viewer.Reputation.text = f + (string.Empty);
        Viewer.Diamond.text = d + (string.Empty);
        Viewer.Money.text = c + (string.Empty);
    }

}
