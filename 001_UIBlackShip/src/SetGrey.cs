/*
 * Switches a set of widgets and buttons between two states. ChangeGrey tints every GreyList widget
 * blue and disables every ButtonList button. ResetColor restores white and re-enables the buttons.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SetGrey : UnityEngine.MonoBehaviour
{
    public UIWidget[] GreyList;

    public UIButton[] ButtonList;

    public SetGrey()
    {
    }

    public virtual void ChangeGrey()
    {
        this.setColor(UnityEngine.Color.blue, false);
    }

    public virtual void ResetColor()
    {
        this.setColor(UnityEngine.Color.white, true);
    }

    /// <summary>
    /// Buttons are turned off before the tint is applied and turned back on only after the white is
    /// restored. As a result, the widgets are recoloured before any button is enabled again.
    /// </summary>
    private void setColor(UnityEngine.Color _color, bool _buttonEnabled)
    {
        UIWidget item = null;
        UIButton bt = null;
        int i = default(int);
        if (!_buttonEnabled)
        {
            for (i = 0; i < UnityScript.Lang.Extensions.get_length((System.Array)this.ButtonList); i = i + 1)
            {
                bt = this.ButtonList[i];
                bt.enabled = _buttonEnabled;
            }
        }

        for (i = 0; i < UnityScript.Lang.Extensions.get_length((System.Array)this.GreyList); i = i + 1)
        {
            item = this.GreyList[i];
            item.color = _color;
        }

        if (_buttonEnabled)
        {
            for (i = 0; i < UnityScript.Lang.Extensions.get_length((System.Array)this.ButtonList); i = i + 1)
            {
                bt = this.ButtonList[i];
                bt.enabled = _buttonEnabled;
            }
        }
    }
}
