/*
 * Drives the battle win/lose window: InitData fills the currency texts and then either the reward
 * icons on a win or the add-power shortcut buttons on a loss. Clicks are forwarded as
 * NotificationCenter posts that close the window, request a replay or open another window. Guide
 * messages of type 5 can locate or press the close button or the first add-power button.
 * SetBattleResultLayer lets another sender move the view onto a given layer. None of the observers
 * added in Awake are removed here.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_BattleResult : MonoBehaviour
{

	public V_BattleResult Viewer;

	public NotificationCenter Msger;

	public M_BattleResult() 
	{
	}

	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
		NotificationCenter.DefaultCenter().AddObserver(this, "SetBattleResultLayer");
	}

	public virtual void  Start()
	{
		M_BattleResult self = this;
		self.addEventListener();
	}

	private void  addEventListener()
	{
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CloseBtn, "close")));
		Viewer.ReplayBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ReplayBtn, "replay")));
	}

	private void  getGuidePos(Notification e)
	{
		int temp = (int) (Reflect.field(e.data, "type"));
		if (temp == 5)
		{
			System.String temp1 = ((System.String) (Reflect.field(e.data, "param")));
			if (temp1 == "close")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.CloseBtn.transform.position);
			}
			else
			{
				if (temp1 == "card")
				{
					// "card" targets AddPowerBtns[0]. GuideClick presses it as "0", which opens
					// the GatherHero window.
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.AddPowerBtns[0].transform.position);
				}
			}
		}
	}

	private void  GuideClick(Notification e)
	{
		int temp = (int) (Reflect.field(e.data, "type"));
		if (temp == 5)
		{
			System.String temp1 = ((System.String) (Reflect.field(e.data, "param")));
			if (temp1 == "close")
			{
				// A null button is passed because on_click reads only the name.
				this.on_click(new MVCPassObject(null, "close"));
			}
			else
			{
				if (temp1 == "card")
				{
					this.on_Addpower_click(new MVCPassObject(null, "0"));
				}
			}
		}
	}

	/// <summary>
	/// Currency is read by index: 3 is blood, 0 is exp and 1 is copper. Index 2 is not shown, and
	/// the array needs at least four entries.
	/// </summary>
	public virtual void  InitData(DynamicObject _data, bool _iswin)
	{
		object currency = Reflect.field(_data, "Currency");
		object items = Reflect.field(_data, "Items");
		object status = Reflect.field(_data, "Status");
		int len = default(int);
		int i = default(int);
		Viewer.BloodText.text = (HxArray.getChildByIndex(((Array) (currency)), 3)).ToString();
		Viewer.ExpText.text = (HxArray.getChildByIndex(((Array) (currency)), 0)).ToString();
		Viewer.CopperText.text = (HxArray.getChildByIndex(((Array) (currency)), 1)).ToString();
		// Places each tag 20 units past its text. For example, a text at x 100 with width 60 puts
		// the tag at x 180.
		float temp = Viewer.ExpText.transform.localPosition.x + (Viewer.ExpText.width + 20);
		UnityEngine.Vector3 temp1 = Viewer.ExpTag.localPosition;
		float temp_ = temp;
		temp1.x = temp_;
		Viewer.ExpTag.localPosition = temp1;
		float temp_1 = Viewer.CopperText.transform.localPosition.x + (Viewer.CopperText.width + 20);
		UnityEngine.Vector3 temp3 = Viewer.CopperTag.localPosition;
		float temp_2 = temp_1;
		temp3.x = temp_2;
		Viewer.CopperTag.localPosition = temp3;
		// On a win, only the rewards are filled and the method returns early, so the add-power
		// buttons are wired only on a loss.
		if (_iswin)
		{
			DynamicObject itemData = null;
			int ct_ = default(int);
			bool sp_ = default(bool);
			System.String type_ = null;
			len = HxArray.getLength(((Array) (items)));
			itemData = null;
			ct_ = 0;
			sp_ = false;
			type_ = null;
			{
				int itemIndex = default(int);
				itemIndex = 0;
				for (; itemIndex < len; ++itemIndex)
				{
					i = itemIndex;
					itemData = ((DynamicObject) (HxArray.getChildByIndex(((Array) (items)), i)));
					ct_ = (int) (Reflect.field(itemData, "Count"));
					sp_ = (bool) (Reflect.field(itemData, "Sp"));
					type_ = ((System.String) (Reflect.field(itemData, "Type")));
					// Items not typed "good" switch to IconAtlas, and "good" items keep the atlas
					// already set.
					if (type_ != "good")
					{
						Viewer.RewardsIcon[i].atlas = Viewer.IconAtlas;
					}
					Viewer.RewardsIcon[i].spriteName = ((System.String) (Reflect.field(itemData, "Point")));
					(Viewer.RewardsIcon[i].transform).gameObject.SetActive(true);
					if (sp_)
					{
						Viewer.RewardsSp[i].SetActive(true);
					}
					// The count is shown only above 1. Each item index needs matching RewardsIcon,
					// RewardsSp and RewardsNum entries.
					if (ct_ > 1)
					{
						Viewer.RewardsNum[i].text = ct_.ToString();
						(Viewer.RewardsNum[i].transform).gameObject.SetActive(true);
					}
				}
			}
			return ;
		}
		len = HxArray.getLength(((Array) (status)));
		bool tag = default(bool);
		tag = false;
		{
			int statusIndex = default(int);
			statusIndex = 0;
			for (; statusIndex < len; ++statusIndex)
			{
				i = statusIndex;
				// Each status bool toggles button i. The button's delegate is named by its index,
				// which on_Addpower_click maps 0 to GatherHero, 1 to Strengthen and 2 to Tattoo.
				// MoreAddPower sends "3" for BecomeStrong.
				tag = (bool) (HxArray.getChildByIndex(((Array) (status)), i));
				(Viewer.AddPowerBtns[i].transform).gameObject.SetActive(tag);
				Viewer.AddPowerBtns[i].onClick.Add(new EventDelegate(this, "on_Addpower_click", new MVCPassObject(Viewer.AddPowerBtns[i], System.Convert.ToString(i))));
			}
		}
		Viewer.MoreAddPower.onClick.Add(new EventDelegate(this, "on_Addpower_click", new MVCPassObject(Viewer.MoreAddPower, "3")));
		return ;
	}

	public virtual void  on_Addpower_click(MVCPassObject e)
	{
		// The camera-off post goes out for any name, including names that match no case.
		NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", false);
		System.String buttonName = e.name;
		switch (buttonName)
		{
			case "0":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", HxWinIds.WIN_GatherHero);
				break;
			}
			
			case "1":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", HxWinIds.WIN_Strengthen);
				break;
			}
			
			case "2":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", HxWinIds.WIN_Tattoo);
				break;
			}
			
			case "3":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", HxWinIds.WIN_BecomeStrong);
				break;
			}
			
		}
	}

	public virtual void  on_click(MVCPassObject e)
	{
		if (e.name == "close")
		{
			// Close passes a null window id and also turns the camera off. Replay only requests
			// the replay and the end of the fight.
			NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_fight_over", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", false);
		}
		else
		{
			if (e.name == "replay")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_Replay", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "on_fight_over", true);
			}
		}
	}

	public virtual void  SetBattleResultLayer(Notification e)
	{
		// The unboxing cast needs e.data to hold a boxed int layer index.
		int layer = (int) (e.data);
		(Viewer.gameObject).layer = layer;
	}
}
