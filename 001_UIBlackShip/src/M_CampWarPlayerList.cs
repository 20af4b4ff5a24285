/*
 * Drives one camp-war player list panel: Start wires the hide, low and high buttons to on_click
 * and then announces creation on Msger. A click either posts a hide notification or sends a
 * camp-specific low/high level request to the main event channel, and restyles the two buttons so
 * the chosen one is bright. SetInfo fills the list from a player array, reusing row transforms
 * kept in listTrans across calls and parking rows it does not need.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_CampWarPlayerList : MonoBehaviour{

	public V_CampWarPlayerList Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Camp 2 selects the Justice event names and the boat2 icon; any other value selects Heroic
	/// and boat1.
	/// </summary>
	private int campType = 2;
	/// <summary>
	/// Row transforms created by SetInfo, kept so later calls reuse them instead of instantiating
	/// again.
	/// </summary>
	private ArrayList listTrans;
	public M_CampWarPlayerList (){
		campType = 2;
		listTrans =  new ArrayList();
	}
	public virtual void  AddEvent (){
		Viewer.HideClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"HideClick")));
		Viewer.LowClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"LowClick")));
		Viewer.HighClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"HighClick")));
		// Posted after the listeners are added, so a receiver can act on the panel right away.
		Msger.PostNotification(this,"CampWarPlayerListCreate");
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  Destroy (){
	}
	public virtual void  SetCampType (int _type){
		campType = _type;
	}
	public virtual void  on_click (MVCPassObject _v){
		M_CampWarPlayerList self = (M_CampWarPlayerList)this;
		if(( (string) "HideClick" == _v.name )){
			self.SetBtnSprite(true);
			Msger.PostNotification(this,"CampWarPlayerListHideEvent");
		}
		else {
			if(( (string) "LowClick" == _v.name )){
				// The same button sends a different event name depending on camp, e.g. campType 2
				// gives JusticeLowLv and 1 gives HeroicLowLv.
				if(( (int) 2 == campType )){
					self.sendMessage(true, "WarCamp", "UIWarCamp", "JusticeLowLv");
				}
				else {
					self.sendMessage(true, "WarCamp", "UIWarCamp", "HeroicLowLv");
				}
				self.SetBtnSprite(true);
			}
			else {
				if(( (string) "HighClick" == _v.name )){
					if(( (int) 2 == campType )){
						self.sendMessage(true, "WarCamp", "UIWarCamp", "JusticeHighLv");
					}
					else {
						self.sendMessage(true, "WarCamp", "UIWarCamp", "HeroicHighLv");
					}
					self.SetBtnSprite(false);
				}
			}
		}
	}
	/// <summary>
	/// The selected button gets white and the other a greyish tint; both the sprite colour and the
	/// UIButton defaultColor are set so the tint survives hover changes.
	/// </summary>
	private void  SetBtnSprite (bool _low){
		if(_low){
			this.Viewer.LowBtnSprite.color = new UnityEngine.Color((float)1, (float)1, (float)1);
			this.Viewer.LowBtnUiButton.defaultColor = new UnityEngine.Color((float)1, (float)1, (float)1);
			this.Viewer.HighBtnSprite.color = new UnityEngine.Color(0.61960787f, 0.5803922f, 0.61960787f);
			this.Viewer.HighBtnUiButton.defaultColor = new UnityEngine.Color(0.61960787f, 0.5803922f, 0.61960787f);
		}
		else {
			this.Viewer.HighBtnSprite.color = new UnityEngine.Color((float)1, (float)1, (float)1);
			this.Viewer.HighBtnUiButton.defaultColor = new UnityEngine.Color((float)1, (float)1, (float)1);
			this.Viewer.LowBtnSprite.color = new UnityEngine.Color(0.61960787f, 0.5803922f, 0.61960787f);
			this.Viewer.LowBtnUiButton.defaultColor = new UnityEngine.Color(0.61960787f, 0.5803922f, 0.61960787f);
		}
	}
	public virtual void  SetInfo (object _param){
		if(( (int) 2 == campType )){
			Viewer.CampIcon.spriteName = "zy_0003_boat2";
		}
		else {
			Viewer.CampIcon.spriteName = "zy_0004_boat1";
		}
		object _list = Reflect.field(_param, "Players");
		UnityEngine.Transform trans = null;
		// _length is the new player count and _listCount the rows already built; rows up to
		// _listCount are reused and the rest instantiated.
		int _length = HxArray.getLength((Array)(object)(Array)_list);
		int _listCount = listTrans.Count;
		for (int i = (int)0;((int)(i) < (int)(_length));i++){
			if(( (int) i < (int)_listCount )){
				trans = listTrans[(int)(int)(i)] as UnityEngine.Transform;
			}
			else {
				trans = (UnityEngine.Transform) UnityEngine.Object.Instantiate(Viewer.CampWarPlayerListItem);
				trans.parent = Viewer.PlayerListView;
				trans.localScale = new UnityEngine.Vector3((float)1, (float)1, (float)1);
				listTrans.Add(trans);
			}
			// Rows stack 50 units apart from y 102: i 0 gives 102, i 1 gives 52, i 2 gives 2.
			trans.localPosition = new UnityEngine.Vector3((float)- 1, (float)(102 - 50 * i), (float)0);
			UILabel _Name = ((CampWarPlayerListItem)trans.GetComponent<CampWarPlayerListItem>()).Name;
			string __Name = string.Empty;
			// Adding the element to an empty string turns whatever the array holds into label
			// text.
			_Name.text =  (string)(RuntimeServices.op_Addition(__Name, (object)HxArray.getChildByIndex((Array)(object)(Array)_list, i)));
		}
		// When the list shrinks, e.g. 5 rows and 3 players, rows 3 and 4 are moved to 1000,1000
		// rather than destroyed, so a later longer list can reuse them.
		if(( (int) _length < (int)_listCount )){
			for (int j = (int)_length;((int)(j) < (int)(_listCount));j++){
				trans = listTrans[(int)(int)(j)] as UnityEngine.Transform;
				trans.localPosition = new UnityEngine.Vector3((float)1000, (float)1000, (float)0);
			}
		}
	}
	/// <summary>
	/// Builds the click payload for main_on_event on the default center; on_click always passes
	/// true as the param.
	/// </summary>
	private void  sendMessage (object param, string _node, string _form, string ThingsName){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType",  "click");
		Reflect.setField(data, "EventNode", _node);
		Reflect.setField(data, "EventFrom", _form);
		Reflect.setField(data, "EventThingsName", ThingsName);
		Reflect.setField(data, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}
