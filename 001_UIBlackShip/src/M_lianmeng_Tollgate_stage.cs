/*
 * Shows one stage card and handles its flag activation. SetInfo resets every indicator, colours
 * difficulties by earned stars, hides those beyond the maximum, greys a locked card and switches
 * lock, flag and activation markers, storing GateId, activation and completion for on_click. The
 * flag button posts an asynchronous Activation event only when the chapter is complete and not yet
 * active; otherwise it, like the background button, shows a tip.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_lianmeng_Tollgate_stage : UnityEngine.MonoBehaviour
{
	public V_lianmeng_Tollgate_stage Viewer;

	public NotificationCenter Msger;

	private string ChapterId;

	private bool IsActive;

	private bool ChapterIsComplete;

	private Vector2[] FlagLocation;

	public GameObject InfoBoxShowPos;

	/// <summary>
	/// Colours for earned easy, ordinary and mengyan labels; unearned ones are set grey in SetInfo.
	/// </summary>
	private Color easyColor;

	private Color normalColor;

	private Color hardColor;

	public M_lianmeng_Tollgate_stage()
	{
		this.ChapterId = string.Empty;
		this.FlagLocation = new Vector2[]{new Vector2(368, 54), new Vector2(368, 0)};
		this.easyColor = new Color(0, 1, 0);
		this.normalColor = new Color(0, 0.81960785f, 0.93333334f);
		this.hardColor = new Color(1, 0, 1);
	}

	public virtual void  Start()
	{
		// The pass name FlagGangBtnClic is what on_click compares against, so both must change
		// together.
		Viewer.FlagGangBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FlagGangBtnClic")));
		Viewer.bgGangBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "bg_button")));
	}

	public virtual void  on_click(MVCPassObject _v)
	{
		haxe.lang.DynamicObject deDetail = new haxe.lang.DynamicObject();
		if ("FlagGangBtnClic" == _v.name)
		{
			if (!ChapterIsComplete)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]您未通关不能激活联盟旗帜!");
			}
			else if (IsActive)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]您已激活该关卡的联盟旗帜!");
			}
			else
			{
				Reflect.setField(deDetail, "EventType", "click");
				Reflect.setField(deDetail, "EventNode", "TongPanel");
				Reflect.setField(deDetail, "EventFrom", "UIWeiMing");
				Reflect.setField(deDetail, "EventThingsName", "Activation");
				Reflect.setField(deDetail, "EventParam", ChapterId);
				NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", deDetail);
			}
		}
		else if (!ChapterIsComplete)
		{
			// The background button never sends an event; it shows the same tips, and nothing when
			// the chapter is complete but not active.
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]您未通关不能激活联盟旗帜!");
		}
		else if (IsActive)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]您已激活该关卡的联盟旗帜!");
		}
	}

	public virtual void  SetInfo(object _param)
	{
		haxe.lang.DynamicObject Dec = (haxe.lang.DynamicObject)(Reflect.field(_param, "Des"));
		int MaxValue;
		MaxValue = default(int);
		int CurrentValue;
		CurrentValue = default(int);
		int ActivationValue;
		ActivationValue = default(int);
		ChapterId = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "GateId")));
		CurrentValue = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_param, "CurrentStar"))));
		MaxValue = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_param, "MaxStar"))));
		ActivationValue = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_param, "Activation"))));
		// Every indicator is reset first so a repeated call starts from one state: three
		// difficulty labels visible and grey, flag icon blue, grey effect cleared, optional
		// markers hidden.
		Viewer.ordinary.gameObject.SetActive(true);
		Viewer.mengyan.gameObject.SetActive(true);
		Viewer.easy.gameObject.SetActive(true);
		Viewer.flagIcon.color = new Color(0, 0, 1);
		Viewer.easy.color = new Color(0.6117647f, 0.6117647f, 0.6117647f);
		Viewer.ordinary.color = new Color(0.6117647f, 0.6117647f, 0.6117647f);
		Viewer.mengyan.color = new Color(0.6117647f, 0.6117647f, 0.6117647f);
		Viewer.TurnGrey.ResetColor();
		Viewer.Activate_num.active = false;
		Viewer.people_name.active = false;
		Viewer.bg_name.active = false;
		Viewer.easyPass.active = false;
		Viewer.ordinaryPass.active = false;
		Viewer.mengyanPass.active = false;
		Viewer.Speed.active = false;
		// Stars light difficulties cumulatively: 2 colours easy and ordinary and shows their pass
		// marks; 0 or above 3 leaves all grey.
		if (CurrentValue == 1)
		{
			Viewer.easy.color = easyColor;
			Viewer.easyPass.active = true;
		}
		else if (CurrentValue == 2)
		{
			Viewer.easy.color = easyColor;
			Viewer.ordinary.color = normalColor;
			Viewer.easyPass.active = true;
			Viewer.ordinaryPass.active = true;
		}
		else if (CurrentValue == 3)
		{
			Viewer.easy.color = easyColor;
			Viewer.ordinary.color = normalColor;
			Viewer.mengyan.color = hardColor;
			Viewer.easyPass.active = true;
			Viewer.ordinaryPass.active = true;
			Viewer.mengyanPass.active = true;
		}
		// A maximum of 1 hides ordinary and mengyan, 2 hides mengyan; e.g. CurrentStar 2 with
		// MaxStar 3 leaves mengyan visible but grey, shows Lock and sets starValue to 2/3.
		if (MaxValue == 1)
		{
			Viewer.ordinary.gameObject.SetActive(false);
			Viewer.mengyan.gameObject.SetActive(false);
		}
		else if (MaxValue == 2)
		{
			Viewer.mengyan.gameObject.SetActive(false);
		}
		if (global::Boo.Lang.Runtime.RuntimeServices.ToBool((Reflect.field(_param, "IsLock"))))
		{
			Viewer.TurnGrey.ChangeGrey();
		}
		// IsActive is set only when stars reach the maximum and Activation is 0 or 1; otherwise it
		// keeps its previous value.
		if (CurrentValue != MaxValue)
		{
			Viewer.Lock.active = true;
			Viewer.Speed.active = false;
			Viewer.Click_flag.active = false;
			Viewer.Finish_click.active = false;
		}
		else
		{
			Viewer.Lock.active = false;
			if (ActivationValue == 0)
			{
				IsActive = false;
				Viewer.Speed.active = false;
				Viewer.Finish_click.active = false;
				Viewer.Click_flag.active = true;
			}
			else if (ActivationValue == 1)
			{
				IsActive = true;
				Viewer.flagIcon.color = new Color(1, 1, 1);
				Viewer.Click_flag.active = false;
			}
		}
		// ActivationValue is reused for the Des count; a count above 0 later shows Activate_num,
		// Finish_click and Speed even when stars fall short of the maximum.
		ActivationValue = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(Dec, "count"))));
		Viewer.Activate_num.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(Dec, "count")), "人");
		// ChapterIsComplete comes from IsComplete, not from the star totals, and is what on_click
		// checks first.
		ChapterIsComplete = (bool)(global::Boo.Lang.Runtime.RuntimeServices.UnboxBoolean((Reflect.field(_param, "IsComplete"))));
		Viewer.bg.spriteName = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "MapName")));
		Viewer.bg_button.normalSprite = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "MapName")));
		Viewer.Name.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "Name")));
		Viewer.starValue.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)CurrentValue), "/"), ((object)MaxValue));
		Viewer.people_name.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(Dec, "des2")));
		Viewer.Speed.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(Dec, "des3")));
		Viewer.people_name.active = true;
		if (ActivationValue > 0)
		{
			Viewer.Activate_num.active = true;
			Viewer.Finish_click.active = true;
			Viewer.Speed.active = true;
		}
		// bg_name appears only when des2 gave people_name non-empty text.
		if (!string.IsNullOrEmpty(Viewer.people_name.text))
		{
			Viewer.bg_name.active = true;
		}
	}
}
