/*
 * Runs the hero quality upgrade panel: once Start has called AddEvent, it listens for page info
 * and upgrade tip notifications on the default center and reports its own button presses through
 * Msger. Page info for a level-up or a full refresh flows into setInfo, which fills every label,
 * whitens the big quality markers, sets the small marker sprites from the quality value and builds
 * a 3D hero model once when the data asks for it. The upgrade button sends the state of the two
 * toggles, and the hide button asks for the panel to close. The model is held in c_PeopleDoll and
 * released by Destroy.
 */
using haxe.lang;
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_UpQualityContainer : MonoBehaviour {
	public V_UpQualityContainer Viewer;				//绑定View
	public NotificationCenter Msger;				//通知中心
	
	bool isProtagonist;								//是否是主角 
	string heroId;									//英雄Id
	/// <summary>
	/// The hero model shown on the panel; null until setInfo first sees ShowHero true, and not
	/// rebuilt while it exists.
	/// </summary>
	C_PeopleDoll c_PeopleDoll;
	// Use this for initialization
	
	public virtual void AddEvent() {
		Viewer.HideClickEvent.onClick.Add(
			new EventDelegate(this, "on_click", 
                new MVCPassObject(this, "HideClick")));
				
		Viewer.UpgradeClickEvent.onClick.Add(
			new EventDelegate(this, "on_click", 
                new MVCPassObject(this, "UpgradeClick")));
				
		NotificationCenter.DefaultCenter().AddObserver(this, "on_page_info_in");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxQualityUpgradeTip"); 
		
		
		// Posted last, after all handlers are wired, so a listener on Msger learns of the panel
		// only once it can take input and data.
		Msger.PostNotification(this,"UpQualityCreateDone",null);
	}
	
	/// <summary>
	/// World-space positions of the two buttons, for callers that need to point at them.
	/// </summary>
	public virtual Vector3 getUpPos(){
		return Viewer.UpgradeClickEvent.transform.position;
	}
	
	public virtual Vector3 getClosePos(){
		return Viewer.HideClickEvent.transform.position;
	}
	
	public virtual void Start () {		
		AddEvent();
	}
    public virtual void Destroy() {
        if (null != this.c_PeopleDoll) {
            this.c_PeopleDoll.Destroy();
        }
    }

    /// <summary>
    /// Only activation has an effect: it restarts the idle animation if a model exists; passing
    /// false changes nothing.
    /// </summary>
    public virtual void SetViewerActive(bool _active) {
        if (null != this.c_PeopleDoll) {
            if (_active) {
                c_PeopleDoll.Modeler.Play("idle");
            }
        }
    }
	
	// on_* for ui events
	public virtual void on_click(MVCPassObject _v) {

        if (_v.name == "UpgradeClick") {

            DynamicObject send = new DynamicObject();
            // Qualification and Protection carry the current values of the gold and protection
            // toggles.
            Reflect.setField(send, "Qualification", this.Viewer.UseGoldToggle.value);
            Reflect.setField(send, "Protection", this.Viewer.UseProtectFuToggle.value);
            Msger.PostNotification(this, "UpQualityConfirm", send);
        } else if (_v.name == "HideClick") {
			Msger.PostNotification(this,"UpQualityClose");
		}
	}
	
	void on_HxQualityUpgradeTip(Notification e)
    {
        string tip = null;

        if ("Msg" == (string)Reflect.field(e.data, "EventThingsName")) {
            object param = Reflect.field(e.data, "EventParam");
            // For Msg, EventParam is an array whose first two entries are the old and new quality
            // text; they are shown on two lines, each after its own color markup.
            string oldQuality = (string)HxArray.getChildByIndex((Array)param, 0);
            string newQuality = (string)HxArray.getChildByIndex((Array)param, 1);
            tip = "[ffff00]" + oldQuality + "\n" + "[00c8ff]" + newQuality;
            NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text",tip);
           
        } else if("MsgGold" == (string)Reflect.field(e.data, "EventThingsName")){
            // For MsgGold, EventParam is forwarded unchanged as the tip text.
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", Reflect.field(e.data, "EventParam"));
        }
    }

	void on_page_info_in(Notification e)
    {
        object param = e.data;
		object name = Reflect.field(param, "EventThingsName");
		// A level-up and a full info request carry the same payload shape, so both redraw the
		// whole panel.
		if((string)name == "QualityLvUp"
			|| (string)name == "GetAllInfo"){
			setInfo(Reflect.field(e.data,"EventParam"));
		}
    }
	// other functions
	private void setInfo(object param){
		
		object HeroInfo = Reflect.field(param,"UserInfo");
		object QualityLvUpItem = Reflect.field(param,"QualityLvUpItem");
		object QualityLvUpProtectItem = Reflect.field(param,"QualityLvUpProtectItem");
		
		// Item counts are shown against a fixed 1, e.g. Num 0 gives 0/1.
		Viewer.MedicineNum.text = Reflect.field(QualityLvUpItem,"Num") + "/1";
		Viewer.ProtectNum.text = Reflect.field(QualityLvUpProtectItem,"Num") + "/1";
		
		Viewer.ProtectIconSprite.spriteName = "" + Reflect.field(QualityLvUpProtectItem,"Bmp");
		Viewer.MedicineIconSprite.spriteName = "" + Reflect.field(QualityLvUpItem,"Bmp");
		
		Viewer.HeroQuality.text = "" + Reflect.field(param,"Quality"); 
		Viewer.HeroRate.text = "" + Reflect.field(param,"SuccessRate");
		
		Viewer.SkillsValue.text = "" + Reflect.field(HeroInfo,"Career");
		Viewer.HeroLevel.text = "Lv." + Reflect.field(HeroInfo,"Level");
		Viewer.HeroName.text = "" + Reflect.field(HeroInfo,"NickName");
		Viewer.HeroPower.text = "" + Reflect.field(HeroInfo,"Strength");
		Viewer.MedicinePrice.text = "(" + Reflect.field(QualityLvUpItem,"Price") + "钻石)";
		
		
        Viewer.HPQualicationLabel.text = "" + Reflect.field(HeroInfo,"HealthMulti");
		Viewer.AttackQualicationLabel.text = "" + Reflect.field(HeroInfo,"AttackMulti");
		Viewer.DefenseQualicationLabel.text = "" + Reflect.field(HeroInfo,"ArmorMulti");
		Viewer.SpeedQualicationLabel.text = "" + Reflect.field(HeroInfo,"SpeedMulti");
		
		Viewer.HPLabel.text = "" + Reflect.field(HeroInfo,"Health");
		Viewer.AttackLabel.text = "" + Reflect.field(HeroInfo,"Attack");
		Viewer.DefenseLabel.text = "" + Reflect.field(HeroInfo,"Armor");
		Viewer.SpeedLabel.text = "" + Reflect.field(HeroInfo,"Speed");
		
		Viewer.HitLabel.text = "" + Reflect.field(HeroInfo,"Accuracy");
		Viewer.DodgeLabel.text = "" + Reflect.field(HeroInfo,"Miss");
		Viewer.CritLabel.text = "" + Reflect.field(HeroInfo,"Crit");
		Viewer.WreckLabel.text = "" + Reflect.field(HeroInfo,"Ignore");
		
		// Quality is read twice: as text for the label above and unboxed as an int here to drive
		// the markers.
		int quality = RuntimeServices.UnboxInt32(Reflect.field(param,"Quality"));;
        setBigBalls(quality);
		setSmallBalls (quality);
		bool showHero = RuntimeServices.UnboxBoolean(Reflect.field(HeroInfo,"ShowHero"));
		// The model is built only on the first payload with ShowHero true; later payloads update
		// the labels but leave the model as it is.
		if(showHero && null == this.c_PeopleDoll) {
            this.DestroyPeopleDoll(null);
            string modeName = (string)Reflect.field(HeroInfo, "ModeName");
            this.c_PeopleDoll = new C_PeopleDoll();
            this.c_PeopleDoll.Build(null, modeName, Viewer.RoleParent, this.transform);
            M_PeopleDoll modeler = c_PeopleDoll.Modeler;
            modeler.HideBloodBar();
            modeler.SetName("");
            modeler.Play("idle");
            // Scale, position and rotation place the model inside RoleParent for this panel.
            modeler.Viewer.transform.localScale = new Vector3(300f, 300f, 300f);
            modeler.Viewer.transform.localPosition = new Vector3(-21f, -172f, 500f);
            int index = -180;
            Quaternion rotation = modeler.Viewer.transform.localRotation;
            rotation.z = index;
            modeler.Viewer.transform.localRotation = rotation;
            index = -180;
            rotation = modeler.Viewer.transform.localRotation;
            rotation.y = index;
            modeler.Viewer.transform.localRotation = rotation;
        }
	}

    /// <summary>
    /// Each threshold whitens one more big marker: 20, 30, 50, 70, 130 and 150 map to indices 0 to
    /// 5, e.g. quality 60 whitens indices 0 to 2. Markers whose threshold is not reached are left
    /// unchanged.
    /// </summary>
    private void setBigBalls(int _quality) {
        if (20 <= _quality) {
            Viewer.BigBalls[0].color = Color.white;
        }
        if (30 <= _quality) {
            Viewer.BigBalls[1].color = Color.white;
        }
        if (50 <= _quality) {
            Viewer.BigBalls[2].color = Color.white;
        }
        if (70 <= _quality) {
            Viewer.BigBalls[3].color = Color.white;
        }
        if (130 <= _quality) {
            Viewer.BigBalls[4].color = Color.white;
        }
        if (150 <= _quality) {
            Viewer.BigBalls[5].color = Color.white;
        }

    }
	/// <summary>
	/// Fills SmallBalls in bands of five, one band per big marker threshold up to 130: green 0-4,
	/// blue 5-9, purple 10-14, orange 15-19, red 20-24. Each band's count grows with quality past
	/// its threshold and is capped at the band's end, so at most 25 entries are touched.
	/// </summary>
	private void setSmallBalls (int _quality)
	{
		int i = 0;
		int max;
		if (20 <= _quality) {
			// Green uses steps of about 1.67 rounded up, e.g. quality 24 gives ceil(4 / 1.667) =
			// 3, marking indices 0 to 2; from 27 upward all five are green.
			max = (int)Mathf.Ceil((_quality-20)/1.66666666f);
            if (max > 5) { max = 5; }
			for (i = 0; i < max; i++) {
				Viewer.SmallBalls[i].spriteName = "z_0009_green_s";
			}
		}
		
		if (30 <= _quality) {
			// The later bands use steps of about 3.33 rounded down, e.g. quality 37 gives 5 +
			// floor(7 / 3.333) = 7, marking indices 5 and 6 blue.
			max = 5 + (int)Mathf.Floor((_quality-30)/3.3333333f);
            if (max > 10) { max = 10; }
			for (i = 5; i < max; i++) {
				Viewer.SmallBalls[i].spriteName = "z_0000_blue_s";
			}
		}
		
		if (50 <= _quality) {
			max = 10 + (int)Mathf.Floor((_quality-50)/3.3333333f);
            if (max > 15) { max = 15; }
			for (i = 10; i < max; i++) {
				Viewer.SmallBalls[i].spriteName = "z_0006_Purple_s";
			}
		}
		
		if (70 <= _quality) {
			max = 15 + (int)Mathf.Floor((_quality-70)/3.3333333f);
            if (max > 20) { max = 20; }
			for (i = 15; i < max; i++) {
				Viewer.SmallBalls[i].spriteName = "z_0008_orange_s";
			}
		}
		
		if (130 <= _quality) {
			// The red band starts at 130 and is full from 147 on; the 150 big marker has no small
			// band.
			max = 20 + (int)Mathf.Floor((_quality-130)/3.3333333f);
            if (max > 25) { max = 25; }
			for (i = 20; i < max; i++) {
				Viewer.SmallBalls[i].spriteName = "z_0007_red_s";
			}
		}
	}
    /// <summary>
    /// Releases the model and clears the field, so a later setInfo can build a new one.
    /// </summary>
    private void DestroyPeopleDoll(Notification e)
    {
        if ( null != this.c_PeopleDoll)
        {
            c_PeopleDoll.Destroy();
            c_PeopleDoll = null;
        }
    }
}
