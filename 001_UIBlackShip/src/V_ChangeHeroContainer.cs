/*
 * Holds the change-hero panel's hide trigger, a UITableMy, the scroll view object, six color-named
 * group transforms (Gold, Red, Orange, Purple, Green, Blue) and a HeroIconItem transform.
 */
using System;

[System.Serializable]
public class V_ChangeHeroContainer : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger ChangeHeroHideClickEvent;
    public UITableMy UiTable;
    public UnityEngine.GameObject ScrollViewObj;
    public UnityEngine.Transform GoldHero;
    public UnityEngine.Transform RedHero;
    public UnityEngine.Transform OrangeHero;
    public UnityEngine.Transform PurpleHero;
    public UnityEngine.Transform GreenHero;
    public UnityEngine.Transform BlueHero;
    public UnityEngine.Transform HeroIconItem;

    public virtual void Main()
    {
    }

}
