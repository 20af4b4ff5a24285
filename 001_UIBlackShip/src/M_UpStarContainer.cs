/*
 * Controls the hero star upgrade panel, which starts hidden and is shown by a StarUpShow notice.
 * An init notice fills the upgrade page, and a success notice switches to a success page after an
 * effect, through the setUpStarPanel coroutine. Button presses are reported on Msger, and the star
 * value from the last success is sent back when the success page is confirmed.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_UpStarContainer : MonoBehaviour {
    public V_UpStarContainer Viewer;                //绑定View
    public NotificationCenter Msger;                //通知中心
    private int star;
    public M_UpStarContainer() {
        // -1 marks that no upgrade success has been received; the success confirm posts this value
        // if pressed before one arrives.
        star = -1;
    }
    // Use this for initialization
    public virtual void Start() {
        // Hidden until a StarUpShow notice arrives.
        Viewer.active = false;
        AddEvent();
    }
	
	public virtual void AddEvent()
    {
		Viewer.UpStarClickEvent.onClick.Add(
			new EventDelegate(this,"on_click",
                                                            new MVCPassObject(this,"upStarConfirmClick")));
		
		Viewer.CancelClickEvent.onClick.Add(
			new EventDelegate(this,"on_click",
                                                            new MVCPassObject(this,"cancelClick")));
		
		
		Viewer.UpStarSuccessConfirmClickEvent.onClick.Add(				
			new EventDelegate(this,"on_click",
                                                            new MVCPassObject(this,"UpStarSuccessConfirmClickEvent")));
		
		NotificationCenter.DefaultCenter().AddObserver(this, "on_UpgradeStar_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxUpgradeStarShowClose");
		
		Msger.PostNotification(this,"UpStarCreateDone",null);
	}
	
	public virtual Vector3 getPos(){
		return  Viewer.UpStarClickEvent.transform.position;
	}
	
	public virtual void SetSelectActive (bool _active)
	{
		this.Viewer.SelectObj.active = _active;
	}
	void on_HxUpgradeStarShowClose(Notification e)
    {
        object param = e.data;
        object thingsName = Reflect.field(param, "EventThingsName");
        // StarUpHide and any other name leave visibility unchanged; only StarUpShow acts.
        if (RuntimeServices.EqualityOperator(thingsName, "StarUpHide")) {
            return;
        }
        if (RuntimeServices.EqualityOperator(thingsName, "StarUpShow")) {
            Viewer.active = true;
        }
    }

    void on_UpgradeStar_info(Notification e)
    {
		
        object param = e.data;
        object thingsName = Reflect.field(param, "EventThingsName");
        if (RuntimeServices.EqualityOperator(thingsName, "StarUpInit")) {
			// With true the coroutine has no yield, so the page switch finishes within this call,
			// before the labels are filled.
			StartCoroutine(setUpStarPanel(true));
		
            object ThingParam = Reflect.field(e.data, "EventParam");
			Viewer.Des.text = (string)Reflect.field(ThingParam,"Tips");
			Viewer.BounsDes.text = (string)Reflect.field(ThingParam,"BounsDes");
            Viewer.UseStoneNum.text = "" + Reflect.field(ThingParam, "CurNum") + "/" + Reflect.field(ThingParam, "MaxNum");
            Viewer.StarIconMap.spriteName = (string)Reflect.field(ThingParam, "HeadBmp");
			
			int gold = RuntimeServices.UnboxInt32(Reflect.field(ThingParam, "Gold"));
			// The gold option is offered only when its price is positive; e.g. Gold 0 hides the
			// select object.
			if(gold > 0){
				Viewer.SelectObj.active = true;
				Viewer.UseGold.text = "（" + gold + "钻石）";
			}else{
				Viewer.SelectObj.active = false;
			}
        }
		else if(RuntimeServices.EqualityOperator(thingsName, "StarUpSuccess")){
			StartCoroutine(setUpStarPanel(false));
			var pe = Reflect.field(e.data, "EventParam");
			Viewer.SkillName.text = (string)Reflect.field(pe, "SkillName");
            Viewer.SkillDes.text = (string)Reflect.field(pe, "SkillDes");
            Viewer.SkillIconMap.spriteName = (string)Reflect.field(pe, "SkillMap");
			// Kept for the success confirm click, which posts it on Msger.
			star = RuntimeServices.UnboxInt32(Reflect.field(pe, "Star"));
		}
		
    }
	System.Collections.IEnumerator setUpStarPanel(bool boo)
	{
		if(boo){
			Viewer.UpStarSuccessObj.active = false;
			Viewer.UpStarObj.active = true;
		}else{
			Viewer.UpStarObj.active = false;
			// The upgrade page is hidden at once, the effect is parented to the view at unit
			// scale, and the success page appears 1.5 seconds later.
			Transform effect = (Transform)GameObject.Instantiate(Viewer.SuccessEffect);
			effect.parent = Viewer.transform;
			effect.localScale = new Vector3(1,1,1);
			yield return new WaitForSeconds(1.5f);
			Viewer.UpStarSuccessObj.active = true;
		}
	}
	// on_* for ui events
	public virtual void on_click(MVCPassObject _v){
		if(_v.name == "upStarConfirmClick"){
			// Sends the current UiToggle value with upStarConfirm.
			Msger.PostNotification(this,"upStarConfirm",Viewer.UiToggle.value);
		}else if(_v.name == "cancelClick"){
			Msger.PostNotification(this,"UpStarClose");
		}else if(_v.name == "UpStarSuccessConfirmClickEvent"){
			Msger.PostNotification(this,"StarUpSuccessEffect",star);
		}
	}
}
