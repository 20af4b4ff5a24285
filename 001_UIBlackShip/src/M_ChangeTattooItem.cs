/*
 * Shows one tattoo row and reports when it is chosen. SetItemInfo copies a tattoo record into the
 * labels and icon and stores the id and index from its Identity object. The replace button then
 * posts ChangeTattooSelected with that Id and Index on Msger.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeTattooItem : MonoBehaviour{

	/// <summary>
	/// The row reuses the equipment row's view type, and only its replace button, icon, level,
	/// property and name fields are used.
	/// </summary>
	public V_ChangeEquipItem Viewer;
	public NotificationCenter Msger;
	private string equipId;
	private int equipIndex;
	public virtual void  AddEvent (){
		Viewer.ReplaceClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"ReplaceClick")));
	}
	public virtual void  Start (){
		AddEvent();
	}
	/// <summary>
	/// Sends the Id and Index stored by SetItemInfo; before that call they are unset.
	/// </summary>
	public virtual void  on_click (MVCPassObject _v){
		if(( (string) "ReplaceClick" == _v.name )){
			DynamicObject param = new DynamicObject();
			Reflect.setField(param, "Id", equipId);
			Reflect.setField(param, "Index", equipIndex);
			Msger.PostNotification(this,"ChangeTattooSelected", param);
		}
		else {
			if(( (string) "GemBonusClick" == _v.name )){
			}
		}
	}
	private void  sendMessage (object _param, string _thingsName){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType",  "click");
		Reflect.setField(data, "EventNode",  "Battle_Array");
		Reflect.setField(data, "EventFrom",  "UIBattle_Array");
		Reflect.setField(data, "EventThingsName", _thingsName);
		Reflect.setField(data, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
	/// <summary>
	/// Id and Index are read from the nested Identity object; level is shown as "Lv." plus the
	/// value, e.g. 3 gives "Lv.3".
	/// </summary>
	public virtual void  SetItemInfo (object _param){
		M_ChangeTattooItem self = (M_ChangeTattooItem)this;
		object _equipId = Reflect.field(Reflect.field(_param, "Identity"), "Id");
		self.equipId =  (string)_equipId;
		equipIndex =  (RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_param, "Identity"), "Index")));
		object _headMap = Reflect.field(_param, "HeadMap");
		Viewer.IconSprite.spriteName =  (string)_headMap;
		Viewer.EquipLevel.text = (string)(RuntimeServices.op_Addition("Lv.", (object)(Reflect.field(_param, "EquipLevel")) ));
		object _equipProperty = Reflect.field(_param, "EquipProperty");
		Viewer.EquipProperty.text =  (string)_equipProperty;
		object _equipName = Reflect.field(_param, "Name");
		Viewer.EquipName.text =  (string)_equipName;
	}
}
