/*
 * Runs the reel combine panel: it shows three condition slots and three reel slots from an "Init"
 * event, lets the player pick one of three reels, and sends combine and selection requests. Start
 * registers the clicks and the default-center listener, then posts "BagReelCreateDone" on Msger.
 * on_HxBagReelAccept fills slots 0 to 2 from "Condition" and slots 3 to 5 from "Reel" through
 * HxBagReelAccept_prop. That method also updates level_num, which both the slot 4 preview and the
 * gold toggle click read.
 */
using UnityEngine;
using System.Collections;
using System;
using Hashtable = System.Collections.Hashtable;

[Serializable]
public class M_BagReel : MonoBehaviour
{

    public V_BagReel Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// Holds the Level of the last reel slot that had one, and both the slot 4 and slot 5 level
    /// labels are derived from it.
    /// </summary>
    private int level_num=0;
    /// <summary>
    /// One entry per slot; each stays -1 until an "Init" event fills it with the record's Index.
    /// </summary>
    private int[] indexs = new int[6] {-1,-1,-1,-1,-1,-1};
    #region public method
    /// <summary>
    /// 事件注册
    /// </summary>
    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.CombineClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CombineClick")));
        Viewer.UseGoldClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UseGoldClick")));
        
	    for(var i=0;i<3;i++)
	    {
	        // The loop value is copied into j, and the button name is fixed per iteration, e.g.
	        // "ReelClickClick2" for the third reel.
	        var j = i;
            Viewer.ReelClickEvent[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReelClickClick" + j)));
        }
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagReelAccept");

        // Posted only after every handler is registered.
        Msger.PostNotification(this, "BagReelCreateDone");
    }
    /// <summary>
    /// 自动被调用
    /// </summary>
    public virtual void Start()
    {
        AddEvent();
    }

    public virtual void on_click(MVCPassObject _v)
    {
        if (_v.name == "HideClick")
        {
            // The false argument marks a hide started here; a "Hide" event from the default center
            // posts the same name with true.
            Msger.PostNotification(this, "BagReelHideClickEvent",false);
            return;
        }

        if (_v.name == "CombineClick")
        {
            sendMessage(Viewer.UsingGoldToggle.value, "BagReel", "UIBag_Reel", "Combine");
            return;
        }
        if (_v.name == "UseGoldClick")
        {
            // With gold the full level shows, and without it half by integer division: level 7
            // shows "+7" or "+3", and level 1 without gold shows "+0".
            if (level_num > 0)
            {
                if (Viewer.UsingGoldToggle.value)
                    Viewer.PicItems[5].LevelText.text = "+" + level_num;
                else
                    Viewer.PicItems[5].LevelText.text = "+" + level_num/2;
            }
            return;
        }
        for(var i=0;i<3;i++)
        {
            if ("ReelClickClick" + i == _v.name)
            {
                // Moves the selection marker to the clicked frame's x and sends the reel index 0,
                // 1 or 2.
                var x = Viewer.ReelKuangObj[i].position.x;
                Viewer.SelectReelObj.position = new Vector3(x, Viewer.SelectReelObj.position.y, Viewer.SelectReelObj.position.z);
                sendMessage(i, "BagReel", "UIBag_Reel", "SelectScroll");
                break;
            }
        }
        
    }
    #endregion
    private void on_HxBagReelAccept(Notification e)
    {
        var evName = Reflect.field(e.data, "EventThingsName");
    
        if (object.Equals(evName, "Init"))
        {
            object _param = Reflect.field(e.data, "EventParam");
    
            int i=0;
            object _childs = Reflect.field(_param, "Condition");
            for(i=0;i<3;i++)
            {
                // Expects "Condition" and "Reel" each to hold at least three entries.
                HxBagReelAccept_prop(i,(haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_childs,i),true);
            }
    
            _childs = Reflect.field(_param, "Reel");
            for(i=0;i<3;i++)
            {
                HxBagReelAccept_prop(i + 3,(haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_childs,i),false);
            }
                Viewer.ReelEquipName.text = (string)Reflect.field(_param, "ReelName");
                Viewer.UseGoldLabel.text = "[00ff00]" + Reflect.field(_param, "GoldNum");
                var equiNum = string.Empty;
                var equiTips = Reflect.field(_param, "Tips");
                var suitTips = Reflect.field(equiTips, "Suit");
    
                    equiNum += Reflect.field(equiTips, "Desc");
                    // The description is Desc followed by the Suit tips when a Suit record is
                    // present.
                    if (suitTips != null) equiNum += Reflect.field(suitTips, "Tips");
                Viewer.ReelEquipDes.text = equiNum;
        }
        else if (object.Equals(evName, "Hide"))
        {
            Msger.PostNotification(this, "BagReelHideClickEvent",true);
        }
    }
    private void HxBagReelAccept_prop(int num,haxe.lang.DynamicObject _v,bool flag)
    {
        int amount = Convert.ToInt32(Reflect.field(_v, "Amount"));
        indexs[num] = Convert.ToInt32(Reflect.field(_v, "Index"));
        if (flag)
        {
            // A zero amount shows the empty-slot marker and "0/NeedNum"; otherwise the marker is
            // hidden and the count shows, e.g. "2/5".
            if (amount != 0)
            {
	            Viewer.PicItems[num].NoneObj.active=false;
	            Viewer.PicItems[num].NumText.text = "[ffff00]" + (amount) + "/" + Reflect.field(_v, "NeedNum");
            }
            else
            {
                Viewer.PicItems[num].NoneObj.active = true;
                Viewer.PicItems[num].NumText.text = "[ffff00]" + "0" + "/" + Reflect.field(_v, "NeedNum");
            }
        }
        else
        {
            if (Reflect.hasField(_v, "NeedNum"))
            {
                {
                    string num2 = "X" + Reflect.field(_v, "NeedNum");
                    Viewer.PicItems[num].NumText.text = "[00ff00]" + num2;
                    // When several reel slots carry NeedNum, the last one processed sets this
                    // label.
                    Viewer.HasCaiLiao.text = ( "[ffff00]" + Reflect.field(_v, "Amount"));
                }
            }
            if (Reflect.hasField(_v, "Level"))
            {
                level_num = Convert.ToInt32(Reflect.field(_v, "Level"));
                if (level_num != 0)
                    Viewer.PicItems[num].LevelText.text =( "+" + Reflect.field(_v, "Level"));
                else
                    Viewer.PicItems[num].LevelText.text=(string.Empty);
            }
			
			if(num==3)
			{
				// This runs on slot 3, before slots 4 and 5 are processed, so level_num here is
				// slot 3's Level if it had one. The preview shows the full level with gold and
				// half without, and it is hidden when half is 0 or when Index is -1. Level 5 shows
				// "+5" or "+2", and level 1 without gold shows nothing.
				if(level_num!=0 && Convert.ToInt32(Reflect.field(_v, "Index"))!=-1)
				{
					if(Viewer.UsingGoldToggle.value)
						Viewer.PicItems[4].LevelText.text=("+")+level_num;
					else
					{
						if((level_num/2)!=0)
							Viewer.PicItems[4].LevelText.text=("+")+(level_num/2);
						else
							Viewer.PicItems[4].LevelText.text=(string.Empty);
					}
				}
				else
				{
					Viewer.PicItems[4].LevelText.text=(string.Empty);
				}
			}
        }
        // Every slot takes its icon from Map, in both branches.
        Viewer.PicItems[num].IconSprite.spriteName =(string)Reflect.field(_v, "Map");
    }
    #region private method
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        // Posts at once on the default center under "main_on_event".
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
    #endregion 
}
