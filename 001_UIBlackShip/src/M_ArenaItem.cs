/*
 * Shows one opponent row of the arena list and handles its buttons. Init subscribes the row to
 * JudgeCoolTime on Msger, wires the check, receive and challenge buttons to on_click by name, then
 * fills the row from its data object. The cooldown and stamina flags stored from JudgeCoolTime
 * decide whether a challenge click starts a C_PVPAnim or shows a tip. The check button posts
 * viewPlayerInfo for M_Arena to open its panel.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ArenaItem : MonoBehaviour
{
	public V_ArenaItem Viewer;
	public NotificationCenter Msger;
	private string playerId;
	private string nameText;
	private bool isRole;
	private string IconMap;
	/// <summary>
	/// String flags "true" or "false" copied from the last JudgeCoolTime; both stay null until one
	/// arrives.
	/// </summary>
	private string coolFlagString;
	private string remainFlagString;
	
	public M_ArenaItem()
	{
	}
	
	public virtual void Init(DynamicObject _data)
	{
		Msger.AddObserver(this, "JudgeCoolTime");
		// Each MVCPassObject name must match a case in on_click, which switches on it.
		Viewer.CheckBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CheckBtn")));
		Viewer.RecieveBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RecieveBtn")));
		Viewer.ChallengeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ChallengeBtn")));
		InitView(_data);
	}
	
	public virtual void JudgeCoolTime(Notification e)
	{
		coolFlagString = global::Reflect.field(e.data, "FightTimeFlag") + string.Empty;
		remainFlagString = global::Reflect.field(e.data, "RemainFlag") + string.Empty;
	}
	
	/// <summary>
	/// M_Arena's guide handler reads this to point at the row's challenge button in world space.
	/// </summary>
	public virtual Vector3 getPos()
	{
		return Viewer.ChallengeBtn.transform.position;
	}
	
	public virtual void InitView(DynamicObject _data)
	{
		object Map = global::Reflect.field(_data, "Map");
		IconMap = Map + string.Empty;
		object Level = global::Reflect.field(_data, "Level");
		object colorType = global::Reflect.field(_data, "ShowColor");
		playerId = (string) global::Reflect.field(_data, "PlayerId");
		int camp = Convert.ToInt32(global::Reflect.field(_data, "Camp"));
		nameText = (string) global::Reflect.field(_data, "Gang");
		object rank = global::Reflect.field(_data, "Rank");
		int rankIndex = int.Parse((string) rank);
		object MyRank = global::Reflect.field(_data, "MyRank");
		object FightForce = global::Reflect.field(_data, "FightForce");
		object Copper = global::Reflect.field(_data, "Copper");
		string quality = global::Reflect.field(_data, "Qualitiy") + string.Empty;
		Viewer.Icon.spriteName = (string) Map;
		UIButton trucIcon = (UIButton) (Viewer.Icon.gameObject.GetComponent("UIButton") as UIButton);
		trucIcon.normalSprite = (string) Map;
		Viewer.IconBtn.normalSprite = (string) Map;
		Viewer.NameText.text = nameText;
		Viewer.ForceText.text = string.Empty + FightForce;
		Viewer.MoneyText.text = Copper + string.Empty;
		Viewer.LevelText.text = "Lv." + Level;
		Viewer.ColorType.spriteName = UtilTools.GetMapBorderByQuality(quality);
		// Camp 0 clears the label and 1 and 2 set fixed texts; any other value leaves the text
		// unchanged.
		switch (camp)
		{
			case 0:
			{
				Viewer.GangType.text = string.Empty;
				break;
			}
			case 1:
			{
				Viewer.GangType.text = "海军";
				break;
			}
			case 2:
			{
				Viewer.GangType.text = "海贼";
				break;
			}
		}
		
		
		// Rank 0 or over 1000 gets the unranked label and negatives another fixed label. Ranks 1
		// to 3 get the top-three label and background ("No.2" for rank 2), and ranks 4 to 1000
		// show the plain number.
		if (rankIndex > 1000 || rankIndex == 0)
		{
			Viewer.NormalLabelObj.gameObject.SetActive(true);
			Viewer.NormalLabelText.text = "未进榜";
		}
		else
		{
			if (rankIndex < 4)
			{
				if (rankIndex < 0)
				{
					Viewer.NormalLabelObj.gameObject.SetActive(true);
					Viewer.NormalLabelText.text = "神秘人";
				}
				else
				{
					Viewer.Top3LabelObj.gameObject.SetActive(true);
					Viewer.Top3LabelText.text = "No." + rankIndex;
					Viewer.BgTop3.SetActive(true);
					Viewer.BgNormal.SetActive(false);
				}
			}
			else
			{
				Viewer.NormalLabelObj.gameObject.SetActive(true);
				Viewer.NormalLabelText.text = string.Empty + rankIndex;
			}
		}
		
		// Only Yellow changes state: it sets isRole, shows the receive button and lighting, and so
		// skips the challenge or check choice below.
		switch (colorType as string)
		{
			case "White":
			{
				break;
			}
			case "Yellow":
			{
				isRole = true;
				Viewer.RecieveBtnObj.gameObject.SetActive(true);
				Viewer.BgLighting.SetActive(true);
				break;
			}
			case "Red":
			{
				break;
			}
		}
		
		if (!isRole)
		{
			if (!Equals(MyRank, "null"))
			{
				// MyRank 0 becomes 100000, which keeps it out of the 10-or-better branch. With
				// MyRank 10 or better every row gets challenge. Otherwise rows ranked 1 to 3 get
				// check, except rank -1, which gets challenge. MyRank "25" with row rank 2 shows
				// check, and MyRank "7" shows challenge.
				int num = int.Parse((string) MyRank);
				if (num == 0)
				{
					num = 100000;
				}
				
				if (num <= 10)
				{
					if (rankIndex < 4)
					{
						Viewer.ChallengeBtnObj.gameObject.SetActive(true);
					}
					else
					{
						Viewer.ChallengeBtnObj.gameObject.SetActive(true);
					}
				}
				else
				{
					if (rankIndex >= 4)
					{
						Viewer.ChallengeBtnObj.gameObject.SetActive(true);
					}
					else
					{
						Viewer.CheckBtnObj.gameObject.SetActive(true);
					}
					
					if (rankIndex == -1)
					{
						Viewer.ChallengeBtnObj.gameObject.SetActive(true);
						Viewer.CheckBtnObj.gameObject.SetActive(false);
					}
				}
			}
			else
			{
				// Without MyRank, rows ranked 4 and above get challenge and lower ranks get check.
				if (rankIndex >= 4)
				{
					Viewer.ChallengeBtnObj.gameObject.SetActive(true);
				}
				else
				{
					Viewer.CheckBtnObj.gameObject.SetActive(true);
				}
			}
		}
	}
	
	/// <summary>
	/// Handles the three buttons and the guide's simulated click, keyed by the MVCPassObject name.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		string eventName = e.name;
		DynamicObject oParam = new DynamicObject();
		DynamicObject sParam = new DynamicObject();
		switch (eventName)
		{
			case "RecieveBtn":
			{
				global::Reflect.setField(oParam, "EventFrom", "UIFireFighting");
				global::Reflect.setField(oParam, "EventNode", "FireFighting");
				global::Reflect.setField(oParam, "EventType", "click");
				global::Reflect.setField(oParam, "EventParam", null);
				global::Reflect.setField(oParam, "EventThingsName", "Receive");
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", oParam);
				break;
			}
			case "CheckBtn":
			{
				global::Reflect.setField(oParam, "EventFrom", "UIGameContainer");
				global::Reflect.setField(oParam, "EventNode", "GameContainer");
				global::Reflect.setField(oParam, "EventType", "click");
				
				global::Reflect.setField(oParam, "EventThingsName", "ViewEquip");
				
				
				// Only sParam (Id, WindId 6, Name) is posted, on Msger as viewPlayerInfo, where
				// M_Arena stores it for its later ViewEquip event.
				global::Reflect.setField(sParam, "Id", playerId);
				global::Reflect.setField(sParam, "WindId", 6);
				global::Reflect.setField(sParam, "Name", nameText);
				global::Reflect.setField(oParam, "EventParam", sParam);
				Msger.PostNotification(null, "viewPlayerInfo", sParam);
				break;
			}
			case "ChallengeBtn":
			{
				// Needs both flags "true". A running cooldown with stamina left gives the cooldown
				// tip, and every other case gives the stamina tip, including flags not yet
				// received.
				if (coolFlagString == "true" && remainFlagString == "true")
				{
					C_PVPAnim pvp = new C_PVPAnim();
					pvp.Build(Msger, playerId, IconMap);
				}
				else if (coolFlagString == "false" && remainFlagString == "true")
				{
					NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]冷却时间尚未结束");
				}
				else
				{
					NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]当前耐力为0");
				}
				
				break;
			}
		}
	}
}
