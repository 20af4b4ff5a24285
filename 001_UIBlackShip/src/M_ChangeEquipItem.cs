/*
 * Shows one equipment row and reports its buttons. SetEquipItemInfo copies an equipment record
 * into the labels and sprites and stores its id, index and sample id. The replace button then
 * posts ChangeEquipSelected with the stored Id and Index on Msger, and the info button sends the
 * sample id to the main event channel as a Des request.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeEquipItem : MonoBehaviour{

	public V_ChangeEquipItem Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// equipId and equipIndex come from the record's nested Identity object and sampleId from
	/// SampleId; all three stay unset until SetEquipItemInfo runs.
	/// </summary>
	private string equipId;
	private int equipIndex;
	private string sampleId;
	public virtual void  AddEvent (){
		Viewer.ReplaceClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"ReplaceClick")));
		Viewer.InfoClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"InfoClickEvent")));
		Msger.AddObserver(this, "HeroIconClickEvent"); ;
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  on_click (MVCPassObject _v){
		M_ChangeEquipItem self = (M_ChangeEquipItem)this;
		// The payload carries the stored Id and Index, so a click before SetEquipItemInfo sends
		// unset values.
		if(( (string) "ReplaceClick" == _v.name )){
			DynamicObject param = new DynamicObject();
			Reflect.setField(param, "Id", equipId);
			Reflect.setField(param, "Index", equipIndex);
			Msger.PostNotification(this,"ChangeEquipSelected", param);
		}
		else {
			if(( (string) "InfoClickEvent" == _v.name )){
				self.sendMessage(sampleId);
			}
		}
	}
	/// <summary>
	/// Target node, form and event name are fixed here; only the parameter varies.
	/// </summary>
	private void  sendMessage (object _param){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType",  "click");
		Reflect.setField(data, "EventNode",  "ManageUI");
		Reflect.setField(data, "EventFrom",  "UIManage");
		Reflect.setField(data, "EventThingsName",  "Des");
		Reflect.setField(data, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
	public virtual void  SetEquipItemInfo (object _param){
		M_ChangeEquipItem self = (M_ChangeEquipItem)this;
		object _equipId = Reflect.field(Reflect.field(_param, "Identity"), "Id");
		self.equipId =  (string)_equipId;
		equipIndex =  (RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_param, "Identity"), "Index")));
		object _sampleId = Reflect.field(_param, "SampleId");
		self.sampleId =  (string)_sampleId;
		object _headMap = Reflect.field(_param, "HeadMap");
		// HeadMap is read twice so the icon sprite and the button's normal sprite show the same
		// image.
		Viewer.IconSprite.spriteName =  (string)_headMap;
		object _headMap2 = Reflect.field(_param, "HeadMap");
		Viewer.IconButton.normalSprite =  (string)_headMap2;
		object _equipType = Reflect.field(_param, "EquipType");
		Viewer.EquipTypeLabel.text =  (string)_equipType;
		// Level is appended to "Lv.", e.g. EquipLevel 12 gives "Lv.12".
		Viewer.EquipLevel.text = (string)(RuntimeServices.op_Addition("Lv.", (object)(Reflect.field(_param, "EquipLevel")) ));
		object _equipProperty = Reflect.field(_param, "EquipProperty");
		Viewer.EquipProperty.text =  (string)_equipProperty;
		object _equipName = Reflect.field(_param, "Name");
		Viewer.EquipName.text =  (string)_equipName;
		// The description is a fixed prefix followed by the EquipType value.
		Viewer.Des.text = (string)RuntimeServices.op_Addition("装备于", (Reflect.field(_param, "EquipType")));
		if(RuntimeServices.UnboxBoolean(Reflect.field(_param, "EquipGem"))){
			Viewer.GemIconObj.active = true;
		}
		else {
			Viewer.GemIconObj.active = false;
		}
		// Combine 0 hides both arrows, 1 shows only the grey arrow, 2 only the coloured one; any
		// other value leaves the arrows as they were.
		int _combineType = RuntimeServices.UnboxInt32(Reflect.field(_param, "Combine"));
		switch(_combineType){
			case 0:
				{
					Viewer.ArrowCombineGrey.active = false;
					Viewer.ArrowCombine.active = false;
				}
				break;
			case 1:
				{
					Viewer.ArrowCombineGrey.active = true;
					Viewer.ArrowCombine.active = false;
				}
				break;
			case 2:
				{
					Viewer.ArrowCombine.active = true;
					Viewer.ArrowCombineGrey.active = false;
				}
				break;
		}
	}
}
