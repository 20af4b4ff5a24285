/*
 * ViewBase holder for a scroll node, item content with text and background, a UITableMy and a
 * scroll view.
 */
using System;

[System.Serializable]
public class V_CheatsFeatures : ViewBase
{
    public UnityEngine.Transform ScrollNode;
    public UnityEngine.Transform ItemContent;
    public UITableMy ItemTable;
    public UILabel ItemContentText;
    public UISprite ItemContentBg;
    public UIScrollView ScrollView;

    public override void Awake()
    {
        base.Awake();
    }
}
