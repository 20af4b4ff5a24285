/*
 * Drives a three-tab arena screen. Init hides the main core, wires four buttons, subscribes to
 * player info, opens tab 0, fills the currency labels and posts CreatePerfabDone. on_click maps
 * the Arena, Report and Help buttons to states 0, 1 and 2, and calls SwitchState only when the
 * state changes. SwitchState keeps a single tab controller alive by destroying the other two
 * before building the chosen one on Msger. on_HxPlayer_Info refreshes the currency labels from
 * pushed data, and the Return button posts a main_on_event request instead of changing tabs.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_ArenaTabs : UnityEngine.MonoBehaviour
{
	public V_ArenaTabs Viewer;

	public NotificationCenter Msger;

	public C_Arena c_Arena;

	public C_ArenaHelp c_ArenaHelp;

	public C_ArenaReport c_ArenaReport;

	/// <summary>
	/// Index of the open tab: 0 is arena, 1 is report and 2 is help. on_click compares against it,
	/// so clicking the tab that is already open rebuilds nothing.
	/// </summary>
	public int curState;

	/// <summary>
	/// Sprite name for the highlighted tab button; normalBtn below is the sprite for the other two.
	/// </summary>
	private string pressedBtn = "9_0001_btn_orange_a";

	private string normalBtn = "9_0001_btn_orange_b";

	public M_ArenaTabs()
	{
	}

	public virtual void Init()
	{
		M_ArenaTabs self = this;
		NotificationCenter.DefaultCenter().PostNotification((object)this, "show_hide_maincore", (object)false);
		Viewer.ArenaBtn.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "ArenaBtn")));
		Viewer.ReportBtn.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "ReportBtn")));
		Viewer.ArenaHelpBtn.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "ArenaHelpBtn")));
		Viewer.ReturnBtn.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "ReturnBtn")));
		NotificationCenter.DefaultCenter().AddObserver((object)this, "on_HxPlayer_Info");
		// Init does not set curState. With its default of 0 it agrees with the tab opened here, so
		// a first ArenaBtn click is ignored.
		self.SwitchState(0);
		// These labels start from UtilTools values and are overwritten later by on_HxPlayer_Info.
		// Prefixing an empty string turns the numbers into text.
		Viewer.Reputation.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, (object)UtilTools.GetUserGeste());
		Viewer.Diamond.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, (object)UtilTools.GetUserGold());
		Viewer.Money.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, (object)UtilTools.GetUserCopper());
		// Posted last, after the first tab and the labels are set up.
		NotificationCenter.DefaultCenter().PostNotification((object)this, "CreatePerfabDone");
	}

	/// <summary>
	/// Destroys whichever tab controllers exist. Usually only one is set, because SwitchState nulls
	/// the two it destroys.
	/// </summary>
	public virtual void DestroyChild()
	{
		if (c_Arena != null)
		{
			((ControlBase)c_Arena).Destroy();
		}
		if (c_ArenaHelp != null)
		{
			((ControlBase)c_ArenaHelp).Destroy();
		}
		if (c_ArenaReport != null)
		{
			((ControlBase)c_ArenaReport).Destroy();
		}
	}

	public virtual void on_click(MVCPassObject e)
	{
		M_ArenaTabs self = this;
		string clicked = e.name;
		// evt is created on every click but is filled and posted only for ReturnBtn.
		haxe.lang.DynamicObject evt = new haxe.lang.DynamicObject();
		string btnName = clicked;
		if (btnName == "ArenaBtn")
		{
			if (curState != 0)
			{
				curState = 0;
				self.SwitchState(0);
			}
		}
		else if (btnName == "ReportBtn")
		{
			if (curState != 1)
			{
				curState = 1;
				self.SwitchState(1);
			}
		}
		else if (btnName == "ArenaHelpBtn")
		{
			if (curState != 2)
			{
				curState = 2;
				self.SwitchState(2);
			}
		}
		else if (btnName == "ReturnBtn")
		{
			// Return asks the Menu node of UIAdventure to Show, with no parameter. curState and
			// the open tab are left as they are.
			Reflect.setField((object)evt, "EventFrom", (object)"UIAdventure");
			Reflect.setField((object)evt, "EventNode", (object)"Menu");
			Reflect.setField((object)evt, "EventType", (object)"click");
			Reflect.setField((object)evt, "EventParam", (object)null);
			Reflect.setField((object)evt, "EventThingsName", (object)"Show");
			NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)evt);
		}
	}

	private void SwitchState(int state)
	{
		// All three tab buttons are reset to the normal sprite and grey text first, so only the
		// chosen branch highlights one. A state outside 0 to 2 leaves every button unhighlighted
		// and builds no controller.
		Viewer.ArenaBtnSprite.spriteName = normalBtn;
		Viewer.ReportBtnSprite.spriteName = normalBtn;
		Viewer.ArenaHelpBtnSprite.spriteName = normalBtn;
		((UIWidget)Viewer.ArenaBtnText).color = UnityEngine.Color.grey;
		((UIWidget)Viewer.ReportBtnText).color = UnityEngine.Color.grey;
		((UIWidget)Viewer.ArenaHelpBtnText).color = UnityEngine.Color.grey;
		int tab = state;
		if (tab == 0)
		{
			if (c_ArenaHelp != null)
			{
				((ControlBase)c_ArenaHelp).Destroy();
				c_ArenaHelp = null;
			}
			if (c_ArenaReport != null)
			{
				((ControlBase)c_ArenaReport).Destroy();
				c_ArenaReport = null;
			}
			// Building a new controller needs no destroy here: c_Arena is null on the first call,
			// and the other branches null it when they leave this tab.
			c_Arena = new C_Arena();
			c_Arena.Build(Msger);
			((UIWidget)Viewer.ArenaBtnText).color = UnityEngine.Color.white;
			Viewer.ArenaBtnSprite.spriteName = pressedBtn;
		}
		else if (tab == 1)
		{
			if (c_Arena != null)
			{
				((ControlBase)c_Arena).Destroy();
				c_Arena = null;
			}
			if (c_ArenaHelp != null)
			{
				((ControlBase)c_ArenaHelp).Destroy();
				c_ArenaHelp = null;
			}
			c_ArenaReport = new C_ArenaReport();
			c_ArenaReport.Build(Msger);
			((UIWidget)Viewer.ReportBtnText).color = UnityEngine.Color.white;
			Viewer.ReportBtnSprite.spriteName = pressedBtn;
		}
		else if (tab == 2)
		{
			if (c_Arena != null)
			{
				((ControlBase)c_Arena).Destroy();
				c_Arena = null;
			}
			if (c_ArenaReport != null)
			{
				((ControlBase)c_ArenaReport).Destroy();
				c_ArenaReport = null;
			}
			c_ArenaHelp = new C_ArenaHelp();
			c_ArenaHelp.Build(Msger);
			((UIWidget)Viewer.ArenaHelpBtnText).color = UnityEngine.Color.white;
			Viewer.ArenaHelpBtnSprite.spriteName = pressedBtn;
		}
	}

	/// <summary>
	/// Expects e.data.EventParam to hold Money, Gold and Exploit. Exploit fills Reputation, Gold
	/// fills Diamond and Money fills Money, each turned into text by adding an empty string.
	/// </summary>
	public virtual void on_HxPlayer_Info(Notification e)
	{
		object data = e.data;
		object param = Reflect.@field(data, "EventParam");
		object money = Reflect.@field(param, "Money");
		object gold = Reflect.@field(param, "Gold");
		object exploit = Reflect.@field(param, "Exploit");
		Viewer.Reputation.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(exploit, string.Empty);
		Viewer.Diamond.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(gold, string.Empty);
		Viewer.Money.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(money, string.Empty);
	}
}
