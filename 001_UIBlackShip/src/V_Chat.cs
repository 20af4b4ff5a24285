/*
 * Holds serialized references for the chat screen: close, send and add-friend triggers, tab
 * triggers and labels, inputs for message, private-chat name and friend name, private-chat
 * controls and panels, the ChatItem_Left, ChatItem_right and FriendItem transforms, the list
 * parent, a scroll view and a show toggle.
 */
using System;

[System.Serializable]
public class V_Chat : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger CloseBtn;
    public MVCEventTrigger SendBtn;
    public MVCEventTrigger AddFriendBtn;
    /// <summary>
    /// TabBtns and TabLabel are separate arrays whose lengths are not checked against each other
    /// here.
    /// </summary>
    public MVCEventTrigger[] TabBtns;
    public UILabel[] TabLabel;
    public UILabel ChannelName;
    public UnityEngine.Transform SelectEffect;
    public UIInput ChatInput;
    public UIInput PrivateChatName;
    public UIInput FriendName;
    public MVCEventTrigger PrivateChatBg;
    public MVCEventTrigger PrivateChatConfirm;

    public UnityEngine.GameObject PrivateChat;
    public UnityEngine.GameObject ChatDown;
    public UnityEngine.GameObject FriendDown;

    public UnityEngine.Transform ChatItem_Left;
    public UnityEngine.Transform ChatItem_right;
    public UnityEngine.Transform FriendItem;
    public UnityEngine.Transform ParentList;
    public UIScrollView scrollview;
    public UIToggle ShowChat;
}
