/*
 * Handles clicks on an NGUI label's url-tagged text. The link under the last touch point is either
 * opened externally or, for chat labels, turned into a notification on the default
 * NotificationCenter.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class LabelURLClick : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// 1 opens links with Application.OpenURL, 2 treats them as chat links; other values ignore
    /// clicks.
    /// </summary>
    public int type = 1;

    public virtual void OnClick()
    {
        LabelURLClick self = this;
        UILabel label = this.GetComponent<UILabel>();
        if (label != (UnityEngine.Object)null)
        {
            string url = label.GetUrlAtPosition(UICamera.lastHit.point);
            if (!string.IsNullOrEmpty(url))
            {
                if (this.type == 1)
                {
                    UnityEngine.Application.OpenURL(url);
                }
                else
                {
                    if (this.type == 2)
                    {
                        self.chatLabelClick(url);
                    }
                }
            }
        }
    }

    private void chatLabelClick(string _info)
    {
        // The first comma-separated field must parse as an integer or int.Parse throws. "1,..."
        // posts viewPlayerInfo, and any other number posts a Chat_Link_Clicked click event; both
        // carry the whole unsplit string.
        string[] parts = _info.Split(new char[]{','});
        int linkType = int.Parse(parts[0]);
        if (linkType == 1)
        {
            DynamicObject playerData = new DynamicObject();
            Reflect.setField(playerData, "type", "chat");
            Reflect.setField(playerData, "param", _info);
            NotificationCenter.DefaultCenter().PostNotification(this, "viewPlayerInfo", playerData);
        }
        else
        {
            DynamicObject eventData = new DynamicObject();
            Reflect.setField(eventData, "EventType", "click");
            Reflect.setField(eventData, "EventNode", "Chat_Page");
            Reflect.setField(eventData, "EventThingsName", "Chat_Link_Clicked");
            Reflect.setField(eventData, "EventFrom", "UIChat_Page");
            Reflect.setField(eventData, "EventParam", _info);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
        }
    }
}
