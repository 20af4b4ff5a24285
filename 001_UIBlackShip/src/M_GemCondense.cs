/*
 * Runs a panel that spends pills to raise a condense level. AddEvent wires five buttons, registers
 * on_HxTianMing_Init on the default center, and only then posts CreatePerfabDone, so the observer
 * is in place before that announcement. The init handler fills the labels and progress bar and
 * stores totalPill. Plus and Reduce keep the typed count within 0..totalPill, and Condense
 * validates the count before sending an Upgrade request.
 */
using System;
using UnityEngine;
using StringBuilder=System.Text.StringBuilder;
[Serializable]
public class M_GemCondense : MonoBehaviour
{
	public V_GemCondense Viewer;
	
	public NotificationCenter Msger;
	
	/// <summary>
	/// Pill count owned, set only by on_HxTianMing_Init; it is 0 until then.
	/// </summary>
	private int totalPill;
	
	/// <summary>
	/// Pill count to spend, always re-read from the input text before use so typed values count.
	/// </summary>
	private int usedPill;
	
	public virtual void  AddEvent()
	{
		Viewer.CloseBtnClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
		Viewer.PillIconClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PillIconClick")));
		Viewer.Plus.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Plus")));
		Viewer.Reduce.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Reduce")));
		Viewer.Condense.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Condense")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_Init");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}
	
	public virtual void  Start()
	{
		AddEvent();
	}
	
	private void  on_click(MVCPassObject _v)
	{
		M_GemCondense self = this;
		if ("CloseBtnClick" == _v.name)
		{
			// Closing asks the default center to destroy the pop-up identified by
			// WIN_ID.UITianMingPop.
			NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.UITianMingPop);
		}
		else
		{
			if ("PillIconClick" == _v.name)
			{
				self.sendMessage(null, "TianMing", "UITianMing", "CheckInfo");
			}
			else
			{
				if ("Plus" == _v.name)
				{
					// int.Parse throws a FormatException on empty or non-numeric text. For
					// example, with total 5, an input of 3 becomes 4, 5 stays 5, and 9 is clamped
					// to 5.
					usedPill = int.Parse(Viewer.UsedPillInput.text);
					if (usedPill < totalPill)
					{
						usedPill++;
						Viewer.UsedPillInput.text = usedPill.ToString();
					}
					else
					{
						usedPill = totalPill;
						Viewer.UsedPillInput.text = usedPill.ToString();
					}
				}
				else
				{
					if ("Reduce" == _v.name)
					{
						usedPill = int.Parse(Viewer.UsedPillInput.text);
						// Lowers the count only inside 1..total. An input of 0 or below is left
						// unchanged; above the total it is clamped, so 9 with total 5 becomes 5.
						if (usedPill > 0 && usedPill <= totalPill)
						{
							usedPill--;
							Viewer.UsedPillInput.text = usedPill.ToString();
						}
						else
						{
							if (usedPill > totalPill)
							{
								usedPill = totalPill;
								Viewer.UsedPillInput.text = usedPill.ToString();
							}
						}
					}
					else
					{
						if ("Condense" == _v.name)
						{
							object dyn = new haxe.lang.DynamicObject();
							usedPill = int.Parse(Viewer.UsedPillInput.text);
							// A count above the total shows a tip and resets the input to "0".
							// Otherwise the count is sent as field num in an Upgrade event.
							if (usedPill > totalPill)
							{
								NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]使用的凝练丹数量大于拥有的数量，请重新输入！");
								Viewer.UsedPillInput.text = "0";
							}
							else
							{
								Reflect.setField(dyn, "num", usedPill);
								self.sendMessage(dyn, "TianMing", "UITianMing", "Upgrade");
							}
						}
					}
				}
			}
		}
	}
	
	private void  on_HxTianMing_Init(Notification e)
	{
		object param = Reflect.field(e.data, "EventParam");
		// Level text wraps the Level field between two fixed label strings.
		Viewer.Level.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("当前凝练等级：", Reflect.field(param, "Level")), "级");
		Viewer.CurrentProperty.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("当前等级：宝石属性效果+", Reflect.field(param, "CurGemPro"));
		Viewer.NextProperty.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("下一等级：宝石属性效果+", Reflect.field(param, "NextGemPro"));
		// ToString means the handler throws if CurPro or MaxPro is missing; these are also parsed
		// below for the bar.
		string curPro = Reflect.field(param, "CurPro").ToString();
		string MaxPro = Reflect.field(param, "MaxPro").ToString();
		Viewer.ExpPercent.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(curPro, "/"), MaxPro);
		totalPill = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(param, "CurTM"));
		Viewer.CurrentPill.text = totalPill.ToString();
		((UIProgressBar) Viewer.ExpValue).value = float.Parse(curPro) / float.Parse(MaxPro);
		// Writes the previous usedPill (0 on first init) back to the input and parses it again, so
		// a re-init keeps the last count.
		Viewer.UsedPillInput.text = usedPill.ToString();
		usedPill = int.Parse(Viewer.UsedPillInput.text);
		// At level 70 the progress and next-level texts are replaced with fixed messages,
		// overwriting what was set above.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(param, "Level"), 70))
		{
			Viewer.ExpPercent.text = "等级已达最大值";
			Viewer.NextProperty.text = "凝练等级已达最大值";
		}
	}
	
	/// <summary>
	/// Same event record as in the item classes, but posted through PostNotification rather than
	/// AsynPostNotification.
	/// </summary>
	private void  sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		object dyn = new haxe.lang.DynamicObject();
		Reflect.setField(dyn, "EventType", "click");
		Reflect.setField(dyn, "EventNode", _node);
		Reflect.setField(dyn, "EventFrom", _from);
		Reflect.setField(dyn, "EventThingsName", _thingsName);
		Reflect.setField(dyn, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dyn);
	}
}
