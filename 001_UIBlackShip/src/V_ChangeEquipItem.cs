/*
 * Holds one change-equipment row: replace and info triggers, an icon sprite and button, type,
 * level, property, name, description and gem bonus labels, a gem icon object and two combine arrow
 * objects.
 */
using System;

[System.Serializable]
public class V_ChangeEquipItem : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger ReplaceClickEvent;
    public MVCEventTrigger InfoClickEvent;
    public UISprite IconSprite;
    public UIButton IconButton;
    public UILabel EquipTypeLabel;
    public UILabel EquipLevel;
    public UILabel EquipProperty;
    public UILabel EquipName;
    public UILabel Des;
    public UILabel GemBonusLabel;
    public UnityEngine.GameObject GemIconObj;
    public UnityEngine.GameObject ArrowCombine;
    public UnityEngine.GameObject ArrowCombineGrey;

    public virtual void Main()
    {
    }

}
