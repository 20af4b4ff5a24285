/*
 * One hero card in the bag. SetData copies a dynamic record into the labels and sprites and keeps
 * its sample id, and on_click reports that id as a HeroIcon event. The bag uses
 * ShowHideSellSelect, getSelectState and getSampleId to build its sell list.
 */
using haxe.lang;
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_ToyHeroItem : MonoBehaviour
{
	public V_ToyHeroItem Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Set by SetData and null until then; clicks and the sell list both read it.
	/// </summary>
	private string sampleId;

	public M_ToyHeroItem()
	{
	}

	public virtual void SetData(DynamicObject _info)
	{
		M_ToyHeroItem m_ToyHeroItem = this;
		object sampleIdObj = Reflect.field(_info, "SampleId");
		if (!(sampleIdObj is string))
		{
			sampleIdObj = RuntimeServices.Coerce(sampleIdObj, typeof(string));
		}
		m_ToyHeroItem.sampleId = (string)sampleIdObj;
		object heroNameObj = Reflect.field(_info, "HeroName");
		if (!(heroNameObj is string))
		{
			heroNameObj = RuntimeServices.Coerce(heroNameObj, typeof(string));
		}
		Viewer.HeroName.text = (string)heroNameObj;
		Viewer.HeroNum.text = Reflect.field(_info, "Count").ToString();
		object occupationObj = Reflect.field(_info, "Occupation");
		if (!(occupationObj is string))
		{
			occupationObj = RuntimeServices.Coerce(occupationObj, typeof(string));
		}
		Viewer.HeroCarrer.text = (string)occupationObj;
		// Coordinate supplies the sprite name for both the head image and the head button.
		object headSpriteObj = Reflect.field(_info, "Coordinate");
		if (!(headSpriteObj is string))
		{
			headSpriteObj = RuntimeServices.Coerce(headSpriteObj, typeof(string));
		}
		Viewer.HeroHeadBmpSprite.spriteName = (string)headSpriteObj;
		object headBtnSpriteObj = Reflect.field(_info, "Coordinate");
		if (!(headBtnSpriteObj is string))
		{
			headBtnSpriteObj = RuntimeServices.Coerce(headBtnSpriteObj, typeof(string));
		}
		Viewer.HeadBtn.normalSprite = (string)headBtnSpriteObj;
		object qualityObj = Reflect.field(_info, "Quality");
		if (!(qualityObj is string))
		{
			qualityObj = RuntimeServices.Coerce(qualityObj, typeof(string));
		}
		string mapName = (string)qualityObj;
		// Only Quality "Gold" gets the gold card background; every other value gets the common
		// one. The border sprite is chosen by UtilTools from the same value.
		if ("Gold" == mapName)
		{
			Viewer.BgSprite.spriteName = "t_0002_jincard";
		}
		else
		{
			Viewer.BgSprite.spriteName = "t_0009_othercard";
		}
		Viewer.HeadBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(mapName);
		// Each SetData call adds another listener to the icon button.
		Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
	}

	public virtual void on_click(MVCPassObject e)
	{
		DynamicObject o = new DynamicObject();
		Reflect.setField(o, "EventType", "click");
		Reflect.setField(o, "EventNode", "Toy");
		Reflect.setField(o, "EventFrom", "UIToy");
		Reflect.setField(o, "EventParam", sampleId);
		Reflect.setField(o, "EventThingsName", "HeroIcon");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", o);
	}

	public virtual void ShowHideSellSelect(bool _state)
	{
		((Component)Viewer.SelectState).gameObject.SetActive(_state);
	}

	/// <summary>
	/// Reads the select box value; the bag checks this only in its submit pass.
	/// </summary>
	public virtual bool getSelectState()
	{
		return Viewer.SelectState.value;
	}

	public virtual string getSampleId()
	{
		return sampleId;
	}
}
