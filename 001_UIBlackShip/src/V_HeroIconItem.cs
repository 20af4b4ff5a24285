/*
 * A plain MonoBehaviour that holds one icon entry's inspector-set widgets: three click triggers,
 * sprites, labels, GameObjects, a UIButton and a SetGrey. Outside code drives all of them. Main
 * does nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class V_HeroIconItem :MonoBehaviour
{
	public MVCEventTrigger IconClickEvent;
	public MVCEventTrigger ReplaceClickEvent;
	public UILabel ReplaceBtnLabel;
	public MVCEventTrigger InfoClickEvent;
	public UISprite BgSprite;
	public UISprite HeroHeadBmpSprite;
	public UISprite HeadBorderSprite;
	public UILabel HeroSkillsLabel;
	public UIButton HeadBtn;
	/// <summary>
	/// The length of this array comes from the inspector, so code that indexes a star by number
	/// must check Length first.
	/// </summary>
	public UISprite[] HeroStarSprite;
	public UILabel IsEquipLabel;
	public UILabel HeroName;
	public UILabel StrengthenLv;
	public GameObject BtnMenu;
	public GameObject IsGatherObj;
	public GameObject CanBuyObj;
	public GameObject LockObj;
	public SetGrey SetGrey;

	public virtual void Main ()
	{
	}


}
