/*
 * Drives the gem washing panel: clicks on buttons and rune slots become "main_on_event" requests
 * built by sendMessage, and the "On_HxGemWashInit" replies redraw the panel. Start calls AddEvent,
 * which wires every click and registers both observers before it announces the prefab with
 * "CreatePerfabDone". Replies are routed by their EventThingsName. Rune data runs through the
 * gemWashInit coroutine, the gem list goes to a C_GemWashList built on first use, and a chosen gem
 * fills the icon and text fields. The list object is held in c_list and released by
 * GemWashListHideEvent, which gemWashInit also calls on every refresh.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GemWash : UnityEngine.MonoBehaviour
{

	public V_GemWash Viewer;

	public NotificationCenter Msger;

	private int selectIndex;

	/// <summary>
	/// List panel built on the first "GemWashAddList" reply; null while no list is shown.
	/// </summary>
	private C_GemWashList c_list;

	public virtual void AddEvent()
	{
		Viewer.CloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
		Viewer.CloseTipsClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseTipsClick")));
		Viewer.InstructionClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstructionClick")));
		Viewer.AddClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AddClick")));
		Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
		Viewer.WashBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "WashBtnClick")));
		Viewer.BagClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BagClick")));
		// Each of the six rune slots gets a toggle handler and an icon handler. The tag is the
		// name plus the slot number, e.g. "RuneIconClick2" for slot 2, and the handlers match it
		// back to a 1-based Index.
		for (int i = 0; i < 6; i++)
		{
			Viewer.RuneTogglesEvent[i].onClick.Add(new EventDelegate(this, "on_runeTogglesClick", new MVCPassObject(this, RuntimeServices.op_Addition("RuneTogglesClick", i))));
			Viewer.RuneIconClickEvent[i].onClick.Add(new EventDelegate(this, "on_RuneIconClick", new MVCPassObject(this, RuntimeServices.op_Addition("RuneIconClick", i))));
		}
		Msger.AddObserver(this, "GemWashListHideEvent");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemWashInit");
		// Posted last, after both observers exist, with "c_gemWash" as data.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_gemWash");
	}

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void Destroy()
	{
		if (!RuntimeServices.EqualityOperator(null, c_list))
		{
			c_list.Destroy();
		}
	}

	public virtual void on_click(MVCPassObject _v)
	{
		M_GemWash mGemWash = this;
		if ("CloseBtnClick" == _v.name)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.GUID_BLACK);
		}
		else
		{
			// Clicking the empty add slot and clicking the chosen gem icon both send the same
			// WashAdd request to the gem panel.
			if ("AddClick" == _v.name)
			{
				mGemWash.sendMessage(null, "GemPanel", "UIGemPanel", "WashAdd");
			}
			else
			{
				if ("IconClick" == _v.name)
				{
					mGemWash.sendMessage(null, "GemPanel", "UIGemPanel", "WashAdd");
				}
				else
				{
					if ("CloseTipsClick" == _v.name)
					{
						Viewer.InstructionPanel.active = false;
					}
					else
					{
						if ("InstructionClick" == _v.name)
						{
							if (Viewer.InstructionPanel.active)
							{
								Viewer.InstructionPanel.active = false;
							}
							else
							{
								Viewer.InstructionPanel.active = true;
							}
						}
						else
						{
							if ("WashBtnClick" == _v.name)
							{
								mGemWash.sendMessage(Viewer.UseGoldToggle.value, "GemSuccinct", "UIGemSuccinct", "Succinct");
							}
							else
							{
								if ("BagClick" == _v.name)
								{
									mGemWash.sendMessage("Gem", "Menu", "UIMenuBagFrame", "Show");
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Finds the clicked icon from its tag, sends its 1-based Index as a SelectFu request and plays
	/// the widening animation for that count. For example "RuneIconClick2" sends Index 3 and calls
	/// playAnimation(3).
	/// </summary>
	private void on_RuneIconClick(MVCPassObject _v)
	{
		M_GemWash mGemWash = this;
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		for (int i = 0; i < 6; i++)
		{
			if (RuntimeServices.op_Addition("RuneIconClick", i) == _v.name)
			{
				Reflect.setField(dynamicObject, "Index", i + 1);
				mGemWash.sendMessage(dynamicObject, "GemSuccinct", "UIGemSuccinct", "SelectFu");
				mGemWash.playAnimation((int)(i + 1));
				return;
			}
		}
	}

	/// <summary>
	/// Same lookup as on_RuneIconClick, but it only sends the SelectFu request and plays no
	/// animation.
	/// </summary>
	private void on_runeTogglesClick(MVCPassObject _v)
	{
		M_GemWash mGemWash = this;
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		for (int i = 0; i < 6; i++)
		{
			if (RuntimeServices.op_Addition("RuneTogglesClick", i) == _v.name)
			{
				Reflect.setField(dynamicObject, "Index", i + 1);
				mGemWash.sendMessage(dynamicObject, "GemSuccinct", "UIGemSuccinct", "SelectFu");
				return;
			}
		}
	}

	/// <summary>
	/// Destroys the list panel and clears c_list, so the next "GemWashAddList" reply builds a new
	/// one. With no list it does nothing, which lets gemWashInit call it with null.
	/// </summary>
	private void GemWashListHideEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, c_list))
		{
			c_list.Destroy();
			c_list = ((C_GemWashList)null);
		}
	}

	/// <summary>
	/// "ValueInit" and "SelectFu" both restart the gemWashInit coroutine, "GemWashAddList" fills
	/// the list and "SelectGem" fills the chosen gem; any other name is ignored.
	/// </summary>
	private void On_HxGemWashInit(Notification e)
	{
		M_GemWash mGemWash = this;
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "ValueInit"))
		{
			StartCoroutine_Auto(mGemWash.gemWashInit(Reflect.field(e.data, "EventParam")));
		}
		else
		{
			if (RuntimeServices.EqualityOperator(obj, "SelectFu"))
			{
				StartCoroutine_Auto(mGemWash.gemWashInit(Reflect.field(e.data, "EventParam")));
			}
			else
			{
				if (RuntimeServices.EqualityOperator(obj, "GemWashAddList"))
				{
					mGemWash.gemWashListInit(Reflect.field(e.data, "EventParam"));
				}
				else
				{
					if (RuntimeServices.EqualityOperator(obj, "SelectGem"))
					{
						mGemWash.selectGemInit(Reflect.field(e.data, "EventParam"));
					}
				}
			}
		}
	}

	/// <summary>
	/// Swaps the add placeholder for the gem icon and copies Map, Value, ValueMap, Scope, Name and
	/// Copper into the view; Scope and Copper get a color-tagged label prefix.
	/// </summary>
	private void selectGemInit(object _param)
	{
		Viewer.AddObj.active = false;
		Viewer.IconObj.active = true;
		Viewer.IconSprite.spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Map"));
		Viewer.IconButton.normalSprite = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Map"));
		Viewer.GemBouns.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Value"));
		Viewer.GemProperty.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "ValueMap"));
		Viewer.GemWashScope.text = RuntimeServices.op_Addition("[ffff00]洗炼范围：[ff0000]", Reflect.field(_param, "Scope"));
		Viewer.GemName.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Name"));
		Viewer.WashCost.text = RuntimeServices.op_Addition("[ffff00]消耗金币：[ffffff]", Reflect.field(_param, "Copper"));
		if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsPerfect")))
		{
			Viewer.IsPerfectEffect.active = true;
		}
		else
		{
			Viewer.IsPerfectEffect.active = false;
		}
		selectIndex = RuntimeServices.UnboxInt32(Reflect.field(_param, "Index"));
	}

	/// <summary>
	/// Builds the list once with the shared Msger, then refreshes it with the Gems array of each
	/// reply.
	/// </summary>
	private void gemWashListInit(object _param)
	{
		if (RuntimeServices.EqualityOperator(null, c_list))
		{
			c_list = new C_GemWashList();
			c_list.Build(Msger);
		}
		c_list.SetInfo(Reflect.field(_param, "Gems"));
	}

	/// <summary>
	/// Coroutine that redraws the rune slots from Fu, moves the selection marker and closes the
	/// list. It then fills the six number labels from Values, waiting 0.8 seconds first when
	/// Animation is true.
	/// </summary>
	private System.Collections.IEnumerator gemWashInit(object _param)
	{
		object fu = Reflect.field(_param, "Fu");
		Viewer.UseGoldLabel.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("自动使用[ff0000]", Reflect.field(_param, "Gold")), "钻石[ffffff]购买锁定符");
		int SelectFuIndex = RuntimeServices.UnboxInt32(Reflect.field(_param, "SelectFuIndex"));
		object b = fu;
		if (!(b is Array))
			b = RuntimeServices.Coerce(b, typeof(Array));
		int length = HxArray.getLength((Array)b);
		object itemInfo = null;
		int value = 0;
		// Widget slots 1 to 5 show Fu entries 0 to 4; slot 0 is not touched here. An Amount above
		// zero shows "x" plus the count and hides the none marker. Otherwise the marker shows and
		// the label is cleared.
		for (int i = 1; i < 6; i++)
		{
			object d = fu;
			if (!(d is Array))
				d = RuntimeServices.Coerce(d, typeof(Array));
			itemInfo = HxArray.getChildByIndex((Array)d, i - 1);
			Viewer.RuneIcons[i].spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(itemInfo, "Map"));
			value = RuntimeServices.UnboxInt32(Reflect.field(itemInfo, "Amount"));
			if (0 < value)
			{
				Viewer.RuneNoneObjs[i].active = false;
				Viewer.RuneNumLabels[i].text = RuntimeServices.op_Addition("x", value);
			}
			else
			{
				Viewer.RuneNoneObjs[i].active = true;
				Viewer.RuneNumLabels[i].text = string.Empty;
			}
		}
		// SelectFuIndex is 1-based, so index 1 puts the marker on icon 0.
		Viewer.SelectRuneObj.position = Viewer.RuneIconClickEvent[SelectFuIndex - 1].transform.position;
		GemWashListHideEvent(null);
		bool animation = RuntimeServices.UnboxBoolean(Reflect.field(_param, "Animation"));
		// With animation, a copy of EffectShow is parented to the viewer and both number rows are
		// cleared before the wait. Without it only AnimationNums is cleared, so AnimationNum2s
		// keeps its earlier text wherever the loop below does not overwrite it.
		if (animation)
		{
			UnityEngine.Transform effect = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Viewer.EffectShow);
			effect.parent = Viewer.transform;
			Viewer.Animation.active = true;
			cleanMultipNum(true);
			yield return new UnityEngine.WaitForSeconds(0.8f);
		}
		else
		{
			cleanMultipNum(false);
		}
		object listNumData = Reflect.field(_param, "Values");
		int listNum = default(int);
		int j = 0;
		while (j < 6)
		{
			object f = listNumData;
			if (!(f is Array))
				f = RuntimeServices.Coerce(f, typeof(Array));
			listNum = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)f, j));
			// Numbers below 10 get a leading zero: 7 shows "07", while 12 shows "12".
			if (listNum < 10)
				Viewer.AnimationNums[j].text = RuntimeServices.op_Addition("0", listNum);
			else
				Viewer.AnimationNums[j].text = listNum.ToString();
			// With SelectFuIndex 1, all six multiplier labels are cleared. Otherwise slots below
			// SelectFuIndex show "×" and the index, but only when animating, and slots from the
			// index up are cleared. For example, SelectFuIndex 3 puts "×3" in slots 0 to 2.
			if (1 == SelectFuIndex)
			{
				Viewer.AnimationNum2s[j].text = string.Empty;
			}
			else
			{
				if (j < SelectFuIndex)
				{
					if (animation)
						Viewer.AnimationNum2s[j].text = RuntimeServices.op_Addition("×", SelectFuIndex);
				}
				else
				{
					Viewer.AnimationNum2s[j].text = string.Empty;
				}
			}
			j++;
		}
		Viewer.Animation.active = false;
	}

	private void cleanMultipNum(bool flag)
	{
		for (int i = 0; i < 6; i++)
		{
			Viewer.AnimationNums[i].text = string.Empty;
			if (flag)
				Viewer.AnimationNum2s[i].text = string.Empty;
		}
	}

	/// <summary>
	/// Sets both background widths to 106 per rune, then plays the show animations for counts 2 to
	/// 6; e.g. 3 gives width 318. A count of 1 resets both widths to 0 and plays nothing. Any other
	/// count keeps 106 times its value, also without animation.
	/// </summary>
	private void playAnimation(int _num)
	{
		UIWidget uIWidget = Viewer.NodeBgtopSprite;
		UIWidget uIWidget2= Viewer.NodeBgButSprite;
		int num = (int)(106 * _num);
		uIWidget2.width =num;
		uIWidget.width = num;
		int num2 = _num;
		if (num2 == 1)
		{
			UIWidget uIWidget3 = Viewer.NodeBgtopSprite;
			UIWidget uIWidget4 = Viewer.NodeBgButSprite;
			num2 = 0;
			uIWidget4.width = num2;
			uIWidget3.width = num2;
		}
		else
		{
			switch (num2)
			{
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
				Viewer.NodeBgtop.animation.Play("GemWashAnimationUpShow");
				Viewer.NodeBgBut.animation.Play("GemWashAnimationDownShow");
				break;
			}
		}
	}

	/// <summary>
	/// Wraps a request as a "click" event holding the target node, source panel, action name and
	/// parameter, and posts it as "main_on_event" on the default center.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
}
