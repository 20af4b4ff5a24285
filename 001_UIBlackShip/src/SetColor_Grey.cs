/*
 * Tints a list of widgets blue and disables a list of buttons, or tints them white and re-enables
 * the buttons.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class SetColor_Grey : UnityEngine.MonoBehaviour
{
    public UIWidget[] GreyList = null;
    public UIButton[] ButtonList = null;

    public virtual void ChangeGrey()
    {
        SetColor_Grey self = this;
        self.setColor(UnityEngine.Color.blue, false);
    }

    public virtual void ResetColor()
    {
        SetColor_Grey self = this;
        self.setColor(UnityEngine.Color.white, true);
    }

    private void setColor(UnityEngine.Color _color, bool _buttonEnabled)
    {
        UIWidget widget = null;
        UIButton button = null;
        int i = default(int);
        // The toggle order mirrors itself: greying disables buttons first and resetting enables
        // them last, so the tint is always written while the buttons are off.
        if (!_buttonEnabled)
        {
            i = 0;
            // An empty array simply skips its loop.
            for (; i < Extensions.get_length((System.Array)this.ButtonList); i++)
            {
                button = this.ButtonList[i];
                button.enabled = _buttonEnabled;
            }
        }
        i = 0;
        for (; i < Extensions.get_length((System.Array)this.GreyList); i++)
        {
            widget = this.GreyList[i];
            widget.color = _color;
        }
        if (_buttonEnabled)
        {
            i = 0;
            for (; i < Extensions.get_length((System.Array)this.ButtonList); i++)
            {
                button = this.ButtonList[i];
                button.enabled = _buttonEnabled;
            }
        }
    }
}
