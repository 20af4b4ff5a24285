/*
 * Drives a hero information panel: it fills the panel's labels, stars, skill entries and six
 * function buttons from a dynamic parameter object, and opens and closes sub-panels for star up,
 * quality up, buying, changing hero and gather success, plus a 3D doll of the hero. Input comes
 * from button clicks wired in AddEvent, from notifications on the local Msger, and from global
 * notifications, including guide requests that locate or press widgets by tag. Every click goes
 * through on_click, which turns slot names "BtnMenu0" to "BtnMenu5" into action codes through
 * btnMenuType and runs them in btnMenuClickSendMessage. SetInfo fills btnMenuType, heroId and
 * prototypeId, so buttons only act meaningfully after it has run. parentType, set by
 * SetParentType, picks which layout SetBtnMenus builds, so it should be set before SetInfo.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

/// <summary>
/// 人物信息界面
/// </summary>
[Serializable]
public class M_PeopleInfoContainer : MonoBehaviour
{
    /// <summary>
    /// View holding every widget this class fills; the loops below index BtnMenus up to six entries
    /// and Stars up to three, so the view must provide at least that many.
    /// </summary>
    public V_PeopleInfoContainer Viewer;
    /// <summary>
    /// Panel-local channel: sub-panels are built on it and report back through it, while guide and
    /// main events use the default center instead.
    /// </summary>
    public NotificationCenter Msger;
    bool isProtagonist = false;
    /// <summary>
    /// Layout selector, default 1: 1, 2 and 4 get button layouts in SetBtnMenus, 3 and 5 only push
    /// the view back in z; it also decides where UpStarCreateDone sends its request.
    /// </summary>
    int parentType = 1;
    /// <summary>
    /// Copied from "ProId" in SetInfo; sent with gather, strengthen and the parentType 1 star-up
    /// request, while heroId ("Id") goes with star-up confirm and put-down.
    /// </summary>
    string prototypeId;
    string heroId;
    /// <summary>
    /// One sprite per slot 0 to 3 for the protagonist layout, where slot i also gets action code i
    /// + 1.
    /// </summary>
    static string[] protagonistBtnSprite = new string[]{"b_tizizhi", "b_tixing", "b_molizhiyuan", "b_qianghuamoli"};

    /// <summary>
    /// Sub-panel controllers stay null while closed; the null checks below use that as the open
    /// flag, so a repeated click does not build a second copy.
    /// </summary>
    C_ChangeHeroContainer c_changeHero;
    C_PeopleDoll c_PeopleDoll;
    C_UpStarContainer c_upStar;
    C_UpQualityContainer c_upQuality;
    C_BuyHero c_buyHero;
    C_GatherHeroSuccess c_gatherSuccess;
    /// <summary>
    /// Action code per button slot; -1 has no case in btnMenuClickSendMessage, so it falls to the
    /// default tip.
    /// </summary>
    int[] btnMenuType = new int[]{-1, -1, -1, -1, -1, -1};

    /// <summary>
    /// Registered in Awake rather than Start so the guide can query and press widgets as soon as
    /// the object exists.
    /// </summary>
    public virtual void Awake()
    {
    	NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
    	NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    /// <summary>
    /// Answers a guide position request: only type 7 is handled, "param" is a tag or "tag:n", and
    /// the world position of the matching widget is posted back as "setGuidePos". For example
    /// "star:3" answers with the position of BtnMenus[3]. The tags mirror GuideClick one for one,
    /// so the guide highlights the same widget it later presses.
    /// </summary>
    void getGuidePos(Notification e)
    {
    	int mType = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
    	if(mType == 7) //ui
    	{
    		object _btnTag = Reflect.field(e.data, "param");
    		string btnTag = (string)RuntimeServices.Coerce(_btnTag, typeof(string));
    		// Splits on the ':' character; "star:2" gives ["star", "2"], while a tag without a
    		// colon gives one element, so only "star" reads arr[1].
    		string[] arr = btnTag.Split(":"[0]);
    		btnTag = arr[0];
    		if(btnTag == "buy")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BuyHeroClickEvent.transform.position);
    		}
    		else if(btnTag == "gather")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BtnMenus[1].BtnClickEvent.transform.position);
    		}
    		else if(btnTag == "close")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.HeroInfoHideClickEvent.transform.position);
    		}
    		else if(btnTag == "quality")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BtnMenus[0].BtnClickEvent.transform.position);
    		}
    		else if(btnTag == "star")
    		{
    			// int.Parse throws on a missing or non-numeric suffix, and n must be a valid
    			// BtnMenus index.
    			int n = int.Parse(arr[1]);
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BtnMenus[n].BtnClickEvent.transform.position);
    		}
    		else if(btnTag == "upstar")
    		{
    			// The sub-panel tags only answer while that sub-panel is open; otherwise nothing
    			// is posted.
    			if(c_upStar != null)
    			{
    				M_UpStarContainer modeler = c_upStar.modeler.GetComponent<M_UpStarContainer>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", modeler.getPos());
    			}
    		}
    		else if(btnTag == "upquality")
    		{
    			if(c_upQuality != null)
    			{
    				M_UpQualityContainer modeler = c_upQuality.modeler.GetComponent<M_UpQualityContainer>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", modeler.getUpPos());
    			}
    		}
    		else if(btnTag == "qualityclose")
    		{
    			if(c_upQuality != null)
    			{
    				M_UpQualityContainer modeler = c_upQuality.modeler.GetComponent<M_UpQualityContainer>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", modeler.getClosePos());
    			}
    		}
    		else if(btnTag == "heroup")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BtnMenus[2].BtnClickEvent.transform.position);
    		}
    		else if(btnTag == "heroreplace")
    		{
    			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BtnMenus[4].BtnClickEvent.transform.position);
    		}
    	}
    }

    /// <summary>
    /// Performs the guide's tap for the same tags, routing through on_click with the names real
    /// buttons carry, so a guide tap takes the same btnMenuType lookup. For example "gather"
    /// becomes "BtnMenu1" and runs whatever code slot 1 holds, which is 6 for an ungathered hero
    /// under parentType 1.
    /// </summary>
    void GuideClick(Notification e)
    {
    	int mType = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
    	if(mType == 7) //ui
    	{
    		object _btnTag = Reflect.field(e.data, "param");
    		string btnTag = (string)RuntimeServices.Coerce(_btnTag, typeof(string));
    		string[] arr = btnTag.Split(":"[0]);
    		btnTag = arr[0];
    		if(btnTag == "buy")
    		{
    			on_click(new MVCPassObject(this, "BuyHeroClick"));
    		}
    		else if(btnTag == "gather")
    		{
    			on_click(new MVCPassObject(this, "BtnMenu" + 1));
    		}
    		else if(btnTag == "close")
    		{
    			on_click(new MVCPassObject(this, "HeroInfoHideClick"));
    		}
    		else if(btnTag == "quality")
    		{
    			on_click(new MVCPassObject(this, "BtnMenu" + 0));
    		}
    		else if(btnTag == "star")
    		{
    			int n = int.Parse(arr[1]);
    			on_click(new MVCPassObject(this, "BtnMenu" + n));
    		}
    		else if(btnTag == "upstar")
    		{
    			if(c_upStar != null)
    			{
    				M_UpStarContainer modeler = c_upStar.modeler.GetComponent<M_UpStarContainer>();
					// Sub-panel tags are forwarded to that sub-panel's own on_click with its click
					// names.
					modeler.on_click(new MVCPassObject(this, "upStarConfirmClick"));
    			}
    		}
    		else if(btnTag == "upquality")
    		{
    			if(c_upQuality != null)
    			{
    				M_UpQualityContainer modeler = c_upQuality.modeler.GetComponent<M_UpQualityContainer>();
					modeler.on_click(new MVCPassObject(this, "UpgradeClick"));
    			}
    		}
    		else if(btnTag == "qualityclose")
    		{
    			if(c_upQuality != null)
    			{
    				M_UpQualityContainer modeler = c_upQuality.modeler.GetComponent<M_UpQualityContainer>();
					modeler.on_click(new MVCPassObject(this, "HideClick"));
    			}
    		}
    		else if(btnTag == "heroup")
    		{
    			on_click(new MVCPassObject(this, "BtnMenu" + 2));
    		}
    		else if(btnTag == "heroreplace")
    		{
    			on_click(new MVCPassObject(this, "BtnMenu" + 4));
    		}
    	}
    }

	/// <summary>
	/// Called from Start, so Viewer and Msger must be assigned by then. Observers are registered by
	/// method name, so each name below must match a method on this class.
	/// </summary>
	public virtual void AddEvent()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherSuccess_Init");
		NotificationCenter.DefaultCenter().AddObserver(this, "PeopleInfoModelShowHide");
		
		Msger.AddObserver(this, "HeroInfoInit");
		Msger.AddObserver(this, "ChangeHeroHideClickEvent");

		//关闭显示人物面板事件响应
		Viewer.HeroInfoHideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HeroInfoHideClick")));
		
		//功能按钮事件响应
		int c = Viewer.BtnMenus.Length;
		for (int i = 0; i < c; i++)
		{
			// Slot i gets the name "BtnMenu" + i, e.g. slot 3 gets "BtnMenu3"; on_click matches
			// the name back to i.
			Viewer.BtnMenus[i].BtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BtnMenu" + i)));
		}
		
		//购买按钮
		Viewer.BuyHeroClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyHeroClick")));
		Msger.AddObserver(this, "UpStarClose");
		Msger.AddObserver(this, "UpQualityClose");
		Msger.AddObserver(this, "UpStarCreateDone");
		Msger.AddObserver(this, "UpQualityCreateDone");
		Msger.AddObserver(this, "upStarConfirm");
		Msger.AddObserver(this, "UpQualityConfirm");
		Msger.AddObserver(this, "BuyHeroCreateDone");
		Msger.AddObserver(this, "BuyHeroHideClickEvent");
		Msger.AddObserver(this, "GatherHeroSuccessHideEvent"); //落脚成功面板隐藏事件
		Msger.AddObserver(this, "HeroBuySuccess");
		Msger.AddObserver(this, "StarUpSuccessEffect");

		// Posted last, so a HeroInfoInit sent in reply finds every observer already registered.
		Msger.PostNotification(this, "HeroInfoCreateDone", null);
	}
	
	public virtual void Start()
	{
		AddEvent();
	}
	
	/// <summary>
	/// Releases whichever sub-panels and doll are open at that moment.
	/// </summary>
	public virtual void Destroy()
	{
		if (null != c_upStar) { c_upStar.Destroy(); }
		if (null != c_changeHero) { c_changeHero.Destroy(); }
		if (null != c_PeopleDoll) { c_PeopleDoll.Destroy(); }
		if (null != c_upQuality) { c_upQuality.Destroy(); }
		if (null != c_buyHero) { c_buyHero.Destroy(); }
	}
	
	//---------------------------------------------------------
	public virtual void SetParentType(int _type)
	{
		parentType = _type;
	}
	
	/// <summary>
	/// Closes the star-up panel and then asks the main handler to run the mission completion check.
	/// It acts only while the panel is open, so a second close does nothing; StarUpSuccessEffect
	/// also calls it with null.
	/// </summary>
	private void UpStarClose(Notification e)
	{
		if (null != c_upStar)
		{
			c_upStar.Destroy();
			c_upStar = null;
			// Built by hand with the same fields sendMessage sets, so it matches sendMessage(null,
			// "Mission", "UIMission", "CheckTaskComplete").
			DynamicObject msg = new haxe.lang.DynamicObject();
			Reflect.setField(msg, "EventType", "click");
			Reflect.setField(msg, "EventNode", "Mission");
			Reflect.setField(msg, "EventParam", null);
			Reflect.setField(msg, "EventThingsName", "CheckTaskComplete");
			Reflect.setField(msg, "EventFrom", "UIMission");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", msg);
		}
	}

	private void PeopleInfoModelShowHide(Notification e)
	{
		// e.data is a boxed bool that shows or hides the 3D doll.
		SetViewerActive(RuntimeServices.UnboxBoolean(e.data));
	}
	
	/// <summary>
	/// Restores the view that upQualityInit hid, reactivates the doll and sends a "point" guide
	/// check; unlike UpStarClose, the restore and check run even when no quality panel is open.
	/// </summary>
	private void UpQualityClose(Notification e)
	{
		if (null != c_upQuality)
		{
			c_upQuality.Destroy();
			c_upQuality = null;
		}
		Viewer.active = true;
		SetViewerActive(true);
		sendMessage("point", "Guide", "UIGuide", "UICheck");
	}

	/// <summary>
	/// Toggles only the 3D doll, not the panel; "idle" is replayed on show so the doll animates
	/// again.
	/// </summary>
	public virtual void SetViewerActive(bool _active)
	{
		if(null != c_PeopleDoll)
		{
			M_PeopleDoll modeler = c_PeopleDoll.Modeler;
			modeler.Viewer.active = _active;
			if(_active)
			{
				modeler.Play("idle");
			}
		}
	}

	/// <summary>
	/// Closes the star-up panel, which also triggers the mission check, then spawns the effect
	/// under PanelObj at the star for the new level and lights that star. For example level 2
	/// places it at y -15 and lights Stars[1]. Levels outside 1 to 3 leave the effect where it
	/// spawns and change no star.
	/// </summary>
	void StarUpSuccessEffect(Notification e)
	{
		UpStarClose(null);
		int level = RuntimeServices.UnboxInt32(e.data);
		Transform mEffect = (Transform)Transform.Instantiate(Viewer.UpStarEffect);
		mEffect.parent = Viewer.PanelObj;
		UpStarEffect effect = (UpStarEffect) mEffect.GetComponent("UpStarEffect");
		switch(level)
		{
			case 1:
				{
					effect.SetPosition(new Vector3(-103, 18, 0));
					Viewer.Stars[0].spriteName = "b_0002_bigstar";
					break;
				}
			case 2:
				{
					effect.SetPosition(new Vector3(-103, -15, 0));
					Viewer.Stars[1].spriteName = "b_0002_bigstar";
					break;
				}
			case 3:
				{
					effect.SetPosition(new Vector3(-103, -45, 0));
					Viewer.Stars[2].spriteName = "b_0002_bigstar";
					break;
				}
		}
	}
	
	private void upStarConfirm(Notification e)
	{
		DynamicObject msg = new DynamicObject();
		// e.data is passed through unchanged as "useGold", paired with the heroId from the last
		// SetInfo.
		Reflect.setField(msg, "useGold", e.data);
		Reflect.setField(msg, "heroId", heroId);
		sendMessage(msg, "HeroStarUp", "UIStarUp", "StarUpClick");
	}
	
	private void UpQualityConfirm(Notification e)
	{
		sendMessage(e.data, "PersonQualityLvUp", "UIPersonQualityLvUp", "QualityLvUp");
	}
	
	/// <summary>
	/// Asks the owning screen to fill the star-up panel: parentType 2 or 4 goes to GatherHero with
	/// no parameter, and 1 goes to PeopleProperty with prototypeId. 3 and 5 send nothing.
	/// upStarInit also calls it with null when the panel is already open.
	/// </summary>
	private void UpStarCreateDone(Notification e)
	{
		if ((2 == parentType) || (4 == parentType))
		{
			sendMessage(null, "GatherHero", "UIGatherHero", "StarUp");
		}
		else if (1 == parentType)
		{
			sendMessage(prototypeId, "PeopleProperty", "UIPeoplePropertyRight", "StarUpClick");
		}
	}
	
	private void UpQualityCreateDone(Notification e)
	{
		// Unlike star-up, the quality request goes to the same place for every parentType.
		sendMessage(null, "PeopleProperty", "UIPeoplePropertyCenter", "QualityUpClick");
	}
	
	/*落脚成功面板隐藏事件
			*/
	void GatherHeroSuccessHideEvent(Notification e)
	{
		// Only forwards the hide; the panel is destroyed when on_GatherSuccess_Init receives
		// "Hide".
		sendMessage(null, "GatherHero", "UIGatherSuccess", "Hide");
	}
	
	/**on_type_gather_success_init
	*/
	void on_GatherSuccess_Init(Notification e)
	{
		object param = Reflect.field(e.data, "EventThingsName");
		// EqualityOperator compares the dynamic value with the string, so a missing or unknown
		// name matches no branch and nothing happens.
		if (RuntimeServices.EqualityOperator(param, "Init"))
		{
			if (null == c_gatherSuccess)
			{
				c_gatherSuccess = new C_GatherHeroSuccess();
				c_gatherSuccess.Build(Msger);
				c_gatherSuccess.SetInfo(Reflect.field(e.data, "EventParam")); //EventParam = Reward
			}
		}
		else if (RuntimeServices.EqualityOperator(param, "Hide"))
		{
			if (null != c_gatherSuccess)
			{
				c_gatherSuccess.Destroy();
				c_gatherSuccess = null;
				sendMessage(null, "Mission", "UIMission", "CheckTaskComplete");
			}
		}
		else if (RuntimeServices.EqualityOperator(param, "StrengthInit"))
		{
			Transform mStrengtheSuccessItem = (Transform)Transform.Instantiate(Viewer.StrengthenHeroSuccessItem);
			mStrengtheSuccessItem.parent = Viewer.transform;
			StrengthenHeroSuccess strength = (StrengthenHeroSuccess) mStrengtheSuccessItem.GetComponent(typeof(StrengthenHeroSuccess));
			// EventParam must be a DynamicObject here, or the cast throws.
			strength.setRewards(((DynamicObject) Reflect.field(e.data, "EventParam")));
		}
		else if (RuntimeServices.EqualityOperator(param, "GatherFailure"))
		{
			Transform mGatherHeroFailure = (Transform)Transform.Instantiate(Viewer.GatherHeroFailure);
			mGatherHeroFailure.parent = Viewer.transform;
			// Assigning parent keeps the world transform in Unity, so the local scale is reset to
			// 1 afterwards.
			mGatherHeroFailure.localScale = new Vector3(1, 1, 1);
		}
	}

	/// <summary>
	/// Single entry for panel buttons and guide taps. The menu names map through btnMenuType, so
	/// their meaning depends on the last layout. For example "BtnMenu4" under parentType 1 finds
	/// code 8 and opens change hero. Names that match nothing are ignored.
	/// </summary>
	public virtual void on_click(MVCPassObject _v)
	{
		if ("HeroInfoHideClick" == _v.name)
		{
			// parentType goes along so the listener knows which screen the panel belongs to; the
			// "main" guide check follows.
			Msger.PostNotification(this, "HeroInfoHideClickEvent", parentType);
			sendMessage("main", "Guide", "UIGuide", "UICheck");
		}
		else if("BuyHeroClick" == _v.name)
		{
			buyHeroInit();
		}
		else
		{
			// The bound of 6 matches the length of btnMenuType.
			for (int i = 0; i < 6; i ++)
			{
				if ("BtnMenu" + i == _v.name)
				{
					btnMenuClickSendMessage(btnMenuType[i]);
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Setting the field to null lets the next BuyHeroClick build a fresh buy panel.
	/// </summary>
	void BuyHeroHideClickEvent()
	{
		if(null != c_buyHero)
		{
			c_buyHero.Destroy();
			c_buyHero = null;
		}
	}
	
	private void BuyHeroCreateDone(Notification e)
	{
		// Requests the data that fills the buy panel once it reports it is built.
		sendMessage(null, "GatherHero", "UIGatherHero", "Buy");
	}
	
	/// <summary>
	/// Requires the change hero panel to be open, since Destroy is called without a null check;
	/// unlike ChangeHeroHideClickEvent it does not restore the view.
	/// </summary>
	public virtual void SetChangeHeroDestroy()
	{
		c_changeHero.Destroy();
		c_changeHero = null;
	}

	/// <summary>
	/// Called by SetInfo before a new doll is built, so only one doll is kept.
	/// </summary>
	private void DestroyPeopleDoll(Notification e)
	{
		if(null != c_PeopleDoll)
		{
			c_PeopleDoll.Destroy();
			c_PeopleDoll = null;
		}
	}
	
	/// <summary>
	/// Restores the view hidden by changeHeroInit; does nothing while no change hero panel is open.
	/// </summary>
	void ChangeHeroHideClickEvent(Notification e)
	{
		if (null != c_changeHero)
		{
			Viewer.active = true;
			SetViewerActive(true);
			c_changeHero.Destroy();
			c_changeHero = null;
		}
	}

	/**Buy hero successfully panel
		*/
	void HeroBuySuccess(Notification e)
	{
		Transform mBuysuccessItem = (Transform)Transform.Instantiate(Viewer.BuysuccessItem);
		mBuysuccessItem.parent = Viewer.transform;
		mBuysuccessItem.localScale = new Vector3(1, 1, 1);

		string hQuality = (string)RuntimeServices.Coerce(Reflect.field(e.data, "Quality"), typeof(string));
		V_BuyHeroSuccess hero = (V_BuyHeroSuccess)mBuysuccessItem.GetComponent(typeof(V_BuyHeroSuccess));
		// Concatenating with a string turns a null field into empty text instead of throwing.
		hero.HeroName.text = string.Empty + UtilTools.GetLabelColorByQuality(hQuality) + "【" + Reflect.field(e.data, "HeroName") + "】";
		hero.HeroIcon.spriteName = string.Empty + Reflect.field(e.data, "Coordinate");
		
		if("Gold" == hQuality)
			hero.HeroIconBg.spriteName = "t_0002_jincard";
		else
			hero.HeroIconBg.spriteName = "t_0009_othercard";
			
		hero.HeroIconBorder.spriteName = string.Empty + UtilTools.GetMapBorderByQuality(hQuality);
		hero.HeroCareer.text = string.Empty + Reflect.field(e.data, "Occupation");
	}
	

	//-----------------------------------------------------------------
	public virtual void SetInfo(object _param)
	{
		if(null != c_changeHero) c_changeHero.SetViewerActive(false);
		heroId = (string)RuntimeServices.Coerce(Reflect.field(_param, "Id"), typeof(string));
		prototypeId = (string)RuntimeServices.Coerce(Reflect.field(_param, "ProId"), typeof(string));
		
		// Level 12 gives "Lv.12".
		Viewer.HeroLevelLabel.text = "Lv." + Reflect.field(_param, "Level");
		
		Viewer.HeroNameLabel.text = string.Empty + Reflect.field(_param, "NickName");
		Viewer.HeroPowerLabel.text = string.Empty + Reflect.field(_param, "Strength");
		
		Viewer.HPQualicationLabel.text = string.Empty + Reflect.field(_param, "HealthMulti");
		Viewer.AttackQualicationLabel.text = string.Empty + Reflect.field(_param, "AttackMulti");
		Viewer.DefenseQualicationLabel.text = string.Empty + Reflect.field(_param, "ArmorMulti");
		Viewer.SpeedQualicationLabel.text = string.Empty + Reflect.field(_param, "SpeedMulti");
		
		Viewer.HPLabel.text = string.Empty + Reflect.field(_param, "Health");
		Viewer.AttackLabel.text = string.Empty + Reflect.field(_param, "Attack");
		Viewer.DefenseLabel.text = string.Empty + Reflect.field(_param, "Armor");
		Viewer.SpeedLabel.text = string.Empty + Reflect.field(_param, "Speed");
		
		Viewer.HitLabel.text = string.Empty + Reflect.field(_param, "Accuracy");
		Viewer.DodgeLabel.text = string.Empty + Reflect.field(_param, "Miss");
		Viewer.CritLabel.text = string.Empty + Reflect.field(_param, "Crit");
		Viewer.WreckLabel.text = string.Empty + Reflect.field(_param, "Ignore");
		
		int _starLv = RuntimeServices.UnboxInt32(Reflect.field(_param, "StarLevel"));
        int i;
		
		// Skipped while the star-up panel is open. Stars below StarLevel are lit: level 2 lights
		// Stars[0] and Stars[1] and dims Stars[2]. The star sprites count as state, because case 2
		// in btnMenuClickSendMessage reads Stars[2] to detect the maximum.
		if (null == c_upStar)
		{
            for(i = 0; i < 3; i++){
				   if(i < _starLv){
					  Viewer.Stars[i].spriteName = "b_0002_bigstar";
				    }else{
					  Viewer.Stars[i].spriteName = "b_0001_bigstar2";
				   }
			}
		}
		
		Viewer.HeroIntroduce.text = string.Empty + Reflect.field(_param, "Description");
		
		int _maxlv = RuntimeServices.UnboxInt32(Reflect.field(_param, "MaxStrengthLev"));
		
		// A maximum strengthen level of 0 hides the bonus background and clears the effect text.
		if (0 != _maxlv)
		{
			Viewer.StrengthStr.text = string.Empty + Reflect.field(_param, "StrengthenEffect");
			Viewer.BounsBg.active = true;
		}
		else
		{
			Viewer.BounsBg.active = false;
			Viewer.StrengthStr.text = string.Empty;
		}
		
			
		Viewer.StrengthenShowText.text = string.Empty + Reflect.field(_param, "StrengthenShowText");
		
		// Four parallel arrays indexed 0 and 1 for the two skill slots; each must be a
		// System.Array for the casts below to succeed.
		object Descript =Reflect.field(_param, "SkillDescripts");
		object SkillNames = Reflect.field(_param, "SkillId");
		object SkillPNG = Reflect.field(_param, "SkillMap");
		object SkillTraget = Reflect.field(_param, "SkillTargetMap");
		
		Viewer.Skill1Sprite.spriteName = string.Empty + HxArray.getChildByIndex(((Array)SkillPNG), 0);
		Viewer.Skill1Name.text = string.Empty + HxArray.getChildByIndex(((Array)SkillNames), 0);
		Viewer.Skill1Instrction.text = string.Empty + HxArray.getChildByIndex(((Array)Descript), 0);
		Viewer.Skill1TargetIcon.spriteName = string.Empty + HxArray.getChildByIndex(((Array)SkillTraget), 0);
		
		Viewer.Skill2Sprite.spriteName = string.Empty + HxArray.getChildByIndex(((Array)SkillPNG), 1);
		Viewer.Skill2Name.text = string.Empty + HxArray.getChildByIndex(((Array)SkillNames), 1);
		Viewer.Skill2Instrction.text = string.Empty + HxArray.getChildByIndex(((Array)Descript), 1);
		Viewer.Skill2TargetIcon.spriteName = string.Empty + HxArray.getChildByIndex(((Array)SkillTraget), 1);
		
		Viewer.SkillsLabel.text = string.Empty +Reflect.field(_param, "Career");
		
		if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "SkillGrey")))
		{
			Viewer.SetSkillGrey.ChangeGrey();
		}
		else
		{
			Viewer.SetSkillGrey.ResetColor();
		}
		
		if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "CejiGrey")))
		{
			Viewer.SetCejiGrey.ChangeGrey();
		}
		else
		{
			Viewer.SetCejiGrey.ResetColor();
		}
		Viewer.ScrollViewPanel.ResetPosition();
		
		
		this.isProtagonist = RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsProtagonist"));
		bool isGather = RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsGather"));
		int _StrengthenLv = RuntimeServices.UnboxInt32(Reflect.field(_param, "StrengthenLv"));
		if (isGather)
			Viewer.HasPutInLabel.text = "已参悟";
		else
			Viewer.HasPutInLabel.text = string.Empty;
		
		// StrengthenLv 3 shows "+3"; 0 or less shows nothing.
		if (0 < _StrengthenLv)
			Viewer.BonusLabel.text = "+" + _StrengthenLv;
		else
			Viewer.BonusLabel.text = string.Empty;
		
		// The protagonist gets a fixed layout: slots 0 to 3 receive codes 1 to 4 with their own
		// sprites, slots 4 and 5 and the buy button are hidden, and SetBtnMenus is skipped.
		if (isProtagonist)
		{
			for(i = 0; i < 4; i++)
			{
				btnMenuType[i] = i + 1;
				Viewer.BtnMenus[i].yh.active = true;
				Viewer.BtnMenus[i].BtnSprite.spriteName = protagonistBtnSprite[i];
				Viewer.BtnMenus[i].BtnButton.normalSprite = protagonistBtnSprite[i];
			}
			
			Viewer.BtnMenus[4].yh.active = false;
			Viewer.BtnMenus[5].yh.active = false;
			Viewer.BuyHeroClickEvent.gameObject.active = false;
		}
		//others
		else
		{
			SetBtnMenus(_param);
		}

		if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "ShowHero")))
		{
			// The old doll is destroyed first, so showing another hero replaces it rather than
			// stacking a second one.
			DestroyPeopleDoll(null);
			String _strHeroModelName = (string)RuntimeServices.Coerce(Reflect.field(_param, "ModeName"), typeof(string));
			
			c_PeopleDoll = new C_PeopleDoll();
			c_PeopleDoll.Build(null, _strHeroModelName, Viewer.RoleParent, this.transform);
			M_PeopleDoll modeler = c_PeopleDoll.Modeler;
			
			modeler.HideBloodBar();
			modeler.SetName(string.Empty);
			modeler.Play("idle");
			modeler.Viewer.transform.localScale = new Vector3(300, 300, 300);
			modeler.Viewer.transform.localPosition = new Vector3( -8, -190, -500 );
			Quaternion _rotation = modeler.Viewer.transform.localRotation;
			_rotation.z = -180;
			modeler.Viewer.transform.localRotation = _rotation;
			_rotation = modeler.Viewer.transform.localRotation;
			_rotation.y = -180;
			modeler.Viewer.transform.localRotation = _rotation;
			if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "ShowWing")))
			{
				// The wing is applied only when "ShowWing" is true; "WingId" is not read
				// otherwise.
				int _wingId = RuntimeServices.UnboxInt32(Reflect.field(_param, "WingId"));
				modeler.SetWing(_wingId); 
			}
			
		}
	}
	
	public virtual void HeroInfoInit(Notification e)
	{
		// The notification data is the same dynamic object SetInfo reads.
		SetInfo(e.data);
	}
	
	/// <summary>
	/// Builds the buy panel once; clicking again while it is open does nothing.
	/// </summary>
	private void buyHeroInit()
	{
		if (null == c_buyHero)
		{
			c_buyHero = new C_BuyHero();
			c_buyHero.Build(Msger);
		}
	}
	
	/// <summary>
	/// Builds the star-up panel the first time; if it is already open, the fill request is repeated
	/// directly instead of building again.
	/// </summary>
	private void upStarInit()
	{
		if (null == c_upStar)
		{
			c_upStar = new C_UpStarContainer();
			c_upStar.Build(Msger);
		}
		else
		{
			UpStarCreateDone(null);
		}
	}
	
	/// <summary>
	/// The view stays hidden while the quality panel is open; UpQualityClose shows it again.
	/// </summary>
	private void upQualityInit()
	{
		if(null == c_upQuality)
		{
			c_upQuality = new C_UpQualityContainer();
			c_upQuality.Build(Msger);
			Viewer.active = false;
		}
	}
	
	private void changeHeroInit()
	{
		if(null == c_upQuality)
		{
			// The view stays hidden until ChangeHeroHideClickEvent shows it again.
			c_changeHero = new C_ChangeHeroContainer();
			c_changeHero.Build(Msger);
			Viewer.active = false;
		}
	}

	/*Menu按钮触发相关事件
		*/
	private void btnMenuClickSendMessage(int _btnType)
	{
		switch (_btnType)
		{
			case 1: //bt_quality
				{
					upQualityInit();
					break;
				}
			case 2: //bt_star
				{
					// The maximum is read from the UI: a dim third star means fewer than three
					// stars. StarLevel 3 lights Stars[2], so the tip shows instead.
					if (Viewer.Stars[2].spriteName == "b_0001_bigstar2")
						upStarInit();
					else
						NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]伙伴星阶已提升到最大！");
					break;
				}
			case 3: //bt_dansou
				{
					sendMessage(null, "Menu", "UIMenuDanSoul", "Show");
					break;
				}
			case 4: //bt_loyalty
				{
					sendMessage(null, "Menu", "UIMenuLoyalty", "Show");
					break;
				}
			case 5: //supplyObj
				{
					upStarInit();
					break;
				}
			case 6: //gatherObj
				{
					sendMessage(prototypeId, "GatherHero", "UIGatherHero", "Gather");
					break;
				}
			case 7: //strengthObj
				{
					sendMessage(prototypeId, "GatherHero", "UIGatherHero", "StrengthHero");
					break;
				}
			case 8: //replaceObj
				{
					changeHeroInit();
					break;
				}
			case 9: //downObj
				{
					Msger.PostNotification(this, "HeroSelectPutDown", heroId);
					break;
				}
			case 10: //hubanshangzhen
				{
					sendMessage(1, "Menu", "UIMenuPeopleProperty", "Show");
					break;
				}
			default: //功能维护，敬请期待!
				{
					NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]功能维护，敬请期待!");
					break;
				}
		}
	}
	
	/// <summary>
	/// Non-protagonist layouts. All six buttons are hidden first, then only the ones that apply are
	/// shown.
	/// </summary>
	private void SetBtnMenus(System.Object _param)
	{
		int _btnType = 0;
		bool isGather = RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsGather"));
		int _starLv = RuntimeServices.UnboxInt32(Reflect.field(_param, "StarLevel"));
		int _strengthenLv = RuntimeServices.UnboxInt32(Reflect.field(_param, "StrengthenLv"));
		int _strengthenMaxLv = RuntimeServices.UnboxInt32(Reflect.field(_param, "MaxStrengthLev"));

		//隐藏全部按钮
		for (int i = 0; i < 6; i++)
		{
			Viewer.BtnMenus[i].yh.active = false;
		}
		
		//英雄组管理或右侧
		if ((2 == parentType) || (4 == parentType))
		{
			int _hStatus = RuntimeServices.UnboxInt32(Reflect.field(_param, "HeroStatus"));
			
			//未购买英雄，右侧
			if (_hStatus < 0)
			{
				Viewer.NeedGest.text = string.Empty + Reflect.field(_param, "GesteCount");
				Viewer.BuyHeroClickEvent.gameObject.active = true;
			}
			//已拥有的英雄
			else
			{
				//未满星级 _starLv != 3
				if (3 > _starLv)
				{
					btnMenuType[_btnType] = 5;
					Viewer.BtnMenus[_btnType].yh.active = true;
					Viewer.BtnMenus[_btnType].BtnSprite.spriteName = "b_tixing";
					// The post-increment moves the counter to the next free slot after the last
					// write for this button.
					Viewer.BtnMenus[_btnType++].BtnButton.normalSprite = "b_tixing";
				}
				//未进行参悟或更换
    			if (false == isGather)
    			{
					btnMenuType[_btnType] = 6;
					Viewer.BtnMenus[_btnType].yh.active = true;
					Viewer.BtnMenus[_btnType].BtnSprite.spriteName = "b_canwuhuoban";
					Viewer.BtnMenus[_btnType++].BtnButton.normalSprite = "b_canwuhuoban";
    			}
    			else if ((3 == _starLv)&&(_strengthenLv < _strengthenMaxLv))
    			{
					btnMenuType[_btnType] = 7;
					Viewer.BtnMenus[_btnType].yh.active = true;
					Viewer.BtnMenus[_btnType].BtnSprite.spriteName = "b_qianghuahuoban";
					Viewer.BtnMenus[_btnType++].BtnButton.normalSprite = "b_qianghuahuoban";
    			}
    			//编队管理点击替补菜单选项  上阵
				btnMenuType[_btnType] = 10;
					Viewer.BtnMenus[_btnType].yh.active = true;
					Viewer.BtnMenus[_btnType].BtnSprite.spriteName = "b_hubanshangzhen";
					Viewer.BtnMenus[_btnType++].BtnButton.normalSprite = "b_hubanshangzhen";
    			
    			Viewer.BuyHeroClickEvent.gameObject.active = false;
			}
		}
		//计策府
		else if (1 == parentType)
		{
			if (3 > _starLv)
			{
				btnMenuType[0] = 5;
				Viewer.BtnMenus[0].yh.active = true;
				Viewer.BtnMenus[0].BtnSprite.spriteName = "b_tixing";
				Viewer.BtnMenus[0].BtnButton.normalSprite = "b_tixing";
			}
			
			if (!isGather)
			{
				btnMenuType[1] = 6;
				Viewer.BtnMenus[1].yh.active = true;
				Viewer.BtnMenus[1].BtnSprite.spriteName = "b_canwuhuoban";
				Viewer.BtnMenus[1].BtnButton.normalSprite = "b_canwuhuoban";
			}
			else if ((3 == _starLv)&&(_strengthenLv < _strengthenMaxLv))
			{
				btnMenuType[0] = 7;
				Viewer.BtnMenus[0].yh.active = true;
				Viewer.BtnMenus[0].BtnSprite.spriteName = "b_qianghuahuoban";
				Viewer.BtnMenus[0].BtnButton.normalSprite = "b_qianghuahuoban";
			}
				
			btnMenuType[4] = 8; // changeHeroInit
			Viewer.BtnMenus[4].yh.active = true;
			btnMenuType[5] = 9; // HeroSelectPutDown
			Viewer.BtnMenus[5].yh.active = true;
			
			Viewer.BtnMenus[4].yh.active = true;
			
			Viewer.BuyHeroClickEvent.gameObject.active = false;
		}
		else if (3 == parentType)
		{
			// For parentType 3 and 5 no buttons are shown; only the view's local z is set to
			// -1000, and the buy button is left as it was.
			int _x = -1000;
			Vector3 _v3 = Viewer.transform.localPosition;
			_v3.z = _x;
			Viewer.transform.localPosition = _v3;
		}
		else if (5 == parentType)
		{
			int _x = -1000;
			Vector3 _v3 = Viewer.transform.localPosition;
			_v3.z = _x;
			Viewer.transform.localPosition = _v3;
		}
	}
	
	/// <summary>
	/// Builds the event object the main handler expects and posts it as "main_on_event" on the
	/// default center. EventType is always "click", and the _form argument is stored as EventFrom.
	/// </summary>
	void sendMessage(System.Object param, string _node, string _form, string ThingsName)
	{
		DynamicObject _msg = new haxe.lang.DynamicObject();
		Reflect.setField(_msg, "EventType", "click");
		Reflect.setField(_msg, "EventNode", _node);
		Reflect.setField(_msg, "EventFrom", _form);
		Reflect.setField(_msg, "EventThingsName", ThingsName);
		Reflect.setField(_msg, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _msg);
	}
}
