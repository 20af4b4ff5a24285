/*
 * Builds the column of equipment rows for an equipment-change panel. Start hooks the hide button
 * and registers on the default notification center, then posts ChangeEquipCreateDone on Msger.
 * When an init notification with EventThingsName ChangeEquipInit arrives, its EventParam array
 * becomes one instantiated row per entry, each wrapped in a C_ChangeEquipItem and kept in
 * iconItemList.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeEquipContainer : MonoBehaviour{

	public V_ChangeEquipContainer Viewer;
	public NotificationCenter Msger;
	private ArrayList iconItemList;
	public M_ChangeEquipContainer (){
		iconItemList =  new ArrayList();
	}
	public virtual void  AddEvent (){
		Viewer.ChangeEquipHideClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"HideClick")));
		// The method is found by name, so on_ChangeEquipInit must keep this exact name; it still
		// ignores notifications whose EventThingsName differs.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ChangeEquipInit"); ;
		Msger.PostNotification(this,"ChangeEquipCreateDone");
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  on_click (MVCPassObject _v){
		if(( (string) "HideClick" == _v.name )){
			Msger.PostNotification(this,"ChangeEquipHideClickEvent");
		}
	}
	private void  on_ChangeEquipInit (Notification e){
		M_ChangeEquipContainer self = (M_ChangeEquipContainer)this;
		object _event = Reflect.field(e.data, "EventThingsName");
		if(RuntimeServices.EqualityOperator( _event, (object)("ChangeEquipInit") )){
			self.SetEquips(Reflect.field(e.data, "EventParam"));
		}
	}
	/// <summary>
	/// Each call instantiates fresh rows and appends them to iconItemList; nothing here removes
	/// rows from an earlier call.
	/// </summary>
	private void  SetEquips (object _equips){
		C_ChangeEquipItem _iconItem = null;
		UnityEngine.Transform trans;
		int _length = HxArray.getLength((Array)((Array)_equips));
		for (int i = (int)0;((int)(i) < (int)(_length));i++){
			trans = ((UnityEngine.Transform) UnityEngine.Object.Instantiate(Viewer.EquipItem)) as UnityEngine.Transform;
			trans.parent = Viewer.EquipItemGroupObj;
			// Rows sit 160 apart from y 240: i 0 gives 240, i 1 gives 80, i 2 gives -80.
			trans.localPosition = new UnityEngine.Vector3((float)0, (float)(240 - i * 160), (float)0);
			trans.localScale = new UnityEngine.Vector3((float)1, (float)1, (float)1);
			_iconItem = new C_ChangeEquipItem();
			_iconItem.Build(Msger, trans.gameObject, this.transform);
			_iconItem.SetEquipItemInfo(HxArray.getChildByIndex((Array)((Array)_equips), i));
			iconItemList.Add(_iconItem);
		}
	}
}
