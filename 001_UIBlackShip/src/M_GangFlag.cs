/*
 * Drives the chapter page of the gang screen. Start registers the buttons and announces
 * gangFlagCreateDone on Msger; M_GangIndex handles a notification of that name by asking for the
 * page's data. When the Init data arrives on the on_gang_page_message_flag_come notification,
 * setBtnMenuStatus colours and scrolls the chapter buttons and initGangList fills the stage rows.
 * Chapter clicks post ChangePage events with a 1-based chapter number.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_GangFlag : MonoBehaviour
{
	public V_GangFlag Viewer;
	public NotificationCenter Msger;
	
	private ArrayList itemList;
	public bool IsLeftbtn;
	private int NowChapterNum;
	/// <summary>
	/// Start and on_click both assume at least this many chapter buttons exist in the viewer.
	/// </summary>
	private int MaxChapterNum = 13;
	
	/// <summary>
	/// Rest position of the chapter button panel, captured on the first setBtnMenuStatus call and
	/// used as the base for every later scroll.
	/// </summary>
	public Vector3 org;
	
	public virtual void Start()
	{
		this.itemList = new ArrayList();
		Msger.AddObserver(this, "on_gang_page_message_flag_come");
		Msger.PostNotification(this, "gangFlagCreateDone");
		Viewer.ReturnGangBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReturnGangBtnClickEvent")));
		Viewer.InstructionBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstructionBtnClickEvent")));
		Viewer.InstructionHideBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstructionHideBtnClickEvent")));

		for(int i=0; i<MaxChapterNum ; ++i)
			Viewer.ChooseChapterGangBtnClickEventx[i].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this, "ChooseChapterGangBtnClickEvent"+i)));
	}

	public virtual void on_click(MVCPassObject _v)
	{
		var jsonObj=new haxe.lang.DynamicObject();
		if("ReturnGangBtnClickEvent" == _v.name)
		{
			Msger.PostNotification(this, "ReturnGangBtnClickEvent");
		}
		else if("InstructionBtnClickEvent" == _v.name)
		{
			Viewer.InstructionPanel.active=true;
		}
		else if("InstructionHideBtnClickEvent" == _v.name)
		{
			Viewer.InstructionPanel.active=false;
		}
		else
		{
			for(int i=0; i<MaxChapterNum ; ++i)
			{
				if(("ChooseChapterGangBtnClickEvent"+i) == _v.name)
				{
					Reflect.setField(jsonObj, "EventType", "click");
					Reflect.setField(jsonObj, "EventNode", "TongPanel");
					Reflect.setField(jsonObj, "EventFrom", "UIWeiMing");
					Reflect.setField(jsonObj, "EventThingsName", "ChangePage");
					// Buttons are indexed from 0, but the page request is 1-based, so button 0
					// asks for chapter 1.
					Reflect.setField(jsonObj, "EventParam", i+1);
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", jsonObj);
				}
			}
		}
	}
	
	public virtual void tong_set_weiming_now_chapter(Notification e)
	{
		int _chapter = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
		this.NowChapterNum = _chapter;
	}
	
	/// <summary>
	/// Buttons below maxChapter get the orange2 sprite, and the current chapter's button gets the
	/// orange sprite. Other buttons keep whatever look they had before.
	/// </summary>
	private void setBtnMenuStatus(int maxChapter,int currentChapter)
	{
		for(int i=0;i<Viewer.ChooseChapterGangBtnClickEventx.Length;++i)
		{
			UISprite btnBg = Viewer.ChooseChapterGangBtnClickEventx[i].transform.GetComponent<UISprite>();
			UIButton btn = Viewer.ChooseChapterGangBtnClickEventx[i].transform.GetComponent<UIButton>();
			if(i<maxChapter && i!=currentChapter - 1)
			{
				btnBg.spriteName = "9_0001_btn_orange2";
				btn.normalSprite = "9_0001_btn_orange2";
				btnBg.color = Color.white;
				btn.defaultColor = Color.white;
				btn.enabled = true;
			}
			else if(i==currentChapter - 1)
			{
				btnBg.spriteName = "9_0001_btn_orange";
				btn.normalSprite = "9_0001_btn_orange";
				btnBg.color = Color.white;
				btn.defaultColor = Color.white;
				btn.enabled = true;
			}
		}
		
		// maxChapter must be at least 1, because the NEW tag is placed next to button
		// maxChapter-1, offset by 42 right and 28 up.
		Viewer.NewTag.localPosition = Viewer.ChooseChapterGangBtnClickEventx[maxChapter-1].transform.localPosition + new Vector3(42,28,0);
		
		int _index = currentChapter - 1;
		
		// The clamp tests maxChapter, not currentChapter. With maxChapter 8 and currentChapter 7,
		// the index is 6 and the panel shifts by -888; with maxChapter 3 it stays at 0; with
		// maxChapter 12 it is always 9.
		if(maxChapter<5) _index = 0;
		else if(maxChapter > 9) _index = 9;
		
		// Zero means the origin has not yet been captured, so the first call stores the panel's
		// current position.
		if(org == Vector3.zero)
			org = Viewer.ChapterBtnPanel.localPosition;
		
		Vector3 target = org + new Vector3(-_index*148, 0, 0);
		
		SpringPanel.Begin(Viewer.ChapterBtnPanel.gameObject,target,1000);
		
	}
	
	/// <summary>
	/// Reuses the stage controllers already in itemList and creates new ones only when the list is
	/// longer than before. Rows are placed 149 units apart, starting at y 225, and are filled in
	/// reverse. With 3 entries, row 0 at y 225 shows entry 2 and row 2 at y -73 shows entry 0.
	/// </summary>
	private void initGangList(object _gangList)
	{
		var gangArray = (Array)(_gangList is Array ? _gangList : Boo.Lang.Runtime.RuntimeServices.Coerce(_gangList, typeof(Array)));
		int cnt = HxArray.getLength(gangArray);
		
		Transform mItem = null;
		C_lianmeng_Tollgate_stage mGangCtrl = null;
		
		int insNum = this.itemList.Count;
		  for(int i=0; i<cnt ; ++i) {
			if(i < insNum) {
				mGangCtrl = this.itemList[i] as C_lianmeng_Tollgate_stage;
				mGangCtrl.SetPosition(new Vector3(-4, 225-( i * 149), 0));
				mGangCtrl.SetInfo(HxArray.getChildByIndex(gangArray, cnt - 1 - i));
			}else {
				mItem = (Transform)Instantiate(Viewer.GangItem);
				mItem.parent = Viewer.ScrollView as Transform;
				mItem.localScale = new Vector3(1, 1, 1);
				mItem.localPosition = new Vector3(-4, 225-( i * 149), 0);
				
				mGangCtrl = new C_lianmeng_Tollgate_stage();
				mGangCtrl.Build(Msger, mItem.gameObject, this.transform);
				mGangCtrl.SetInfo(HxArray.getChildByIndex(gangArray, cnt - 1 - i));
				this.itemList.Add(mGangCtrl);
			 }
		  }
		
		// hide left over...
		for(int x=cnt; x<insNum; ++x) {
			mGangCtrl = this.itemList[x] as C_lianmeng_Tollgate_stage;
			mGangCtrl.SetPosition(new Vector3(-10000, 225, 0));
		}
	}

	private void on_gang_page_message_flag_come(Notification e)
	{
		var Cmd = this;
		var evtTag = Reflect.field(e.data, "EventThingsName");
		// Only Init events are handled, and the button state is set before the list is built.
		if("Init".Equals(evtTag))
		{
			var evtParam = Reflect.field(e.data, "EventParam");
			Cmd.setBtnMenuStatus(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(evtParam, "MaxChapter")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(evtParam, "CurrentChapter")));
			Cmd.initGangList(Reflect.field(evtParam, "TotalGate"));
			
			Viewer.GangName.text = "【" + Reflect.field(evtParam, "GangName") + "】" + " " + Reflect.field(evtParam, "GangLevel");
			return;
		}
	}
}
