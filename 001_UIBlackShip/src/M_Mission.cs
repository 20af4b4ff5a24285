/*
 * Controls the mission/daily task panel. It listens on the default NotificationCenter for
 * on_HxMissionPanel and on_HxDailyInfo, builds one C_Mission_Item per array entry under
 * Viewer.Listview, and turns tab and close clicks into main_on_event posts. For guide type 27 it
 * reports the position of a task button or the close button through setGuidePos, and it replays
 * the matching click on GuideClick. A gold-tips dialog and a hero info container are created
 * lazily, kept in fields, and torn down on their confirm, cancel or hide events. currentTab (1
 * mission, 2 daily) is shared by the list handlers, setButtonState and on_click.
 */
using UnityEngine;
using System; using System.Collections.Generic; using haxe.lang; using UnityScript.Lang;

[Serializable]
public class M_Mission : MonoBehaviour
{
	public V_Mission Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Holds the C_Mission_Item controllers of the rows on screen. Start creates it, clearData
	/// replaces it, and getTask searches it.
	/// </summary>
	private UnityScript.Lang.Array missionItemArr;
	/// <summary>
	/// 1 for the mission tab, 2 for the daily tab; it stays 0 until the first Init event arrives.
	/// </summary>
	private int currentTab;
	private C_GoldTips goldTips;
	/// <summary>
	/// Holds the EventParam of the last QuickCompleteTips event. GoldTipsConfirm adds CheckValue to
	/// it and sends it back.
	/// </summary>
	private DynamicObject tipsObj;
	private C_PeopleInfoContainer c_peopleInfo;

