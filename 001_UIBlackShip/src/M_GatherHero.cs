/*
 * Drives a chapter list of heroes: each chapter button expands, collapses or requests a chapter,
 * and the data for the requested chapter comes back as an Init event on on_GatherHero_info. That
 * handler fills the bonus, currency and per-chapter progress labels, then HeroInit lays out pooled
 * hero items in a five-column grid under the current chapter's group. Other events are forwarded
 * to the local Msger, which also drives the hero detail panel that this view hides behind. Guide
 * notifications of type 6 look up a pooled item by index to report its head position or to
 * simulate a tap on it.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_GatherHero : MonoBehaviour{
	public V_GatherHero Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Grid spacing and origin for hero items as HeroInit uses them: V_length and V_Start are the x
	/// step and start, H_length and H_Start the y step and start, with rows going downward.
	/// </summary>
	private int V_length=120;
	private int H_length=157;
	private int V_Start=-280;
	private int H_Start=-138;
	/// <summary>
	/// Index of the chapter whose group holds the hero items; it changes only through an Init event
	/// in on_GatherHero_info, never directly from a button click.
	/// </summary>
	private int currentChapter;
	/// <summary>
	/// Pool of C_GatherHeroItem wrappers, created in Start and grown by HeroInit; it never shrinks,
	/// so surplus items are hidden instead of removed.
	/// </summary>
	private System.Collections.ArrayList AllHeroArr;
	private C_PeopleInfoContainer c_peopleInfo;
	private bool currentChapterShow=true;
	public M_GatherHero() {
	}
	/// <summary>
	/// Guide subscriptions are made here, before Start; the other subscriptions wait until
	/// AddEvent.
	/// </summary>
	public virtual  void  Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}
	private  void  getGuidePos( Notification e ) {
		
		// Only guide type 6 is handled; param is a string index into AllHeroArr, so that item must
		// already exist from HeroInit, e.g. "2" needs at least three pooled items.
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 6) {
			object _param = Reflect.field(e.data, "param");
			if (!(_param is string)) _param = RuntimeServices.Coerce(_param, typeof(string));
			int num = int.Parse((string)_param);
			object c = (object)(AllHeroArr[num]);
			if (!(c is C_GatherHeroItem)) c = RuntimeServices.Coerce(c, typeof(C_GatherHeroItem));
			C_GatherHeroItem _item = (C_GatherHeroItem)c;
			M_GatherHeroItem itemM = _item.modeler.GetComponent<M_GatherHeroItem>();
			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", itemM.getHeadPos());
		}
	}
	/// <summary>
	/// Simulates a tap on the indexed hero item by calling its on_click with an IconClick pass
	/// object, after the same lookup as getGuidePos.
	/// </summary>
	private  void  GuideClick( Notification e ) {
		
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 6) {
			object _param = Reflect.field(e.data, "param");
			if (!(_param is string)) _param = RuntimeServices.Coerce(_param, typeof(string));
			int num = int.Parse((string)_param);
			object c = (object)(AllHeroArr[num]);
			if (!(c is C_GatherHeroItem)) c = RuntimeServices.Coerce(c, typeof(C_GatherHeroItem));
			C_GatherHeroItem _item = (C_GatherHeroItem)c;
			M_GatherHeroItem itemM = _item.modeler.GetComponent<M_GatherHeroItem>();
			itemM.on_click(new MVCPassObject(this, "IconClick"));
		}
	}
	public virtual  void  AddEvent() {
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		int num = Viewer.ChapterBtnMenu.Length;
		int i = 0;
		while (i < num) {
			// Each button gets its own pass object named BtnMenuClick plus its index, e.g.
			// BtnMenuClick3, which on_BtnMenuClick compares against to recover the index.
			Viewer.ChapterBtnMenu[i].onClick.Add(new EventDelegate(this, "on_BtnMenuClick" , new MVCPassObject(this, RuntimeServices.op_Addition("BtnMenuClick", i))));
			i++;
		}
		Msger.AddObserver(this, "GatherHeroIconClick");
		Msger.AddObserver(this, "HeroInfoHideClickEvent");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherHero_info");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_gatherHero");
	}
	/// <summary>
	/// AllHeroArr is created before AddEvent because the subscriptions made there lead to HeroInit,
	/// which fills the list.
	/// </summary>
	public virtual  void  Start() {
		AllHeroArr = new System.Collections.ArrayList();
		AddEvent();
	}
	/// <summary>
	/// A plain method, not a Unity message, so it runs only when called; it drops the detail panel
	/// and the default-center subscriptions.
	/// </summary>
	public virtual  void  Destroy() {
		if (null != c_peopleInfo)
			c_peopleInfo.Destroy();
		NotificationCenter.DefaultCenter().RemoveObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "GuideClick");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "on_GatherHero_info");
	}
	/// <summary>
	/// Builds the detail panel on first use and reuses it afterwards, then hides this view while
	/// the panel is shown.
	/// </summary>
	private  void  GatherHeroIconClick( Notification e ) {
		if (null == c_peopleInfo) {
			c_peopleInfo = new C_PeopleInfoContainer();
			c_peopleInfo.Build(Msger);
			c_peopleInfo.SetParentType(2);
		}
		Viewer.active = false;
	}
	/// <summary>
	/// Counterpart of GatherHeroIconClick: the panel is destroyed and cleared so the next icon
	/// click builds a fresh one.
	/// </summary>
	private  void  HeroInfoHideClickEvent( Notification e ) {
		if (null != c_peopleInfo) {
			c_peopleInfo.Destroy();
			c_peopleInfo = null;
		}
		Viewer.active = true;
	}
	private  void  on_BtnMenuClick( MVCPassObject _v ) {
		M_GatherHero self = this;
		
		int num = Viewer.ChapterBtnMenu.Length;
		int i = 0;
		while (i < num) {
			if (RuntimeServices.op_Addition("BtnMenuClick", i) == _v.name) {
				// Choosing another chapter restores the old group to full height and requests the
				// new chapter; currentChapter is updated only when the Init reply arrives.
				if (currentChapter != i) {
					currentChapterShow = true;
					Viewer.HeroGroupMenu[currentChapter].gameObject.active = true;
					int scaleY = 1;
					Vector3 scale = Viewer.HeroGroupMenu[currentChapter].localScale;
					float newY;
					scale.y = newY = scaleY;
					Viewer.HeroGroupMenu[currentChapter].localScale = scale;
					self.sendMessage(i, "GatherHero", "UIGatherHero", "ChapterNum");
				}
				else
					self.setCurrentChapterShowHide();
				break;
			}
			i++;
		}
	}
	/// <summary>
	/// Toggles the current chapter between collapsed and expanded by switching its group on or off,
	/// setting its y scale to 0.01 or 1, swapping the arrow icons and asking the table to
	/// reposition.
	/// </summary>
	private  void  setCurrentChapterShowHide() {
		
		Vector3 posTweenFrom = Viewer.ScrollViewObj.transform.localPosition;
		if (currentChapterShow) {
			Viewer.HeroGroupMenu[currentChapter].gameObject.active = false;
			float hiddenY = 0.01f;
			Vector3 hiddenScale = Viewer.HeroGroupMenu[currentChapter].localScale;
			float newHiddenY;
			hiddenScale.y = newHiddenY = hiddenY;
			Viewer.HeroGroupMenu[currentChapter].localScale = hiddenScale;
			Viewer.UiTable.repositionNow = true;
			currentChapterShow = false;
			Viewer.ArrowDownObjGroup[currentChapter].active = false;
			Viewer.ArrowRightObjGroup[currentChapter].active = true;
			// Springing to the current position keeps the scroll view in place while the table
			// repositions.
			SpringPanel.Begin(Viewer.ScrollViewObj, posTweenFrom, 10);
		}
		else {
			Viewer.HeroGroupMenu[currentChapter].gameObject.active = true;
			int shownY = 1;
			Vector3 shownScale = Viewer.HeroGroupMenu[currentChapter].localScale;
			float newShownY;
			shownScale.y = newShownY = shownY;
			Viewer.HeroGroupMenu[currentChapter].localScale = shownScale;
			Viewer.UiTable.repositionNow = true;
			currentChapterShow = true;
			Viewer.ArrowDownObjGroup[currentChapter].active = true;
			Viewer.ArrowRightObjGroup[currentChapter].active = false;
			// Scroll target per chapter: chapter 0 goes to y 7 and any other chapter to -79 + 86 ×
			// chapter, so chapter 3 gives 179.
			if (currentChapter == 0)
				SpringPanel.Begin(Viewer.ScrollViewObj, new Vector3(0, 7 + 86 * currentChapter, 0), 10);
			else
				SpringPanel.Begin(Viewer.ScrollViewObj, new Vector3(0, -79 + 86 * currentChapter, 0), 10);
		}
	}
	private  void  on_GatherHero_info( Notification e ) {
		M_GatherHero self = this;
		
		object _name = Reflect.field(e.data, "EventThingsName");
		// Init refreshes the whole view; GatherHeroDetailInfo and BuySuccess only pass EventParam
		// on to Msger under new notification names.
		if (RuntimeServices.EqualityOperator(_name, "Init")) {
			object param = Reflect.field(e.data, "EventParam");
			object _herodate = Reflect.field(param, "GatherHeroAdd");
			currentChapter = RuntimeServices.UnboxInt32(Reflect.field(param, "ChapterNum"));
			if (currentChapter == 0)
				SpringPanel.Begin(Viewer.ScrollViewObj, new Vector3(0, 7 + 86 * currentChapter, 0), 10);
			else
				SpringPanel.Begin(Viewer.ScrollViewObj, new Vector3(0, -79 + 86 * currentChapter, 0), 10);
			object hpArr = _herodate;
			if (!(_herodate is Array)) hpArr = RuntimeServices.Coerce(_herodate, typeof(Array));
			// Bonus array order: index 3 goes to GatherHeroBounsHp, 1 to GatherHeroBounsAtc, 2 to
			// GatherHeroBounsDe and 4 to GatherHeroBounsSp; index 0 is not read.
			Viewer.GatherHeroBounsHp.text = RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array)(hpArr), (int)(3)));
			object atcArr = _herodate;
			if (!(_herodate is Array)) atcArr = RuntimeServices.Coerce(_herodate, typeof(Array));
			Viewer.GatherHeroBounsAtc.text = RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array)(atcArr), (int)(1)));
			object deArr = _herodate;
			if (!(_herodate is Array)) deArr = RuntimeServices.Coerce(_herodate, typeof(Array));
			Viewer.GatherHeroBounsDe.text = RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array)(deArr), (int)(2)));
			object spArr = _herodate;
			if (!(_herodate is Array)) spArr = RuntimeServices.Coerce(_herodate, typeof(Array));
			Viewer.GatherHeroBounsSp.text = RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array)(spArr), (int)(4)));
			Viewer.Geste.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "Geste"));
			Viewer.Gold.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "Gold"));
			Viewer.Copper.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "Copper"));
			object _Currentprogress = Reflect.field(param, "CurrentProgress");
			object _MaxProgress = Reflect.field(param, "MaxProgress");
			object _PerfectLoyaltyInfo = Reflect.field(param, "PerfectLoyaltyInfo");
			int _current = default(int);
			int _max = default(int);
			int _perfect = default(int);
			int i = 0;
			// Assumes 13 chapters, so each progress array and each view group needs at least 13
			// entries; every chapter is reset to a collapsed arrow and tint here, and the current
			// one is highlighted after the loop.
			while (i < 13) {
				object perfectArr = _PerfectLoyaltyInfo;
				if (!(_PerfectLoyaltyInfo is Array)) perfectArr = RuntimeServices.Coerce(_PerfectLoyaltyInfo, typeof(Array));
				_perfect = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)(perfectArr), (int)(i)));
				Viewer.ArrowDownObjGroup[i].active = false;
				Viewer.ArrowRightObjGroup[i].active = true;
				Viewer.ChapterSpriteGroup[i].color = new Color(0.55f, 0.88f, 1);
				object currentArr = _Currentprogress;
				if (!(_Currentprogress is Array)) currentArr = RuntimeServices.Coerce(_Currentprogress, typeof(Array));
				_current = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)(currentArr), (int)(i)));
				object maxArr = _MaxProgress;
				if (!(_MaxProgress is Array)) maxArr = RuntimeServices.Coerce(_MaxProgress, typeof(Array));
				_max = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)(maxArr), (int)(i)));
				// A flag of exactly 1 shows the chapter's perfect badge; any other value hides it.
				if (1 == _perfect)
					Viewer.PerfectGatherObjGroup[i].active = true;
				else
					Viewer.PerfectGatherObjGroup[i].active = false;
				Viewer.ProgressExpGroup[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_current, "/"), _max);
				// The 1f factor makes the division floating point so partial progress is not cut
				// to zero; e.g. 3 of 12 gives 0.25 × 230 = 57.5, cast to a width of 57.
				Viewer.ProgressBarGroup[i].width = (int)(1f * _current / _max * 230);
				i++;
			}
			Viewer.ArrowDownObjGroup[currentChapter].active = true;
			Viewer.ArrowRightObjGroup[currentChapter].active = false;
			Viewer.ChapterSpriteGroup[currentChapter].color = Color.white;
			// Items are placed before repositioning so the table uses the new group height.
			self.HeroInit(Reflect.field(param, "HeroInfo"));
			Viewer.UiTable.repositionNow = true;
		}
		else if (RuntimeServices.EqualityOperator(_name, "GatherHeroDetailInfo"))
			Msger.PostNotification(this, "HeroInfoInit", Reflect.field(e.data, "EventParam"));
		else if (RuntimeServices.EqualityOperator(_name, "BuySuccess"))
			Msger.PostNotification(this, "HeroBuySuccess", Reflect.field(e.data, "EventParam"));
	}
	/// <summary>
	/// Reuses pooled items for the first entries, instantiates more when the pool runs out, then
	/// parks and hides any surplus, so the pool ends up at least as long as the hero array.
	/// </summary>
	private  void  HeroInit( object _heroArr ) {
		object heroArr = _heroArr;
		if (!(_heroArr is Array)) heroArr = RuntimeServices.Coerce(_heroArr, typeof(Array));
		int length = HxArray.getLength((Array)(heroArr));
		Transform spawnObj = null;
		C_GatherHeroItem _item = null;
		int _w = default(int);
		int _h = default(int);
		int num5 = AllHeroArr.Count;
		int i = 0;
		while (i < length) {
			// Five items per row: i = 7 gives column 2 and row 1, so x = -280 + 120 × 2 = -40 and
			// y = -138 - 157 = -295.
			_w = i % 5;
			_h = i / 5;
			if (i < num5) {
				_item = AllHeroArr[i] as C_GatherHeroItem;
				// Reused items are moved under the current chapter's group, because an earlier
				// layout may have parented them under another chapter.
				_item.SetParentView(Viewer.HeroGroupMenu[currentChapter]);
				_item.SetActive(true);
				_item.SetPosition(new Vector3(V_Start + V_length * _w, H_Start - _h * H_length, 0));
			}
			else
			{
				// New items are parented, scaled and placed directly, then wrapped in a
				// C_GatherHeroItem and added to the pool.
				spawnObj = (Transform)(UnityEngine.Object.Instantiate(Viewer.HeroItemView, new Vector3(0, 0, 0), Quaternion.identity) as Transform);
				spawnObj.parent = Viewer.HeroGroupMenu[currentChapter];
				spawnObj.localScale = new Vector3(1, 1, 1);
				spawnObj.localPosition = new Vector3(V_Start + V_length * _w, H_Start - _h * H_length, 0);
				_item = new C_GatherHeroItem();
				_item.Build(Msger, spawnObj.gameObject, base.transform);
				AllHeroArr.Add(_item);
			}
			if (i < length) {
				C_GatherHeroItem item = _item;
				object heroInfoArr = _heroArr;
				if (!(_heroArr is Array)) heroInfoArr = RuntimeServices.Coerce(_heroArr, typeof(Array));
				item.SetHeroIconInfo(HxArray.getChildByIndex((Array)(heroInfoArr), (int)(i)));
			}
			else
				_item.SetHeroIconInfo(null);
			i++;
		}
		// Surplus pooled items go to the origin and are deactivated instead of destroyed, ready
		// for a later, longer chapter.
		if (length < num5) {
			int i2 = length;
			while (i2 < num5) {
				_item = AllHeroArr[i2] as C_GatherHeroItem;
				_item.SetPosition(new Vector3(0, 0, 0));
				_item.SetActive(false);
				i2++;
			}
		}
	}
	/// <summary>
	/// Wraps a click event in a DynamicObject with node, source, event name and parameter, and
	/// posts it to the default center as main_on_event.
	/// </summary>
	private  void  sendMessage( object _param, string _node, string _from, string _thingsName ) {
		DynamicObject _behavoir = new DynamicObject();
		Reflect.setField(_behavoir, "EventType", "click");
		Reflect.setField(_behavoir, "EventNode", _node);
		Reflect.setField(_behavoir, "EventFrom", _from);
		Reflect.setField(_behavoir, "EventThingsName", _thingsName);
		Reflect.setField(_behavoir, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _behavoir);
	}
}
