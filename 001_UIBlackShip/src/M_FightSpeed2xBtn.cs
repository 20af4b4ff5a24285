/*
 * Toggles the fight double-speed button. Init registers the click and applies the starting state.
 * Each click flips isClicked, swaps the button sprites to match and posts
 * "on_SpeedFightAnimationOnOff" with no data.
 */
using System;
using UnityEngine;


[Serializable]
public class M_FightSpeed2xBtn : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_FightSpeed2xBtn Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;

    //-----------------------------------------------
    public bool isClicked;
    //初始化
    public virtual void Init(bool _isClicked)
    {
        Viewer.SpeedBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SpeedBtn")));
        // Set before CheckBtnClick so that the first sprite shows the passed state.
        isClicked = _isClicked;
        CheckBtnClick();
    }
    public virtual void on_click(MVCPassObject e)
    {
        if (e.name == "SpeedBtn")
        {
            if (isClicked)
                isClicked = false;
            else
                isClicked = true;
            CheckBtnClick();
            NotificationCenter.DefaultCenter().PostNotification(this, "on_SpeedFightAnimationOnOff");
        }
    }

    /// <summary>
    /// Sets both the shown sprite and the button's normal sprite, so the button keeps the matching
    /// image when it returns to its normal state.
    /// </summary>
    public virtual void CheckBtnClick()
    {
        if (isClicked)
        {
            Viewer.SpeedBtnSprite.spriteName = "bu_0001_x2-2";
            Viewer.SpeedBtnUIButton.normalSprite = "bu_0001_x2-2";
        }
        else
        {
            Viewer.SpeedBtnSprite.spriteName = "bu_0000_x2-1";
            Viewer.SpeedBtnUIButton.normalSprite = "bu_0000_x2-1";
        }
    }
}
