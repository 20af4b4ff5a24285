/*
 * ViewBase holder for ItemsBtn and ItemsNode arrays, a contents transform, a description block
 * with its button, and a UITableMy.
 */
using System;

[System.Serializable]
public class V_Cheats : ViewBase
{
    public MVCEventTrigger[] ItemsBtn;
    public UnityEngine.Transform[] ItemsNode;
    public UnityEngine.Transform Contents;

    //攻略的文字
    public UILabel Des;
    public UILabel DesBtnText;
    public UISprite DesBg;
    public UnityEngine.Transform DesBtnObj;
    public MVCEventTrigger DesBtn;

    public UITableMy ItemTable;

    public override void Awake()
    {
        base.Awake();
    }
}
