/*
 * Fills one gang member row from a dynamic record and, when its icon is clicked, reports that
 * member through the notification center it was given. SetMsger has to run before a click can be
 * handled, because it stores that center and hooks the icon trigger to on_click. SetInfo caches
 * the name, id, self flag and total contribution that on_click later packs into the posted
 * payload. SetPosition only places the row inside its parent.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class GangMemberItem : MonoBehaviour
{
	public NotificationCenter Msger;
	public UISprite HeroIcon;
	public UIButton IconButton;
	public UILabel HeroLv;
	public UILabel HeroPosition;
	public UILabel HeroName;
	public	UILabel  JinRiGongXian;
	
	public	UILabel  ZongGongXian;
	
	public	UILabel  LateLogin;
	public 	MVCEventTrigger IconClickEvent;
	
	private string heroName;
	
	private string heroId;
	
	private bool isMyself;
	
	private int devote;
	
	public virtual void SetMsger (NotificationCenter _msger)
	{
		this.Msger = _msger;
		// on_click is registered by name, and the tag IconClick passed here is the value on_click
		// checks before posting anything.
		this.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
	}

	public virtual void SetInfo (object _param)
	{
		// The sprite and the button's normal sprite get the same gender-based name, so the icon
		// keeps that art when the button returns to its normal state.
		this.HeroIcon.spriteName = UtilTools.GetSpriteNameByGender(RuntimeServices.UnboxInt32(Reflect.field(_param, "Gender")));
		this.IconButton.normalSprite = UtilTools.GetSpriteNameByGender(RuntimeServices.UnboxInt32(Reflect.field(_param, "Gender")));
		this.HeroLv.text = RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "Level"));
		this.HeroPosition.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Ocupation"));
		
		this.heroName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Name"));
		this.HeroName.text = this.heroName;
		
		int todayDevote = RuntimeServices.UnboxInt32(Reflect.field(_param, "TodayDevote"));
		
		int allDevote = RuntimeServices.UnboxInt32(Reflect.field(_param, "AllDevote"));
		
		this.JinRiGongXian.text = RuntimeServices.op_Addition("今日贡献：", todayDevote);
		
		this.ZongGongXian.text = RuntimeServices.op_Addition("总贡献：", allDevote);
		
		this.LateLogin.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "LoginTime"));
		
		this.heroId = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "PlayerId"));
		
		this.isMyself = RuntimeServices.UnboxBoolean(Reflect.field(_param, "Myself"));
		
		// The total contribution, which already holds today's. It is passed on as Devote when the
		// icon is clicked.
		this.devote = allDevote;
	}

	public virtual void SetPosition (Vector3 _pos)
	{
		base.transform.localPosition = _pos;
	}

	private void on_click (MVCPassObject _v)
	{
		// Clicking your own row posts nothing. Only a click tagged IconClick on another member's
		// row sends memberoIconClick with Name, Id and Devote.
		if ("IconClick" == _v.name && !isMyself)
		{
			DynamicObject _param = new DynamicObject();
			Reflect.setField(_param, "Name", heroName);
			Reflect.setField(_param, "Id", heroId);
			Reflect.setField(_param, "Devote", devote);
			Msger.PostNotification(this, "memberoIconClick", _param);
		}
	}
}