	public virtual void Awake()
	{
		// Guide observers are registered in Awake, ahead of the subscriptions made in Start;
		// Destroy removes them as well.
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("getGuidePos"));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("GuideClick"));
	}

	private void getGuidePos(Notification e)
	{
		// Only guide type 27 is handled here. The param "complete" targets the listed task whose
		// id equals the condition field, and "close" targets the close button.
		if ((int)Reflect.@field((object)(e.data), System.Convert.ToString("type")) == 27)
		{
			string param = (string)Reflect.@field((object)(e.data), System.Convert.ToString("param"));
			if (param == "complete")
			{
				M_Mission_Item sourse = getTask((string)Reflect.@field((object)(e.data), System.Convert.ToString("condition")));
				// When no listed task matches, no reply is posted, so the guide gets no position.
				if (sourse != (UnityEngine.Object)(null))
					NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("setGuidePos"), (object)(((MonoBehaviour)sourse.Viewer.Button).transform.position));
			}
			else if (param == "close")
				NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("setGuidePos"), (object)(((MonoBehaviour)Viewer.CloseBtn).transform.position));
		}
	}

	/// <summary>
	/// Searches the current list linearly by task id and returns the first match. It returns null
	/// when nothing matches or the list is empty.
	/// </summary>
	private M_Mission_Item getTask(string _id)
	{
		C_Mission_Item item = null;
		M_Mission_Item info = null;
		for (int i = 0; i < missionItemArr.length; i++)
		{
			item = ((C_Mission_Item)(missionItemArr[i]));
			info = item.modeler.GetComponent<M_Mission_Item>();
			if (_id == info.getTaskId())
				return info;
		}

		return null;
	}

	private void GuideClick(Notification e)
	{
		if ((int)Reflect.@field((object)(e.data), System.Convert.ToString("type")) == 27)
		{
			string param = (string)Reflect.@field((object)(e.data), System.Convert.ToString("param"));
			if (param == "complete")
			{
				M_Mission_Item sourse = getTask((string)Reflect.@field((object)(e.data), System.Convert.ToString("condition")));
				if (sourse != (UnityEngine.Object)(null))
					sourse.on_click(new MVCPassObject((object)(null), System.Convert.ToString("Button")));
			}
			else if (param == "close")
			{
				// The close click is simulated first, which posts Hide; the guide is then asked to
				// show the step named by nextId.
				on_click(new MVCPassObject((object)(Viewer.CloseBtn), System.Convert.ToString("close")));
				DynamicObject daily = new DynamicObject();
				Reflect.setField((object)(daily), System.Convert.ToString("EventType"), (object)("click"));
				Reflect.setField((object)(daily), System.Convert.ToString("EventNode"), (object)("Guide"));
				Reflect.setField((object)(daily), System.Convert.ToString("EventFrom"), (object)("UIGuide"));
				Reflect.setField((object)(daily), System.Convert.ToString("EventParam"), (object)Reflect.@field((object)(e.data), System.Convert.ToString("nextId")));
				Reflect.setField((object)(daily), System.Convert.ToString("EventThingsName"), (object)("ShowNext"));
				NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(daily));
			}
		}
	}

	public virtual void Start()
	{
		// Hides the main core view while this panel is open; the Hide event posts true to restore
		// it.
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("show_hide_maincore"), (object)(false));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("on_HxMissionPanel"));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("on_HxDailyInfo"));
		// The list array exists before CreatePerfabDone is posted, because clearData in initList
		// reads it.
		missionItemArr = new UnityScript.Lang.Array();
		Viewer.CloseBtn.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(Viewer.CloseBtn), System.Convert.ToString("close"))));
		Viewer.MissionTab.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(Viewer.MissionTab), System.Convert.ToString("missionTab"))));
		Viewer.DailyTab.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(Viewer.DailyTab), System.Convert.ToString("dailyTab"))));
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("CreatePerfabDone"));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("on_GatherHero_info"));
		// Dialog and hero-info replies arrive on Msger, the instance handed to goldTips and
		// c_peopleInfo in Build, not on the default center.
		Msger.AddObserver((object)(this), System.Convert.ToString("GoldTipsConfirm"));
		Msger.AddObserver((object)(this), System.Convert.ToString("GoldTipsCancel"));
		Msger.AddObserver((object)(this), System.Convert.ToString("HeroInfoHideClickEvent"));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("onHideHeroInfo"));
	}

	/// <summary>
	/// Unity calls OnDestroy, not a method with this name, so this cleanup runs only when something
	/// calls it. It removes default-center observers and destroys an open gold-tips dialog.
	/// </summary>
	public virtual void Destroy()
	{
		NotificationCenter.DefaultCenter().RemoveObserver((object)(this), System.Convert.ToString("on_HxMissionPanel"));
		NotificationCenter.DefaultCenter().RemoveObserver((object)(this), System.Convert.ToString("on_HxDailyInfo"));
		NotificationCenter.DefaultCenter().RemoveObserver((object)(this), System.Convert.ToString("on_GatherHero_info"));
		NotificationCenter.DefaultCenter().RemoveObserver((object)(this), System.Convert.ToString("getGuidePos"));
		NotificationCenter.DefaultCenter().RemoveObserver((object)(this), System.Convert.ToString("GuideClick"));
		if (null != goldTips)
			goldTips.Destroy();
	}

	private void on_GatherHero_info(Notification e)
	{
		// Calling Equals on the literal means a null or non-string EventThingsName simply does not
		// match.
		object EventThingsName = Reflect.@field((object)(e.data), System.Convert.ToString("EventThingsName"));
		if ("BuySuccess".Equals(EventThingsName))
			Msger.PostNotification((object)(this), System.Convert.ToString("HeroBuySuccess"), Reflect.@field((object)(e.data), System.Convert.ToString("EventParam")));
	}

	/// <summary>
	/// Init selects tab 1, restyles the tabs and rebuilds the list with 160-unit row spacing. Show
	/// only resets currentTab, without rebuilding or restyling. Hide restores the main core and
	/// switches to WIN_ID.HOME_ID.
	/// </summary>
	public virtual void on_HxMissionPanel(Notification e)
	{
		string EventThingsName = (string)Reflect.@field((object)(e.data), System.Convert.ToString("EventThingsName"));
		if (EventThingsName == "Init")
		{
			currentTab = 1;
			setButtonState();
			initList(Reflect.@field((object)(e.data), System.Convert.ToString("EventParam")), Viewer.MissionItem, 160);
		}
		else if (EventThingsName == "Show")
			currentTab = 1;
		else if (EventThingsName == "Hide") {
			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("show_hide_maincore"), (object)(true));
			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("SwitchState"), (object)(WIN_ID.HOME_ID));
		}
		else if(EventThingsName == "HeroInfo"){
			// The container is built once and reused until HeroInfoHideClickEvent destroys it and
			// clears the field.
			if(c_peopleInfo == null)
			{
				c_peopleInfo = new C_PeopleInfoContainer();
				c_peopleInfo.Build(Msger);
			}
			c_peopleInfo.SetParentType(4);
			// HeroInfoInit takes a Notification, so the EventParam is wrapped in a new one.
			Notification toy = new Notification(this,"toy",Reflect.@field((object)(e.data), System.Convert.ToString("EventParam")));
			c_peopleInfo.HeroInfoInit(toy);
			// The panel view stays hidden while hero info is shown; HeroInfoHideClickEvent shows
			// it again.
			Viewer.gameObject.SetActive(false);
		}
	}

	private void HeroInfoHideClickEvent(Notification e){
		if(c_peopleInfo != null)
		{
			c_peopleInfo.Destroy();
			c_peopleInfo = null;
		}
		Viewer.gameObject.SetActive(true);
	}

	private void onHideHeroInfo(Notification e){
		// Releases the Store loading entry before closing hero info. HeroInfoHideClickEvent does
		// not read its argument, so null is enough.
		HxLoading.instance().ReleaseLoad(HxLoading.Store);
		HeroInfoHideClickEvent(null);
	}

	/// <summary>
	/// Daily Init mirrors mission Init, using tab 2 and 185-unit spacing. QuickCompleteTips keeps
	/// EventParam in tipsObj and shows its Tips text in the gold-tips dialog, building the dialog
	/// only if none is open.
	/// </summary>
	public virtual void on_HxDailyInfo(Notification e)
	{
		string EventThingsName = (string)Reflect.@field((object)(e.data), System.Convert.ToString("EventThingsName"));
		if (EventThingsName == "Init") {
			currentTab = 2;
			setButtonState();
			initList(Reflect.@field((object)(e.data), System.Convert.ToString("EventParam")), Viewer.DailyItem, 185);
		}
		else if (EventThingsName == "QuickCompleteTips")
		{
			tipsObj = (DynamicObject)Reflect.@field((object)(e.data), System.Convert.ToString("EventParam"));
			if (null == goldTips)
			{
				goldTips = new C_GoldTips();
				goldTips.Build(Msger);
			}

			M_GoldTips m = goldTips.modeler.GetComponent<M_GoldTips>();
			m.SetTips((string)Reflect.@field((object)(tipsObj), System.Convert.ToString("Tips")));
		}
		else if (EventThingsName == "DailyEffect")
		{
			bool isShow = (bool)(Reflect.@field((object)(e.data), System.Convert.ToString("EventParam")));
			Viewer.DailyEffect.SetActive(isShow);
		}
	}

	/// <summary>
	/// Needs an earlier QuickCompleteTips so that tipsObj is set. It writes the dialog's reply data
	/// into tipsObj as CheckValue, posts the whole object back asynchronously, then closes the
	/// dialog.
	/// </summary>
	public virtual void GoldTipsConfirm(Notification e)
	{
		Reflect.setField((object)(tipsObj), System.Convert.ToString("CheckValue"), (object)e.data);
		DynamicObject daily = new DynamicObject();
		Reflect.setField((object)(daily), System.Convert.ToString("EventType"), (object)("click"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventNode"), (object)("Daily"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventFrom"), (object)("UIDaily"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventParam"), (object)(tipsObj));
		Reflect.setField((object)(daily), System.Convert.ToString("EventThingsName"), (object)("QuickCompleteTips"));
		NotificationCenter.DefaultCenter().AsynPostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(daily));
		GoldTipsCancel(null);
	}

	public virtual void GoldTipsCancel(Notification e)
	{
		if (null != goldTips)
		{
			goldTips.Destroy();
			goldTips = null;
		}
	}

	/// <summary>
	/// The active tab gets the _a sprite and a flat label; the other tab gets the _b sprite with a
	/// gradient. Any currentTab other than 1 is treated as daily.
	/// </summary>
	private void setButtonState()
	{
		if (currentTab == 1)
		{
			Viewer.MissionSprite.spriteName = "9_0001_btn_orange_a";
			Viewer.MissionButton.normalSprite = "9_0001_btn_orange_a";
			Viewer.MissionLabel.applyGradient = false;
			Viewer.DailySprite.spriteName = "9_0001_btn_orange_b";
			Viewer.DailyButton.normalSprite = "9_0001_btn_orange_b";
			Viewer.DailyLabel.applyGradient = true;
		}
		else
		{
			Viewer.DailySprite.spriteName = "9_0001_btn_orange_a";

			Viewer.DailyButton.normalSprite = "9_0001_btn_orange_a";
			Viewer.DailyLabel.applyGradient = false;
			Viewer.MissionSprite.spriteName = "9_0001_btn_orange_b";
			Viewer.MissionButton.normalSprite = "9_0001_btn_orange_b";
			Viewer.MissionLabel.applyGradient = true;
		}
	}

	/// <summary>
	/// Rows start at local y 320 and step down by _heigth. With 185, row 0 sits at 320, row 1 at
	/// 135 and row 2 at -50. Each row is instantiated from _gameObj, parented to Listview at unit
	/// scale, wrapped in a C_Mission_Item, and given its index.
	/// </summary>
	private void initList(object _data, GameObject _gameObj, int _heigth)
	{
		// Old rows are destroyed first, so switching tabs does not stack one list on another.
		clearData();
		int len = HxArray.getLength((Array)_data);
		DynamicObject info;
		C_Mission_Item m;
		M_Mission_Item viewerM;
		GameObject taskItemObj;
		Transform objTransform;
		for (int i = 0; i < len; i++)
		{
			info = (DynamicObject)HxArray.getChildByIndex((Array)_data, i);
			m = new C_Mission_Item();
			taskItemObj = (GameObject)UnityEngine.Object.Instantiate(_gameObj);
			objTransform = taskItemObj.transform;
			objTransform.parent = Viewer.Listview;
			// With 160 spacing, ten rows reach down to 320 - 9*160 = -1120; the scroll view is
			// reset after the loop to show the top.
			int posy = 320 - i * _heigth;
			Vector3 pos = objTransform.localPosition;
			pos.y = posy;
			objTransform.localPosition = pos;
			objTransform.localScale = Vector3.one;
			m.Build(Msger, taskItemObj, ((MonoBehaviour)this).transform);
			viewerM = m.modeler.GetComponent<M_Mission_Item>();
			viewerM.MissionListInit(info, i);
			missionItemArr.push((object)m);
		}

		((Component)Viewer.Listview).GetComponent<UIScrollView>().ResetPosition();
	}

	private void clearData()
	{
		C_Mission_Item row = null;
		for (int i = 0; i < missionItemArr.length; i++)
		{
			row = ((C_Mission_Item)(missionItemArr[i]));
			row.Destroy();
		}

		missionItemArr = new UnityScript.Lang.Array();
	}

	/// <summary>
	/// Close always posts Hide. A tab click posts only if it would change the tab, because clicking
	/// the active tab returns early. currentTab itself is not changed here; it updates when the
	/// matching Init event arrives. An unknown name still posts, with no EventThingsName set.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		DynamicObject btn = new DynamicObject();
		Reflect.setField((object)(btn), System.Convert.ToString("EventType"), (object)("click"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventNode"), (object)("Mission"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventFrom"), (object)("UIMission"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventParam"), (object)(null));
		if (e.name == "close")
			Reflect.setField((object)(btn), System.Convert.ToString("EventThingsName"), (object)("Hide"));
		else if (e.name == "missionTab") {
			if (currentTab == 1)
				return;

			Reflect.setField((object)(btn), System.Convert.ToString("EventThingsName"), (object)("missionTab"));
		} else if (e.name == "dailyTab")
		{
			if (currentTab == 2)
				return;

			Reflect.setField((object)(btn), System.Convert.ToString("EventThingsName"), (object)("dailyTab"));
		}

		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(btn));
	}
}
