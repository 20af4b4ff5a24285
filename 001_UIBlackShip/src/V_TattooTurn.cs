/*
 * Holds the scene references for a tattoo exchange screen. It has close, coin-exchange and
 * gem-exchange triggers, a scrolled tattoo list and a detail section.
 */
using UnityEngine;

public class V_TattooTurn : MonoBehaviour
{
	public MVCEventTrigger CloseBtnClickEvent;
    public UILabel GemPoint;
	public Transform LeftArray;
	public Transform RightArray;
	/// <summary>
	/// Dark overlays for the coin and gem points, kept apart from the GemPoint label.
	/// </summary>
	public Transform CoinPointDark;
	public Transform GemPointDark;
	public MVCEventTrigger CoinExchangeTattooEvent;
	public MVCEventTrigger GemExchangeTattooEvent;
	
	public Transform TattooListPanel;
	public Transform TattooList;
	public UIScrollView ScrollView;
	public Transform DetailInfomation;
	
	public UISprite TattooIcon;
    public UILabel TattooName;
    public UILabel TattooDescription;
    public UILabel TattooProperty;
}
