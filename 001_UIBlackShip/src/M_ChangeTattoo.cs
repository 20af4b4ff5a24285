/*
 * Builds the column of tattoo rows for a tattoo-change panel. Start hooks the hide button,
 * registers on_HxChangeTattooInit on the default center and posts ChangeTattooCreateDone on Msger.
 * An init notification whose EventThingsName is ChangeTattooInit passes its EventParam array to
 * SetTattoos, which instantiates one row per entry, wraps it in a C_ChangeTattooItem and keeps it
 * in iconItemList.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeTattoo : MonoBehaviour{

	public V_ChangeTattoo Viewer;
	public NotificationCenter Msger;
	private ArrayList iconItemList;
	public M_ChangeTattoo (){
		iconItemList =  new ArrayList();
	}
	public virtual void  AddEvent (){
		Viewer.ChangeEquipHideClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"HideClick")));
		// Registered by method name, so the handler must keep this name; it filters on
		// EventThingsName itself.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChangeTattooInit"); ;
		Msger.PostNotification(this,"ChangeTattooCreateDone");
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  on_click (MVCPassObject _v){
		if(( (string) "HideClick" == _v.name )){
			Msger.PostNotification(this,"ChangeTattooHideClickEvent");
		}
	}
	private void  on_HxChangeTattooInit (Notification e){
		M_ChangeTattoo self = (M_ChangeTattoo)this;
		object _event = Reflect.field(e.data, "EventThingsName");
		if(RuntimeServices.EqualityOperator( _event, (object)("ChangeTattooInit") )){
			self.SetTattoos(Reflect.field(e.data, "EventParam"));
		}
	}
	/// <summary>
	/// Each call adds new rows after any built earlier; none are removed here.
	/// </summary>
	private void  SetTattoos (object _equips){
		C_ChangeTattooItem _iconItem = null;
		UnityEngine.Transform trans;
		int _length = HxArray.getLength((Array)((Array)_equips));
		for (int i = (int)0;((int)(i) < (int)(_length));i++){
			trans = ((UnityEngine.Transform) UnityEngine.Object.Instantiate(Viewer.EquipItem)) as UnityEngine.Transform;
			trans.parent = Viewer.EquipItemGroupObj;
			// Same spacing as the equipment list: i 0 at y 240, i 1 at 80, i 2 at -80.
			trans.localPosition = new UnityEngine.Vector3((float)0, (float)(240 - i * 160), (float)0);
			trans.localScale = new UnityEngine.Vector3((float)1, (float)1, (float)1);
			_iconItem = new C_ChangeTattooItem();
			_iconItem.Build(Msger, trans.gameObject, this.transform);
			_iconItem.SetItemInfo(HxArray.getChildByIndex((Array)((Array)_equips), i));
			iconItemList.Add(_iconItem);
		}
	}
}
