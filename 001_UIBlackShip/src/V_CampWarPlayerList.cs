/*
 * Holds the camp war player list: hide, low and high triggers with their sprites and buttons, a
 * camp icon, the list view and the list item transform.
 */
using System;

[System.Serializable]
public class V_CampWarPlayerList : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger LowClickEvent;
    public MVCEventTrigger HighClickEvent;
    public UISprite LowBtnSprite;
    public UISprite HighBtnSprite;
    public UIButton LowBtnUiButton;
    public UIButton HighBtnUiButton;
    public UISprite CampIcon;
    //排行榜子列表
    public UnityEngine.Transform PlayerListView;
    public UnityEngine.Transform CampWarPlayerListItem;

    public virtual void Main()
    {
    }

}
