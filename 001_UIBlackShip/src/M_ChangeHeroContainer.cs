/*
 * Fills the hero-change panel with hero icons grouped by six rarity colours and lets the tutorial
 * guide find and click them. Start hooks the hide button and registers on_HxBattle_Array, which
 * builds icons into each group through SetHeroInfo and stores every C_HeroIconItem in
 * iconItemList. Awake registers getGuidePos and GuideClick earlier; both take a type of 11 or 12
 * and a hero id, with "0" meaning the first icon built, and answer with a position or by posting
 * the click the hero icon would send.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ChangeHeroContainer : MonoBehaviour{

	public V_ChangeHeroContainer Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Passed to every icon through SetHeroIconInfo; SetType must run before the hero data arrives
	/// to affect those icons.
	/// </summary>
	private int add = 1;
	private ArrayList iconItemList;
	public M_ChangeHeroContainer (){
		add = 1;
		iconItemList =  new ArrayList();
	}
	/// <summary>
	/// Registered in Awake rather than Start, so guide requests reaching the panel before Start are
	/// still handled.
	/// </summary>
	public virtual void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos"); ;
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick"); ;
	}
	/// <summary>
	/// Type 11 answers setGuidePos with the icon's head position and 12 with its button position;
	/// other types do nothing. The "0" case indexes iconItemList directly, so it needs at least one
	/// icon built, while an unknown id posts nothing.
	/// </summary>
	private void  getGuidePos (Notification e){
		M_ChangeHeroContainer self = (M_ChangeHeroContainer)this;
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		string _id = null;
		C_HeroIconItem _iconItem = null;
		M_HeroIconItem _iconItemModel = null;
		switch(_type){
			case 11:
				{
					object _idOut = Reflect.field(e.data, "param");
					_id =  (string)_idOut;
					if(( (string) "0" == _id )){
						_iconItem = iconItemList[(int)0] as C_HeroIconItem;
						_iconItemModel = _iconItem.modeler.GetComponent<M_HeroIconItem>();
						NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _iconItemModel.getHeadPos());
					}
					else {
						_iconItemModel = self.getHeroItem(_id);
						if(_iconItemModel != null){
							NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _iconItemModel.getHeadPos());
						}
					}
				}
				break;
			case 12:
				{
					object _idOut = Reflect.field(e.data, "param");
					_id =  (string)_idOut;
					if(( (string) "0" == _id )){
						_iconItem = iconItemList[(int)0] as C_HeroIconItem;
						_iconItemModel = _iconItem.modeler.GetComponent<M_HeroIconItem>();
						NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _iconItemModel.getBtnPos());
					}
					else {
						_iconItemModel = self.getHeroItem(_id);
						if(_iconItemModel != null){
							NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _iconItemModel.getBtnPos());
						}
					}
				}
				break;
		}
	}
	/// <summary>
	/// Stored hero ids carry the user id as a prefix, so the lookup compares against
	/// SHUserInfo.UserId joined with _id, e.g. "u1" and "7" give "u17". Returns the first match or
	/// null.
	/// </summary>
	private M_HeroIconItem  getHeroItem (string _id){
		C_HeroIconItem _iconItem = null;
		M_HeroIconItem _iconItemModel = null;
		string _idCompare = (string)(RuntimeServices.op_Addition( SHUserInfo.UserId, _id));
		for (int i = (int)0;((int)(i) < (int)(iconItemList.Count));i++){
			_iconItem = iconItemList[(int)(int)(i)] as C_HeroIconItem;
			_iconItemModel = _iconItem.modeler.GetComponent<M_HeroIconItem>();
			if(( (string) _idCompare == _iconItemModel.heroId )){
				return _iconItemModel;
			}
		}
		return null;
	}
	/// <summary>
	/// Replays guide clicks: type 11 posts HeroIconClickEvent with the icon's game object, as a tap
	/// on the icon would, and type 12 posts ChangeHeroSelected with its heroId. Both post with a
	/// null sender.
	/// </summary>
	private void  GuideClick (Notification e){
		M_ChangeHeroContainer self = (M_ChangeHeroContainer)this;
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		string _id = null;
		C_HeroIconItem _iconItem = null;
		M_HeroIconItem _iconItemModel = null;
		switch(_type){
			case 11:
				{
					object _idOut = Reflect.field(e.data, "param");
					_id =  (string)_idOut;
					if(( (string) "0" == _id )){
						_iconItem = iconItemList[(int)0] as C_HeroIconItem;
						Msger.PostNotification( null, "HeroIconClickEvent", _iconItem.modeler);
					}
					else {
						_iconItemModel = self.getHeroItem(_id);
						if(_iconItemModel != null){
							Msger.PostNotification( null, "HeroIconClickEvent", _iconItemModel.gameObject);
						}
					}
				}
				break;
			case 12:
				{
					object _idOut = Reflect.field(e.data, "param");
					_id =  (string)_idOut;
					if(( (string) "0" == _id )){
						_iconItem = iconItemList[(int)0] as C_HeroIconItem;
						_iconItemModel = _iconItem.modeler.GetComponent<M_HeroIconItem>();
						Msger.PostNotification( null, "ChangeHeroSelected", _iconItemModel.heroId);
					}
					else {
						_iconItemModel = self.getHeroItem(_id);
						if(_iconItemModel != null){
							Msger.PostNotification( null, "ChangeHeroSelected", _iconItemModel.heroId);
						}
					}
				}
				break;
		}
	}
	public virtual void  AddEvent (){
		Viewer.ChangeHeroHideClickEvent.onClick.Add( new EventDelegate(this, "on_click",new MVCPassObject(this,"HideClick")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBattle_Array"); ;
		Msger.PostNotification(this,"ChangeHeroCreateDone");
	}
	public virtual void  Start (){
		AddEvent();
	}
	public virtual void  SetType (int _type){
		add = _type;
	}
	public virtual void  on_click (MVCPassObject _v){
		if(( (string) "HideClick" == _v.name )){
			Msger.PostNotification(this,"ChangeHeroHideClickEvent");
		}
	}
	private void  on_HxBattle_Array (Notification e){
		// Groups are filled in the fixed order gold, red, orange, purple, green, blue; afterwards
		// the table is told to reposition, and the scroll view springs back to its origin at
		// strength 6.
		if(RuntimeServices.EqualityOperator((object)("ChangeHeroInfoInit"), Reflect.field(e.data, "EventThingsName"))){
			object _heroInfo = Reflect.field(e.data, "EventParam");
			SetHeroInfo(Reflect.field(_heroInfo, "GoldHeroInfo"), this.Viewer.GoldHero);
			SetHeroInfo(Reflect.field(_heroInfo, "RedHeroInfo"), this.Viewer.RedHero);
			SetHeroInfo(Reflect.field(_heroInfo, "OrangeHeroInfo"), this.Viewer.OrangeHero);
			SetHeroInfo(Reflect.field(_heroInfo, "PurpleHeroInfo"), this.Viewer.PurpleHero);
			SetHeroInfo(Reflect.field(_heroInfo, "GreenHeroInfo"), this.Viewer.GreenHero);
			SetHeroInfo(Reflect.field(_heroInfo, "BlueHeroInfo"), this.Viewer.BlueHero);
			Viewer.UiTable.repositionNow = true;
			SpringPanel.Begin(Viewer.ScrollViewObj,  new UnityEngine.Vector3((float)0, (float)0, (float)0), 6);
		}
	}
	/// <summary>
	/// A group with heroes is shown at full y scale and gets one icon per entry; an empty group is
	/// hidden and flattened to 0.01 in y, and refilling restores the scale to 1.
	/// </summary>
	public virtual void  SetHeroInfo (object _heroInfo, UnityEngine.Transform _trans){
		C_HeroIconItem _iconItem = null;
		int _length = HxArray.getLength((Array)((Array)_heroInfo));
		if(( (int) 0 < (int)_length )){
			((UnityEngine.Component)_trans).gameObject.active = true;
			UnityEngine.Vector3 _scale;
			_scale = _trans.localScale;
			_scale.y = ((float)1);
			_trans.localScale = _scale;
			int _i = default(int);
			int _j = default(int);
			UnityEngine.Transform trans;
			for (int index = (int)0;((int)(index) < (int)(_length));index++){
				trans = ((UnityEngine.Transform) UnityEngine.Object.Instantiate(Viewer.HeroIconItem)) as UnityEngine.Transform;
				// Icons fill five columns 120 apart: index 7 gives column 2 and row 1, so position
				// (265, -270).
				_i = index % 5;
				_j = index / 5;
				trans.parent = _trans;
				trans.localPosition = new UnityEngine.Vector3((float)(25 + 120 * _i), (float)(-150 - _j * 120), (float)0);
				trans.localScale = new UnityEngine.Vector3((float)1, (float)1, (float)1);
				_iconItem = new C_HeroIconItem();
				_iconItem.Build(Msger, trans.gameObject, this.transform);
				_iconItem.SetHeroIconInfo(HxArray.getChildByIndex((Array)((Array)_heroInfo), index), add);
				iconItemList.Add(_iconItem);
			}
		}
		else {
			((UnityEngine.Component)_trans).gameObject.active = false;
			UnityEngine.Vector3 _scale;
			_scale = _trans.localScale;
			_scale.y = ((float)(0.01f));
			_trans.localScale = _scale;
		}
	}
}
