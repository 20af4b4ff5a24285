/*
 * Drives one hero icon in a gather list. Start wires the icon's click to on_click. SetHeroIconInfo
 * fills the icon from a dynamic record and stores the hero id and a clickable flag. A click does
 * anything only after SetHeroIconInfo has marked the hero clickable. It then posts the hero id on
 * the local Msger and an event record on the default center.
 */
using System;
using UnityEngine;
using StringBuilder=System.Text.StringBuilder;
[Serializable]
public class M_GatherHeroItem : MonoBehaviour
{
	public V_HeroIconItem Viewer;
	
	public NotificationCenter Msger;
	
	private string heroId;
	
	private bool heroStatus;
	
	public virtual void  AddEvent()
	{
		Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
	}
	
	public virtual void  Start()
	{
		AddEvent();
	}
	
	/// <summary>
	/// Returns the world position (not the local one) of the click target's transform.
	/// </summary>
	public virtual Vector3 getHeadPos()
	{
		return Viewer.IconClickEvent.transform.position;
	}
	
	public virtual void  on_click(MVCPassObject _v)
	{
		M_GatherHeroItem self = this;
		// The heroStatus field is false until SetHeroIconInfo runs, and stays false for locked
		// heroes, so those clicks are ignored.
		if ("IconClick" == _v.name && heroStatus)
		{
			// Two notifications go out: GatherHeroIconClick with the bare id on this item's Msger,
			// and a main_on_event record through sendMessage on the default center.
			Msger.PostNotification(this, "GatherHeroIconClick", heroId);
			self.sendMessage(heroId, "GatherHero", "UIGatherHero", "GatherHeroDetailInfo");
		}
	}
	
	public virtual void  SetActive(bool _active)
	{
		Viewer.active = _active;
	}
	
	private void  SetItemGrey(bool flag)
	{
		if (flag)
		{
			Viewer.SetGrey.ChangeGrey();
		}
		else
		{
			Viewer.SetGrey.ResetColor();
		}
	}
	
	public virtual void  SetPosition(Vector3 _pos)
	{
		Viewer.transform.localPosition = _pos;
	}
	
	public virtual void  SetParentView(Transform _parentView)
	{
		Viewer.transform.parent = _parentView;
	}
	
	public virtual void  SetHeroIconInfo(object _param)
	{
		M_GatherHeroItem self = this;
		// Coerce casts the dynamic field to string, and the same Coordinate value feeds both the
		// head sprite and the button's normal sprite.
		Viewer.HeroName.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "HeroName"), typeof(string));
		Viewer.HeroSkillsLabel.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Occupation"), typeof(string));
		Viewer.HeroHeadBmpSprite.spriteName = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Coordinate"), typeof(string));
		Viewer.HeadBtn.normalSprite = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Coordinate"), typeof(string));
		string quality = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Quality"), typeof(string));
		// Only the exact value "Gold" picks the gold card background; any other quality, including
		// null, falls to the other card.
		if ("Gold" == quality)
		{
			Viewer.BgSprite.spriteName = "t_0002_jincard";
		}
		else
		{
			Viewer.BgSprite.spriteName = "t_0009_othercard";
		}
		Viewer.HeadBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(quality);
		// This local shadows the heroStatus field. It drives three things: stars, lock, and buy
		// marker.
		int heroStatus = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "HeroStatus"));
		// Fills the first heroStatus of three stars. For example, 2 lights stars 0 and 1 and
		// leaves star 2 empty, while -1 or -2 leave all three empty.
		for (int i = 0; i < 3; i++)
		{
			if (i < heroStatus)
			{
				Viewer.HeroStarSprite[i].spriteName = "b_0002_bigstar";
			}
			else
			{
				Viewer.HeroStarSprite[i].spriteName = "b_0001_bigstar2";
			}
		}
		if (!Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsEquip")))
		{
			Viewer.IsEquipLabel.text = String.Empty;
		}
		else
		{
			Viewer.IsEquipLabel.text = "已上阵";
		}
		Viewer.CanBuyObj.active = false;
		// Status -2 means locked: the lock is shown, the icon greyed, and clicks disabled. Every
		// other value unlocks it.
		if (- 2 == heroStatus)
		{
			self.heroStatus = false;
			Viewer.LockObj.active = true;
			self.SetItemGrey(true);
		}
		else
		{
			self.heroStatus = true;
			Viewer.LockObj.active = false;
			self.SetItemGrey(false);
		}
		// Status -1 shows the buy marker while leaving the icon clickable and ungreyed.
		if (- 1 == heroStatus)
		{
			Viewer.CanBuyObj.active = true;
		}
		else
		{
			Viewer.CanBuyObj.active = false;
		}
		if (Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsGather")))
		{
			Viewer.IsGatherObj.active = true;
		}
		else
		{
			Viewer.IsGatherObj.active = false;
		}
		int starLv = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "StrengthLev"));
		// Only a positive strengthen level is shown, as "+N" (3 gives "+3"); zero or negative
		// clears the label.
		if (0 < starLv)
		{
			Viewer.StrengthenLv.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("+", (object) starLv);
		}
		else
		{
			Viewer.StrengthenLv.text = String.Empty;
		}
		// The id is stored last; on_click sends it, so a click before any SetHeroIconInfo sends
		// nothing because the flag is still false.
		self.heroId = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "SampleId"), typeof(string));
	}
	
	/// <summary>
	/// Packs the click into a record with EventType, EventNode, EventFrom, EventThingsName and
	/// EventParam, posted as main_on_event via AsynPostNotification.
	/// </summary>
	private void  sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		object dyn = new haxe.lang.DynamicObject();
		Reflect.setField(dyn, "EventType", "click");
		Reflect.setField(dyn, "EventNode", _node);
		Reflect.setField(dyn, "EventFrom", _from);
		Reflect.setField(dyn, "EventThingsName", _thingsName);
		Reflect.setField(dyn, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", dyn);
	}
}
