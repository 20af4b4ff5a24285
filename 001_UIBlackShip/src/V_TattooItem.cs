/*
 * Holds the references for one tattoo list entry: icon and select triggers, icon, name, count,
 * level and activation labels, and a sell toggle.
 */
using UnityEngine;

public class V_TattooItem : MonoBehaviour
{
	public MVCEventTrigger IconClickEvent;
	public MVCEventTrigger SelectTattooClickEvent;

    public UISprite TattooIconSprite;
	public UIButton TattooIconBtn;
	public UILabel TattooName;
	public UILabel TattooNum;
	public UILabel TattooLevel;
	public UILabel Activate;
    /// <summary>
    /// Toggle and section object for marking this entry for sale; the section can be hidden when
    /// selling is not offered.
    /// </summary>
    public UIToggle TattooSellToggle;
    public GameObject TattooSellSectionObj;
}
