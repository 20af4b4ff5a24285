/*
 * Runs the training-room experience panel. Init subscribes to "on_HxHangUpInfo" on the default
 * center, wires the close, speed-up and reap buttons, and posts an "initInfo" request so an update
 * can fill the view. Updates named Init or UpSpeed go to TrainingInit, which writes efficiency,
 * speed-up count, experience text and bar. RefreshExp and GainExp go to TrainingRefresh, which
 * only updates the experience text and bar. Button clicks post UpSpeed or GainExp requests, or ask
 * Msger to destroy the TrainingRoom controller.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_BlackShipExpMain : MonoBehaviour
{
	public V_BlackShipExpMain Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Subscribes before posting initInfo, so the handler is already registered when a reply comes.
	/// </summary>
	public virtual void Init()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHangUpInfo");
		this.Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtn")));
		this.Viewer.SpeedUpBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SpeedUpBtn")));
		this.Viewer.ReapBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReapBtn")));
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventFrom", "UIHangUp");
		Reflect.setField(eventData, "EventNode", "HangUp");
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventParam", null);
		Reflect.setField(eventData, "EventThingsName", "initInfo");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}

	/// <summary>
	/// Dispatches on EventThingsName and passes the whole notification data on, not only
	/// EventParam. Names other than the four are ignored.
	/// </summary>
	public virtual void on_HxHangUpInfo(Notification e)
	{
		object data = e.data;
		object thingsName = Reflect.field(data, "EventThingsName");
		object eventName = thingsName;
		bool isInit = RuntimeServices.EqualityOperator(eventName, "Init");
		if (isInit)
		{
			M_BlackShipExpMain initTarget = this;
			object initData = data;
			if (!(initData is haxe.lang.DynamicObject))
			{
				initData = RuntimeServices.Coerce(initData, typeof(haxe.lang.DynamicObject));
			}
			initTarget.TrainingInit((haxe.lang.DynamicObject)initData);
		}
		else
		{
			bool isRefreshExp = RuntimeServices.EqualityOperator(eventName, "RefreshExp");
			if (isRefreshExp)
			{
				M_BlackShipExpMain refreshTarget = this;
				object refreshData = data;
				if (!(refreshData is haxe.lang.DynamicObject))
				{
					refreshData = RuntimeServices.Coerce(refreshData, typeof(haxe.lang.DynamicObject));
				}
				refreshTarget.TrainingRefresh((haxe.lang.DynamicObject)refreshData);
			}
			else
			{
				bool isUpSpeed = RuntimeServices.EqualityOperator(eventName, "UpSpeed");
				if (isUpSpeed)
				{
					M_BlackShipExpMain upSpeedTarget = this;
					object upSpeedData = data;
					if (!(upSpeedData is haxe.lang.DynamicObject))
					{
						upSpeedData = RuntimeServices.Coerce(upSpeedData, typeof(haxe.lang.DynamicObject));
					}
					upSpeedTarget.TrainingInit((haxe.lang.DynamicObject)upSpeedData);
				}
				else
				{
					bool isGainExp = RuntimeServices.EqualityOperator(eventName, "GainExp");
					if (isGainExp)
					{
						M_BlackShipExpMain gainTarget = this;
						object gainData = data;
						if (!(gainData is haxe.lang.DynamicObject))
						{
							gainData = RuntimeServices.Coerce(gainData, typeof(haxe.lang.DynamicObject));
						}
						gainTarget.TrainingRefresh((haxe.lang.DynamicObject)gainData);
					}
				}
			}
		}
	}

	/// <summary>
	/// Expects EventParam to hold Efficiency, SpeedNum, CurrentExp and MaxExp. The texts are built
	/// by concatenation, e.g. CurrentExp 40 and MaxExp 100 give "40/100".
	/// </summary>
	private void TrainingInit(haxe.lang.DynamicObject e)
	{
		object eventParam = Reflect.field(e, "EventParam");
		object efficiency = Reflect.field(eventParam, "Efficiency");
		object speedNum = Reflect.field(eventParam, "SpeedNum");
		object currentExp = Reflect.field(eventParam, "CurrentExp");
		object maxExp = Reflect.field(eventParam, "MaxExp");
		string text = RuntimeServices.op_Addition(efficiency, " 经验/分钟");
		this.Viewer.CurExpLabelDes.text = text;
		string text2 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(currentExp, "/"), maxExp);
		this.Viewer.CurExpBarProgressLabel.text = text2;
		string text3 = RuntimeServices.op_Addition("可加速次数: ", speedNum);
		this.Viewer.SpeedUpAmount.text = text3;
		// Bar width comes from UtilTools.getBarScaleData with both experience values unboxed to
		// float and 278 as the third input. The bar's height is kept.
		int barWidth = UtilTools.getBarScaleData(RuntimeServices.UnboxSingle(currentExp), RuntimeServices.UnboxSingle(maxExp), 278);
		((UIWidget)this.Viewer.CurExpBarProgress).SetDimensions(barWidth, ((UIWidget)this.Viewer.CurExpBarProgress).height);
	}

	/// <summary>
	/// Lighter update for RefreshExp and GainExp. Only the experience text and bar change, and
	/// efficiency and the speed-up count keep their last values.
	/// </summary>
	private void TrainingRefresh(haxe.lang.DynamicObject e)
	{
		object eventParam = Reflect.field(e, "EventParam");
		object currentExp = Reflect.field(eventParam, "CurrentExp");
		object maxExp = Reflect.field(eventParam, "MaxExp");
		string text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(currentExp, "/"), maxExp);
		this.Viewer.CurExpBarProgressLabel.text = text;
		int barWidth = UtilTools.getBarScaleData(RuntimeServices.UnboxSingle(currentExp), RuntimeServices.UnboxSingle(maxExp), 278);
		((UIWidget)this.Viewer.CurExpBarProgress).SetDimensions(barWidth, ((UIWidget)this.Viewer.CurExpBarProgress).height);
	}

	/// <summary>
	/// All three buttons share one event object with source UIHangUp, node HangUp and type click,
	/// and the requests carry no EventParam. CloseBtn posts nothing to the default center and only
	/// asks Msger to destroy the TrainingRoom controller.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventFrom", "UIHangUp");
		Reflect.setField(eventData, "EventNode", "HangUp");
		Reflect.setField(eventData, "EventType", "click");
		string name = e.name;
		string clicked = name;
		if (clicked == "CloseBtn")
		{
			this.Msger.PostNotification(this, "on_BlackShipDestroyController", "TrainingRoom");
		}
		else
		{
			bool isSpeedUp = clicked == "SpeedUpBtn";
			if (isSpeedUp)
			{
				// An "UpSpeed" update reaching on_HxHangUpInfo is handled by TrainingInit, so the
				// speed-up count label is rewritten along with the bar.
				Reflect.setField(eventData, "EventThingsName", "UpSpeed");
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			}
			else
			{
				bool isReap = clicked == "ReapBtn";
				if (isReap)
				{
					Reflect.setField(eventData, "EventThingsName", "GainExp");
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				}
			}
		}
	}
}
