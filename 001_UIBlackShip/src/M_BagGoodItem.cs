/*
 * Drives one bag cell: it fills its view from a dynamic item record, tracks whether the cell is in
 * sell-selection mode, and turns its two clicks into events. Start wires both click handlers to
 * on_click through named pass objects. SetInfo fills or blanks the cell and also leaves sell mode,
 * while SetSelectFrame enters or leaves it. Clicks send the stored Id and Index as a "Right_Click"
 * event for the "Bag" node through sendMessage, and the icon click also posts "bagGoodsItemInfo"
 * on Msger.
 */
using System;
using System.Collections;
using UnityEngine;
using Hashtable = System.Collections.Hashtable;
using Random = UnityEngine.Random;

[Serializable]
public class M_BagGoodItem : MonoBehaviour
{
    public V_BagGoodItem Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// Set only when SetInfo gets a filled record; on_click sends whatever was stored last, so a
    /// cell never filled sends null and 0.
    /// </summary>
    private string itemId;
    private int index;
	private int level_num = 0;
	/// <summary>
	/// True while the sell section is shown; while set, the icon click does not open the item
	/// details.
	/// </summary>
	private bool saleStatus;

    #region public method
    public virtual void AddEvent()
    {
        // Both events route to on_click; the pass-object name is what on_click tests to tell them
        // apart.
        Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
        Viewer.SelectBagGoodsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SelectBagGoodsClick")));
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
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "Id", itemId);
        Reflect.setField(data, "Index", index);

        if (_v.name == "IconClick")
        {
            // In sell mode the icon click is ignored entirely, so neither the details notification
            // nor the event goes out.
            if (saleStatus != true)
            {
                Msger.PostNotification(this, "bagGoodsItemInfo");
                sendMessage(data, "Bag", "UIBagFrameRight", "Right_Click");
            }
            return;
        }

        if (_v.name == "SelectBagGoodsClick")
        {
            // Unlike the icon click, this one sends its event in either mode.
            sendMessage(data, "Bag", "UIBagFrameRight", "Right_Click");
            return;
        }
    }

    /// <summary>
    /// 界面显影
    /// </summary>
    /// <param name="_active"></param>
    public virtual void SetActive(bool _active)
    {
        Viewer.active = _active;
	}

    /// <summary>
    /// 界面所在位置
    /// </summary>
    /// <param name="_pos"></param>
    public virtual void SetPosition(Vector3 _pos)
    {
        Viewer.transform.localPosition = _pos;
	}

    /// <summary>
    /// 设置选中
    /// </summary>
    /// <param name="_type"></param>
    public virtual void SetSelectFrame(int _type, bool _flag)
    {
        // _type is not read; only _flag decides the state.
        saleStatus = _flag;

        Viewer.GoodSellSectionObj.active = _flag;
        if (_flag)
        {
            // Entering sell mode sets the toggle to false (!true), so each cell starts unticked;
            // leaving sell mode leaves the toggle as it was.
            Viewer.GoodSellToggle.value = !_flag;
        }
    }

    /// <summary>
    /// 设置父对象
    /// </summary>
    /// <param name="_parentView"></param>

    public virtual void SetParentView(Transform _parentView)
    {
        Viewer.transform.parent = _parentView;
    }

    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="_param"></param>
    public virtual void SetInfo(object _param, bool _flag)
    {
        // The sell section is hidden on every refresh, and saleStatus is cleared with it.
        saleStatus = false;
        Viewer.GoodSellSectionObj.active = false;
        if (_flag)
        {
            // Id and Index come from the nested "Identity" record, which must be present whenever
            // _flag is true.
            object identity = Reflect.field(_param, "Identity");

            itemId = (string)Reflect.field(identity, "Id");
		    index = Convert.ToInt32(Reflect.field(identity, "Index"));

	        Viewer.GoodIconSprite.gameObject.active = true;
            Viewer.GoodName.text = (string)Reflect.field(_param, "Name");
            int _num = Convert.ToInt32(Reflect.field(_param, "Num"));
            // A zero or negative count shows nothing: Num 3 shows "3", and Num 0 shows an empty
            // label.
            Viewer.GoodNum.text = _num > 0 ? string.Empty + _num : string.Empty;

            Viewer.GoodIconSprite.spriteName = (string)Reflect.field(_param, "HeadPoint");
            Viewer.GoodIconBtn.normalSprite = (string)Reflect.field(_param, "HeadPoint");

            object property = Reflect.field(_param, "Property");

            bool Sp= Convert.ToBoolean(Reflect.field(property, "Sp"));
            string drugLevel =string.Empty ;
            string equipLevel = string.Empty;
            if (Sp)
            {
                drugLevel = UtilTools.GetIsSp(Sp);
            }
            // When both are present, the DrugLevel text replaces the Sp text.
            if (Reflect.hasField(property, "DrugLevel"))
            {
                int dl = Convert.ToInt32(Reflect.field(property, "DrugLevel"));
                drugLevel = UtilTools.GetDrugLevel(dl);
            }

            if(Reflect.hasField(property, "EquipLevel"))
            {
		        int l=Convert.ToInt32(Reflect.field(property, "EquipLevel"));
		        bool flag=Convert.ToBoolean(Reflect.field(property, "IsSuccess"));
		        // A failed result replaces the level text with the other color tag even when the
		        // level is zero. Level 0 with IsSuccess false shows "+0" in that color, while
		        // level 0 with success shows nothing.
		        if(l>0) equipLevel="[00ff00]+"+l;
		        else equipLevel=string.Empty;
                if (!flag) equipLevel = "[ff0000]+" + l;

            }
            if(Reflect.hasField(property, "Combine"))
            {
                int combine = Convert.ToInt32(Reflect.field(property, "Combine"));
                // Values other than 0, 1 and 2 leave both arrows as the previous record set them.
                switch(combine) 
                {
                case 0:
                    {
                        Viewer.ArrowCombineGrey.active = false;
                        Viewer.ArrowCombine.active = false;
                    }
                    break;
                case 1:
                    {
                        //正常灰色
                        Viewer.ArrowCombineGrey.active = true;
                        Viewer.ArrowCombine.active = false;
                    }
                    break;
                case 2:
                    {
                        Viewer.ArrowCombine.active = true;
                        Viewer.ArrowCombineGrey.active = false;
                    }
                    break;
                }
                
            }
            else
            {
                Viewer.ArrowCombineGrey.active = false;
                Viewer.ArrowCombine.active = false;
            }

	        if(Convert.ToBoolean(Reflect.field(_param, "EquipGem"))) Viewer.GemIconObj.active=true;
            else Viewer.GemIconObj.active = false;

            Viewer.GoodBonus.text = equipLevel;
            Viewer.GoodType.text = drugLevel;
		}
		else
		{
			// The empty case clears every label and marker, so a reused cell shows nothing of its
			// previous item.
			Viewer.GoodIconSprite.gameObject.active=false;
            Viewer.GemIconObj.active = false;
            Viewer.ArrowCombineGrey.active = false;
            Viewer.ArrowCombine.active = false;

            Viewer.GoodNum.text = string.Empty;
			Viewer.GoodName.text = string.Empty;
			Viewer.GoodBonus.text = string.Empty;
			Viewer.GoodType.text = string.Empty;
		}
	}
    #endregion
    #region private method
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        // This copy posts asynchronously, while the detail and reel panels below post at once.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", data);
    }
    #endregion
}
