/*
 * Holds the references for one tattoo exchange entry: icon, state, name, gem cost and level, with
 * exchange and detail triggers.
 */
using UnityEngine;

public class V_TattooTurnItem : MonoBehaviour
{
   public UISprite Icon;
   public UILabel ActiveState;
   public UILabel Name;
   public UILabel CostGem;
   public MVCEventTrigger ExchangeBtnClick;
   public MVCEventTrigger DetailInfoClick;
	public UILabel Level;
}
