/*
 * Holds one chat row: an icon trigger, sprite and button, VIP, name and content labels, and a
 * content background.
 */
using System;

[System.Serializable]
public class V_ChatItem : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger IconBtn;
    public UISprite Icon;
    public UIButton IconButton;
    public UILabel Vip;
    public UILabel Name;
    public UILabel Content;
    public UISprite ContentBg;
}
