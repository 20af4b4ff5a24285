    /*
     * Shows one opened mail. Init fills the text, the reward panel and the green button, and
     * clicks are posted as "main_on_event" requests from "UIMailGet". Init fixes the green
     * button's meaning in greenState, so that one button can claim rewards, close the view or
     * reply. Reward icons are laid out in a row, and itemParam keeps each icon's type and id in
     * the same order, so an icon click can report which reward was pressed.
     */
    using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using DynamicObject = haxe.lang.DynamicObject;

[System.Serializable]
public class M_EmailDetail : MonoBehaviour {
	public V_EmailDetail Viewer;
	public NotificationCenter Msger;
	private string mailId;
	private string sender;
	/// <summary>
	/// 0 means the mail has rewards, and green sends Get with mailId. 1 means no rewards and no
	/// Reply flag, and green sends Hide. 2 means no rewards with Reply set, and green sends Reply
	/// with sender.
	/// </summary>
	private int greenState;
	/// <summary>
	/// One entry per reward icon, in icon order. setRewardItems rebuilds it on each call.
	/// </summary>
	private List<DynamicObject> itemParam;
	public M_EmailDetail () {}
	public virtual void Init (DynamicObject _data) {
		this.mailId = Reflect.field(_data, "Id").ToString();
		this.sender = Reflect.field(_data, "Sender").ToString();
		this.Viewer.Content.text = Reflect.field(_data, "Des").ToString();
		DynamicObject Rewards = Reflect.field(_data, "Rewards") as DynamicObject;
		bool Reply = Convert.ToBoolean(Reflect.field(_data, "Reply"));
		bool Withdraw = Convert.ToBoolean(Reflect.field(_data, "Withdraw"));
		// Reply is only consulted when Rewards is null, and Withdraw only when Rewards is present.
		if(Rewards == null)
		{
			this.greenState = 1;
			this.Viewer.GreenBtnLabel.text = "返 回";
			if(Reply)
			{
				this.greenState = 2;
				this.Viewer.GreenBtnLabel.text = "回 复";
			}
		}
		else
		{
			this.greenState = 0;
			this.setRewards(Rewards);
			// Already withdrawn rewards keep greenState 0 but disable the green button's UIButton
			// and tint it blue.
			if(Withdraw) //lingqu
			{
				this.Viewer.GreenBtnLabel.text = "已领取";
				Transform tran = this.Viewer.GreenBtn.transform;
				tran.GetComponent<UISprite>().color = Color.blue;
				tran.GetComponent<UIButton>().enabled = false;
			}
		}
		this.addEventListener();
	}
	void  addEventListener () {
		this.Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", 
		                                                   new MVCPassObject(this.Viewer.CloseBtn, "close"))
		                                 );
		this.Viewer.GreenBtn.onClick.Add(new EventDelegate(this, "on_click",
		                                                   new MVCPassObject(this.Viewer.GreenBtn, "green"))
		                                 );
		this.Viewer.DeleteBtn.onClick.Add(new EventDelegate(this, "on_click",
		                                                    new MVCPassObject(this.Viewer.DeleteBtn, "delete"))
		                                  );
	}
	/// <summary>
	/// EventParam defaults to null. Only Get and Delete replace it with mailId, and only Reply
	/// replaces it with sender.
	/// </summary>
	public virtual void on_click (MVCPassObject e) {
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailGet");
		Reflect.setField(HxEvent, "EventParam", null);
		if(e.name == "close") {
			Reflect.setField(HxEvent, "EventThingsName", "Hide");
		} else if(e.name == "green") {
			if(this.greenState == 0) {
				Reflect.setField(HxEvent, "EventParam", this.mailId);
				Reflect.setField(HxEvent, "EventThingsName", "Get");
			} else if(this.greenState == 1) {
				Reflect.setField(HxEvent, "EventThingsName", "Hide");
			} else if(this.greenState == 2) {
				Reflect.setField(HxEvent, "EventParam", this.sender);
				Reflect.setField(HxEvent, "EventThingsName", "Reply");
			}
		} else if(e.name == "delete") {
			Reflect.setField(HxEvent, "EventParam", this.mailId);
			Reflect.setField(HxEvent, "EventThingsName", "Delete");
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
	/// <summary>
	/// Status holds the stat rewards shown as labels. GoodS is the list of item rewards, passed on
	/// to setRewardItems.
	/// </summary>
	void  setRewards (DynamicObject _data) {
		DynamicObject status = Reflect.field(_data, "Status") as DynamicObject;
		this.Viewer.ManualText.text = Reflect.field(status, "Manual").ToString();
		this.Viewer.EnduranceText.text = Reflect.field(status, "Endurance").ToString();
		this.Viewer.CopperText.text = Reflect.field(status, "Copper").ToString();
		this.Viewer.GoldText.text = Reflect.field(status, "Gold").ToString();
		this.Viewer.ExperienceText.text = Reflect.field(status, "Experience").ToString();
		this.Viewer.GesteText.text = Reflect.field(status, "Service").ToString();
		this.setRewardItems(Reflect.field(_data, "GoodS"));
	}
	/// <summary>
	/// Icons run left to right at x = -205 + 102.5*i on a fixed y of -165, so icon 0 sits at -205
	/// and icon 4 at 205.
	/// </summary>
	void  setRewardItems (object _list) {
		int _len = HxArray.getLength(_list as Array);
		DynamicObject child = null;
		DynamicObject item = null;

		Transform tranItem = null;
		V_RewardItem itvie = null;
		itemParam = new List<DynamicObject>();
		for(int i = 0; i < _len; i++)
		{
			child = HxArray.getChildByIndex(_list as Array, i) as DynamicObject;
			tranItem = Instantiate(this.Viewer.RewardItem) as Transform;
			tranItem.parent = this.Viewer.RewardList;
			float posiX = (float)(-205+102.5*i);
			Vector3 posi = tranItem.localPosition;
			posi.x = posiX;
			tranItem.localPosition = posi;

			int posiY = -165;
			posi = tranItem.localPosition;
			posi.y = posiY;
			tranItem.localPosition = posi;

			tranItem.localScale = Vector3.one;
			string _type = Reflect.field(child, "Type") as string;
			string _headPoint = Reflect.field(child, "HeadPoint") as string;
			itvie = tranItem.GetComponent<V_RewardItem>();
			itvie.Icon.spriteName = _headPoint;
			itvie.IconButton.normalSprite = _headPoint;
			// A count of 1 or less hides the number label instead of showing it.
			int _nums = int.Parse(Reflect.field(child, "num").ToString());
			if(_nums > 1) {
				itvie.Num.text = _nums.ToString();
			} else {
				itvie.Num.gameObject.SetActive(false);
			}
			if (_type == "Good") {
				// When Level is present, it replaces the Sp text and turns the text white.
				itvie.Sp.text = UtilTools.GetIsSp(Convert.ToBoolean(Reflect.field(child, "Sp")));
				if((Reflect.field(child, "Level")) != null) {
					itvie.Sp.text = UtilTools.GetDrugLevel(Convert.ToInt32(Reflect.field(child, "Level")));
					itvie.Sp.color = Color.white;
				}
			} else if(_type == "Tattoo") {
				// Tattoo and Gem both switch to the tattoo background and atlas and clear the Sp
				// text. Any other type keeps the item background.
				itvie.ItemBg.SetActive(false);
				itvie.TattooBg.SetActive(true);
				itvie.Icon.atlas = itvie.TattooAtlas;
				itvie.Sp.text = string.Empty;
			} else if(_type == "Gem") {
				itvie.ItemBg.SetActive(false);
				itvie.TattooBg.SetActive(true);
				itvie.Icon.atlas = itvie.TattooAtlas;
				itvie.Sp.text = string.Empty;
			}
			// Each icon's param lands at index i, matching the index string bound to that icon's
			// click handler.
			item = new DynamicObject();
			Reflect.setField(item, "Type", _type);
			Reflect.setField(item, "SampleId", Reflect.field(child, "Id"));
			this.itemParam.Add(item);
			itvie.IconBtn.onClick.Add(new EventDelegate(this, "on_icon_click",
			                                            new MVCPassObject(itvie.IconBtn, i.ToString()))
			                          );
		}
	}
	/// <summary>
	/// Maps the clicked icon's index back to its Type and SampleId and sends them as an Instruct
	/// request.
	/// </summary>
	public virtual void on_icon_click (MVCPassObject e) {
		int index = int.Parse(e.name);
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailGet");
		Reflect.setField(HxEvent, "EventParam", this.itemParam[index]);
		Reflect.setField(HxEvent, "EventThingsName", "Instruct");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
}
