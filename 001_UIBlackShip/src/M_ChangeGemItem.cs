/*
 * Shows one gem in a gem list and lets the player socket it. SetInfo fills the sprite, name,
 * property lines, maximum and perfect marker from a gem record and stores its index. The fill-in
 * button sends that index to the gem panel as a Wear event through the default center, then posts
 * CloseGemList on Msger.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeGemItem : MonoBehaviour{

	public V_ChangeGemItem Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Index from the last SetInfo call; it is what the Wear request identifies the gem by.
	/// </summary>
	private int GemIndex;
	public virtual void  AddEvent (){
		Viewer.FillInBtnClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"FillInBtnClick")));
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  on_click (MVCPassObject _v){
		M_ChangeGemItem self = (M_ChangeGemItem)this;
		if(( (string) "FillInBtnClick" == _v.name )){
			DynamicObject param = new DynamicObject();
			Reflect.setField(param, "Index", GemIndex);
			// Sent before CloseGemList is posted, so the wear request is queued first.
			self.sendMessage(param,  "GemPanel",  "UIGemPanel",  "Wear");
			Msger.PostNotification(this,"CloseGemList");
		}
		else {
			if(( (string) "GemBonusClick" == _v.name )){
			}
		}
	}
	/// <summary>
	/// Moves the view's transform, which can differ from this component's own transform.
	/// </summary>
	public virtual void  SetPosition (UnityEngine.Vector3 _pos){
		this.Viewer.transform.localPosition = _pos;
	}
	public virtual void  SetInfo (object _param){
		object _gemIcon = Reflect.field(_param, "Map");
		Viewer.GemSprite.spriteName =  (string)_gemIcon;
		object _gemName = Reflect.field(_param, "Name");
		Viewer.GemName.text =  (string)_gemName;
		GemIndex =  (RuntimeServices.UnboxInt32(Reflect.field(_param, "Index")));
		object _gemTypeOut = Reflect.field(_param, "GemType");
		string _gemType =  (string)_gemTypeOut;
		string _gemProperty = null;
		string _gemProperty2 = null;
		// GemType picks a short and a long label prefix; e.g. ATTACK with GemValue 30 yields
		// "攻*30" and "攻击：+30". A type outside the four cases leaves both prefixes null.
		switch(_gemType){
			case  "ATTACK" :
				{
					_gemProperty =  "攻*";
					_gemProperty2 =  "攻击：+";
				}
				break;
			case  "HEALTH" :
				{
					_gemProperty =  "血*";
					_gemProperty2 =  "生命：+";
				}
				break;
			case  "SPEED" :
				{
					_gemProperty =  "速*";
					_gemProperty2 =  "速度：+";
				}
				break;
			case  "ARMOR" :
				{
					_gemProperty =  "防*";
					_gemProperty2 =  "防御：+";
				}
				break;
		}
		int _gemValue = RuntimeServices.UnboxInt32(Reflect.field(_param, "GemValue"));
		Viewer.GemProperty.text = (string)(RuntimeServices.op_Addition(_gemProperty, (object)(_gemValue) ));
		Viewer.GemProperty2.text = (string)(RuntimeServices.op_Addition(_gemProperty2, (object)(_gemValue) ));
		// MaxValue is turned into text with ToString, so a missing field fails here; e.g. 100
		// gives "[最大值：100]".
		string _maxVal = Reflect.field(_param, "MaxValue").ToString();
		Viewer.GemMax.text = (string)(RuntimeServices.op_Addition((object)(RuntimeServices.op_Addition("[最大值：", (object)(_maxVal) )),  "]"));
		if(RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsPerfect"))){
			this.Viewer.PerfectGem.active = true;
		}
		else {
			this.Viewer.PerfectGem.active = false;
		}
	}
	private void  sendMessage (object _param, string _node, string _from, string _thingsName){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType",  "click");
		Reflect.setField(data, "EventNode", _node);
		Reflect.setField(data, "EventFrom", _from);
		Reflect.setField(data, "EventThingsName", _thingsName);
		Reflect.setField(data, "EventParam", _param);
		// Posts with AsynPostNotification, unlike the other senders in these panels, which use
		// PostNotification.
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", data);
	}
}
