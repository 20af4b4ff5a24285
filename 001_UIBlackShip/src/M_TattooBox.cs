/*
 * Drives a tattoo-box draw panel: button clicks, guide requests and number selections become
 * "click" event objects posted as main_on_event, and replies arriving as on_HxTattooTurnAccept
 * notifications update the panel. turnLock is set when a turn is requested and cleared only by an
 * IsVIP or TattooGet reply; while it is set, every click handler sends TurnNow instead of acting.
 * A TattooStart reply plays an effect and answers with TattooEnd after 1.3 seconds, and TattooGet
 * opens the reward popup, which the reward buttons close. Start must run before any TattooInit
 * reply, because it creates the item list that initData rebuilds.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[Serializable]
public class
	M_TattooBox : UnityEngine.MonoBehaviour
{
	public V_TattooBox Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// 0 means no number button is selected; otherwise it is the selected NumBtn index plus 1. It
	/// also indexes countsArr when a turn is requested.
	/// </summary>
	private int currentIndex;
	private int[] countsArr;
	private System.Collections.ArrayList itemArr;
	/// <summary>
	/// Set when a turn request is sent, and cleared by an IsVIP or TattooGet reply.
	/// </summary>
	private bool turnLock;
	private bool flag;
	/// <summary>
	/// True after RightBtn and false after LeftBtn; DestroyBox reads it to choose which way the
	/// boxes slide.
	/// </summary>
	private bool _direct;
	/// <summary>
	/// Lets the first initData skip the box swap animation.
	/// </summary>
	private bool firstInit;
	/// <summary>
	/// The two box icon objects swap roles each time DestroyBox finishes.
	/// </summary>
	private GameObject currentBox;
	private GameObject nextBox;
	/// <summary>
	/// Box sprite chosen by setType and handed to the turn effect; it stays empty until a known
	/// type arrives.
	/// </summary>
	private string IconName;
	public M_TattooBox()
	{
		firstInit = true;
		IconName = string.Empty;
	}
	public virtual void Awake()
	{
		// Registered in Awake so guide requests are handled even before Start runs.
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}
	void getGuidePos(Notification e)
	{
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		// Only guide messages of type 24 are handled here. param is parsed as an integer step:
		// steps 1 and 2 both point at TurnTattoo, and step 3 points at the bag button.
		if (_type == 24)
		{
			int _index = int.Parse((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if (_index == 1)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.TurnTattoo.transform.position);
			}
			else
			{
				if (_index == 2)
				{
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.TurnTattoo.transform.position);
				}
				else
				{
					if (_index == 3)
					{
						NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.TattooBagBtn.transform.position);
					}
				}
			}
		}
	}
	void GuideClick(Notification e)
	{
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (_type == 24)
		{
			// Replays the click for the same step that getGuidePos located, going through the
			// normal handlers so turnLock still applies.
			int _index = int.Parse((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if (_index == 1)
			{
				on_turn_click(new MVCPassObject(Viewer.TurnTattoo, "turn"));
			}
			else
			{
				if (_index == 2)
				{
					on_turn_click(new MVCPassObject(Viewer.TurnTattoo, "turn"));
				}
				else
				{
					if (_index == 3)
					{
						on_click(new MVCPassObject(Viewer.TattooBagBtn, "WearTattoo"));
					}
				}
			}
		}
	}
	public virtual void Start()
	{
		this.turnLock = false;
		this.currentIndex = 0;
		// These values are sent as EventParam by on_turn_click, picked by currentIndex.
		this.countsArr = new int[]{1, 5, 10, 50};
		this.itemArr = new System.Collections.ArrayList();
		// The observer is registered before CreatePerfabDone is posted, so a TattooInit reply to
		// that announcement can reach on_HxTattooTurnAccept.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooTurnAccept");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		this.addEventListener();
		// BoxIcon2 starts as the shown box and BoxIcon as the incoming one.
		this.currentBox = this.Viewer.BoxIcon2.gameObject;
		this.nextBox = this.Viewer.BoxIcon.gameObject;
	}
	void addEventListener()
	{
		Viewer.TattooBagBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.TattooBagBtn, "WearTattoo")));
		Viewer.ExchangeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ExchangeBtn, "TattooShop")));
		Viewer.LeftBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.LeftBtn, "LeftBtn")));
		Viewer.RightBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.RightBtn, "RightBtn")));
		Viewer.TurnTattoo.onClick.Add(new EventDelegate(this, "on_turn_click", new MVCPassObject(Viewer.TurnTattoo, "turn")));
		// TurnTattoo2 passes TurnTattoo as the sender, so both buttons look the same to
		// on_turn_click.
		Viewer.TurnTattoo2.onClick.Add(new EventDelegate(this, "on_turn_click", new MVCPassObject(Viewer.TurnTattoo, "turn")));
		for (int i = 0; i < this.Viewer.NumBtn.get_length(); i++)
		{
			// Each number button's index is stored as text in the pass object's name, and
			// on_num_click parses it back.
			Viewer.NumBtn[i].onClick.Add(new EventDelegate(this, "on_num_click", new MVCPassObject(Viewer.NumBtn[i], i.ToString())));
		}
		Viewer.BgBtn.onClick.Add(new EventDelegate(this, "on_reward_click", new MVCPassObject(Viewer.BgBtn, "bg")));
		Viewer.MangRewardBtn.onClick.Add(new EventDelegate(this, "on_reward_click", new MVCPassObject(Viewer.MangRewardBtn, "confirm")));
	}
	public virtual void on_reward_click(MVCPassObject e)
	{
		if (e.name == "bg")
		{
			// A background click is ignored while a number button is selected, but the confirm
			// button always closes the popup.
			if (this.currentIndex > 0)
			{
				return;
			}
		}
		Viewer.RewardResult.SetActive(false);
		Viewer.OneReward.SetActive(false);
		Viewer.DoubleReward.SetActive(false);
		Viewer.ManyReward.SetActive(false);
		// After closing, a UICheck event with param "task" goes to the Guide node.
		sendmsg("task", "Guide", "UIGuide", "UICheck");
	}
	void sendmsg(object _param, string _node, string _eventFrom, string _eventName)
	{
		haxe.lang.DynamicObject _msg = new haxe.lang.DynamicObject();
		Reflect.setField(_msg, "EventType", "click");
		Reflect.setField(_msg, "EventNode", _node);
		Reflect.setField(_msg, "EventThingsName", _eventName);
		Reflect.setField(_msg, "EventParam", _param);
		Reflect.setField(_msg, "EventFrom", _eventFrom);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _msg);
	}
	public virtual void on_turn_click(MVCPassObject e)
	{
		// Example: with currentIndex 0 the request carries countsArr[0] = 1; with button 0
		// selected currentIndex is 1 and the request carries 5.
		if (this.turnLock)
		{
			lockTips();
		}
		else
		{
			// The lock is set before sending, so repeat clicks made before the reply only produce
			// TurnNow.
			this.turnLock = true;
			sendmsg(this.countsArr[this.currentIndex], "Tattoo", "UITattooTurn", "TurnTattoo");
		}
	}
	void lockTips()
	{
		sendmsg(null, "Tattoo", "UITattooTurn", "TurnNow");
	}
	public virtual void on_num_click(MVCPassObject e)
	{
		if (this.turnLock)
		{
			lockTips();
		}
		else
		{
			int _index = int.Parse(e.name);
			// Toggles the selection and keeps text colours in step. Example: with currentIndex 2
			// (button 1 lit), clicking button 3 turns text 1 white and text 3 yellow and sets
			// currentIndex to 4; clicking button 3 again resets it to 0.
			if (this.currentIndex == 0)
			{
				this.currentIndex = _index + 1;
				Viewer.NumText[_index].effectColor = Color.yellow;
			}
			else
			{
				if (this.currentIndex == _index + 1)
				{
					this.currentIndex = 0;
					Viewer.NumText[_index].effectColor = Color.white;
				}
				else
				{
					Viewer.NumText[this.currentIndex - 1].effectColor = Color.white;
					Viewer.NumText[_index].effectColor = Color.yellow;
					this.currentIndex = _index + 1;
				}
			}
		}
	}
	public virtual void on_click(MVCPassObject e)
	{
		if (this.turnLock)
		{
			lockTips();
		}
		else
		{
			// Left and Right also record the slide direction. The button's name becomes the event
			// name: WearTattoo, TattooShop, LeftBtn or RightBtn.
			if ("LeftBtn" == e.name)
			{
				_direct = false;
			}
			else
			{
				if ("RightBtn" == e.name)
				{
					_direct = true;
				}
			}
			sendmsg(null, "Tattoo", "UITattooTurn", e.name);
		}
	}
	public virtual void on_HxTattooTurnAccept(Notification e)
	{
		// Dispatches on EventThingsName, and names not listed are ignored.
		string _event = (string) RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
		string _g3 = _event;
		if (_g3 == "TattooInit")
		{
			this.initData((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject)));
		}
		else
		{
			if (_g3 == "RefreshOwns")
			{
				Viewer.IntegralText.text = (string) RuntimeServices.Coerce(Reflect.field(Reflect.field(e.data, "EventParam"), "Points"), typeof(string));
			}
			else
			{
				if (_g3 == "TattooStart")
				{
					// The lock stays set through the effect until an IsVIP or TattooGet reply
					// clears it.
					StartCoroutine(this.startTurn());
				}
				else
				{
					if (_g3 == "IsVIP")
					{
						this.turnLock = false;
					}
					else
					{
						if (_g3 == "TattooGet")
						{
							this.showReward((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject)));
						}
					}
				}
			}
		}
	}
	System.Collections.IEnumerator startTurn()
	{
		// The effect is parented under the panel and shows the current box icon; TattooEnd is sent
		// once its 1.3 second wait is over.
		Transform effect = (Transform) UnityEngine.Object.Instantiate(this.Viewer.TattooBoxEffect);
		effect.parent = this.Viewer.transform;
		TattooBoxEffect effectScript = (TattooBoxEffect) effect.GetComponent("TattooBoxEffect");
		effectScript.setIcon(this.IconName);
		yield return new WaitForSeconds(1.3f);
		sendmsg(null, "Tattoo", "UITattooTurn", "TattooEnd");
	}
	private void initData(haxe.lang.DynamicObject _data)
	{
		string _type = (string) RuntimeServices.Coerce(Reflect.field(_data, "Type"), typeof(string));
		bool _leftBtn = RuntimeServices.UnboxBoolean(Reflect.field(_data, "LeftBtn"));
		bool _rightBtn = RuntimeServices.UnboxBoolean(Reflect.field(_data, "RightBtn"));
		Viewer.TattooTips.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "RouletteTips"), typeof(string));
		Viewer.CostText.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "Take"), typeof(string));
		// RefreshOwns later rewrites this same points text.
		Viewer.IntegralText.text = (string) RuntimeServices.Coerce(Reflect.field(Reflect.field(_data, "Own"), "Points"), typeof(string));
		(Viewer.LeftBtn as Component).gameObject.SetActive(_leftBtn);
		(Viewer.RightBtn as Component).gameObject.SetActive(_rightBtn);
		initTattooList(Reflect.field(_data, "Tattoo"));
		setType(_type);
		// Later inits, such as after Left or Right, slide the boxes, but the first one does not.
		if (!this.firstInit)
		{
			StartCoroutine(this.DestroyBox(string.Empty));
		}
		this.firstInit = false;
	}
	System.Collections.IEnumerator DestroyBox(string _type)
	{
		if (this._direct)
		{
			// With _direct true, the current box leaves to the right and the next one enters from
			// the left.
			currentBox.animation.Play("Box_Out_R");
			nextBox.animation.Play("Box_In_L");
		}
		else
		{
			currentBox.animation.Play("Box_Out_L");
			nextBox.animation.Play("Box_In_R");
		}
		// Swapping after 0.2 seconds makes the next call animate the other object.
		yield return new WaitForSeconds(0.2f);
		GameObject temp = this.currentBox;
		this.currentBox = this.nextBox;
		this.nextBox = temp;
	}
	private void setType(string _type)
	{
		// An unrecognized type keeps the previous BoxName sprite and IconName.
		switch (_type)
		{
			case "PUTONG":
				Viewer.BoxName.spriteName = "w_0004_putong";
				IconName = "w_0003_box1";
				break;
			case "JINGZHI":
				Viewer.BoxName.spriteName = "w_0008_haizei";
				IconName = "w_0002_box2";
				break;
			case "ZHUOYUE":
				Viewer.BoxName.spriteName = "w_0009_gaoji";
				IconName = "w_0002_box2";
				break;
			case "NITIAN":
				Viewer.BoxName.spriteName = "w_0006_wangzhe";
				IconName = "w_0001_box3";
				break;
			case "CHUANSHUO":
				Viewer.BoxName.spriteName = "w_0007_chuanshuo";
				IconName = "w_0001_box3";
				break;
			case "YAOTIAN":
				Viewer.BoxName.spriteName = "w_0005_nitian";
				IconName = "w_0001_box3";
				break;
		}
		// Both icons and both button sprites get the same box, so whichever object is current
		// shows it.
		Viewer.BoxIcon.spriteName = this.IconName;
		Viewer.BoxIcon2.spriteName = this.IconName;
		Viewer.BoxName.MakePixelPerfect();
		Viewer.BoxIconButton.normalSprite = Viewer.BoxIcon.spriteName;
		Viewer.BoxIcon2Button.normalSprite = Viewer.BoxIcon2.spriteName;
		Viewer.BoxIcon.MakePixelPerfect();
		Viewer.BoxIcon2.MakePixelPerfect();
	}
	private void initTattooList(object _list)
	{
		M_TattooBox acc = this;
		// Previous items are destroyed before the list is rebuilt.
		acc.cleanItemList();
		int len = HxArray.getLength((Array) RuntimeServices.Coerce(_list, typeof(Array)));
		haxe.lang.DynamicObject _item = null;
		Transform _go = null;
		V_TattooItem _viewcomp = null;
		string _icon = null;
		for (int i = 0; i < len; i++)
		{
			_item = (haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(_list, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
			_go = (Transform) UnityEngine.Object.Instantiate(this.Viewer.TattooItem);
			_go.parent = this.Viewer.TattooList;
			// Items form a grid of six columns 96 apart starting at x = -240, with rows 80 apart
			// starting at y = -258. Example: i = 7 gives x = -240 + 1*96 = -144 and y = -258 -
			// 1*80 = -338.
			float x = (float) (-240 + i % 6 * 96);
			Vector3 __ePropertyCompound1_temp = _go.localPosition;
			__ePropertyCompound1_temp.x = x;
			_go.localPosition = __ePropertyCompound1_temp;
			int y = -258 - i / 6 * 80;
			Vector3 __ePropertyCompound2_temp = _go.localPosition;
			__ePropertyCompound2_temp.y = y;
			_go.localPosition = __ePropertyCompound2_temp;
			_go.localScale = Vector3.one;
			_icon = (string) RuntimeServices.Coerce(Reflect.field(_item, "Map"), typeof(string));
			_viewcomp = ((Component) _go).GetComponent<V_TattooItem>();
			_viewcomp.TattooIconSprite.spriteName = _icon;
			_viewcomp.TattooIconBtn.normalSprite = _icon;
			// The item's index travels as the name, and on_item_click sends it as the TattooClick
			// param.
			_viewcomp.IconClickEvent.onClick.Add(new EventDelegate(this, "on_item_click", new MVCPassObject(_viewcomp.IconClickEvent, i.ToString())));
			// The GameObject is stored so that cleanItemList destroys the whole item.
			this.itemArr.Add((_go as Component).gameObject);
		}
	}
	private void cleanItemList()
	{
		for (int i = 0; i < this.itemArr.Count; i++)
		{
			UnityEngine.Object.Destroy((UnityEngine.Object) RuntimeServices.Coerce(this.itemArr[i], typeof(UnityEngine.Object)));
		}
		this.itemArr.Clear();
	}
	public virtual void on_item_click(MVCPassObject e)
	{
		if (this.turnLock)
		{
			lockTips();
		}
		else
		{
			sendmsg(int.Parse(e.name), "Tattoo", "UITattooTurn", "TattooClick");
		}
	}
	private void showReward(haxe.lang.DynamicObject _data)
	{
		// Clearing the lock lets the panel accept clicks again.
		turnLock = false;
		string _type = (string) RuntimeServices.Coerce(Reflect.field(_data, "Type"), typeof(string));
		if (_type == "One")
		{
			Viewer.RewardIcon.spriteName = (string) RuntimeServices.Coerce(Reflect.field(_data, "TattooPoint"), typeof(string));
			Viewer.RewardName.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "TattooName"), typeof(string));
			Viewer.OneReward.transform.localPosition = Vector3.zero;
			Viewer.OneReward.SetActive(true);
		}
		else
		{
			if (_type == "Two")
			{
				Viewer.RewardIcon.spriteName = (string) RuntimeServices.Coerce(Reflect.field(_data, "TattooPoint"), typeof(string));
				Viewer.RewardName.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "TattooName"), typeof(string));
				// For "Two", the single-reward panel is shifted to (-94, -46) to make room for
				// DoubleReward.
				Viewer.OneReward.transform.localPosition = new Vector3(-94f, -46f, 0f);
				Viewer.OneReward.SetActive(true);
				Viewer.DoubleReward.SetActive(true);
			}
			else
			{
				if (_type == "Many")
				{
					Viewer.ManyRewardTitle.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "Title"), typeof(string));
					Viewer.ManyRewardContent.text = (string) RuntimeServices.Coerce(Reflect.field(_data, "Desc"), typeof(string));
					Viewer.ManyReward.SetActive(true);
				}
			}
		}
		// RewardResult is shown for any type, including an unrecognized one that turns on no inner
		// panel.
		Viewer.RewardResult.SetActive(true);
	}
}
