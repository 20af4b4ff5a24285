/*
 * Runs the fruit-inheritance panel. It shows the source fruit and the chosen receiver, builds a
 * sorted row of fruits that can receive the inheritance, tracks the gem option and opens a
 * confirmation dialog. Start creates the two lists and calls AddEvent, which subscribes to data
 * notifications on the default center and to panel-internal ones on Msger. Outgoing requests go
 * through sendMessage as main_on_event click events with node Sobriquet. allAcceptFruit holds the
 * filtered, Point-sorted records, and allAcceptFruitV holds one item controller per slot, reused
 * across refreshes and never shrunk.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_FruitInherit : MonoBehaviour
{
	public V_FruitInherit Viewer;
	
	public NotificationCenter Msger;
	
	/// <summary>
	/// Filtered receiver records; every list notification after the first rebuilds this list from
	/// scratch.
	/// </summary>
	private ArrayList allAcceptFruit;
	
	/// <summary>
	/// Item controllers by slot index; entries beyond the current list length are hidden rather
	/// than removed.
	/// </summary>
	private ArrayList allAcceptFruitV;
	
	/// <summary>
	/// Scratch reference to whichever item controller the last loop touched.
	/// </summary>
	private C_FruitInheritItem c_FruitInheritItem;
	
	/// <summary>
	/// The open confirmation dialog, or null when none is shown; on_click uses the null check so
	/// that at most one is open.
	/// </summary>
	private C_FruitInheritConfirmTips c_FruitInheritConfirmTips;
	
	/// <summary>
	/// Gem option, toggled between 0 and 1 by UseGemSelect and reported to the dialog through
	/// DealSendGem.
	/// </summary>
	private int useGem;
	
	/// <summary>
	/// Conditions prefix that marks a fruit as not yet meeting its requirement; M_FruitItem tests
	/// for the same text to choose its gray look.
	/// </summary>
	private string levelFlow;
	
	private string exp;
	
	/// <summary>
	/// Id of the first receiver, set when slot 0 is first created and resent by TrueTwice.
	/// </summary>
	private string rightId;
	
	private string leftId;
	
	/// <summary>
	/// Counts TrueTwice resends; only the first one sends anything.
	/// </summary>
	private int times;
	
	private int times2;
	
	/// <summary>
	/// Stays 0 until the first list notification is handled; any nonzero value selects the clearing
	/// branch.
	/// </summary>
	private int refreshTime;
	
	private string gold;
	
	public M_FruitInherit()
	{
		this.levelFlow = "[ff0000]需要";
	}
	
	public virtual void AddEvent()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWing_itemList_init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_passFruit");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_passFruitSec");
		NotificationCenter.DefaultCenter().AddObserver(this, "system_tip_show_text");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxInherit_AcceptInheritList");
		this.Msger.AddObserver(this, "HideShine");
		this.Msger.AddObserver(this, "CancelFruitInheritDialog");
		this.Msger.AddObserver(this, "ConfirmtipsDone");
		this.Msger.AddObserver(this, "SendUseGem");
		this.Msger.AddObserver(this, "TrueTwice");
		this.Viewer.CloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
		this.Viewer.UseGemSelectEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UseGemSelect")));
		this.Viewer.InheritBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InheritBtnClick")));
		// Announces readiness only after every observer above is in place.
		this.Msger.PostNotification(this, "FruitInheritFrameDoneT", null);
		this.Msger.PostNotification(this, "FruitInheritFrameDone", null);
	}
	
	/// <summary>
	/// Closes the dialog if one is open; calling it again with no dialog open does nothing.
	/// </summary>
	public virtual void Destroy()
	{
		if (null != this.c_FruitInheritConfirmTips)
		{
			this.c_FruitInheritConfirmTips.Destroy();
			this.c_FruitInheritConfirmTips = null;
		}
	}
	
	public virtual void Start()
	{
		this.allAcceptFruit = new ArrayList();
		this.allAcceptFruitV = new ArrayList();
		this.AddEvent();
	}
	
	/// <summary>
	/// A system tip closes any open confirmation dialog, with the same teardown as
	/// CancelFruitInheritDialog.
	/// </summary>
	private void system_tip_show_text(Notification e)
	{
		if (null != this.c_FruitInheritConfirmTips)
		{
			this.c_FruitInheritConfirmTips.Destroy();
			this.c_FruitInheritConfirmTips = null;
		}
	}
	
	private void ConfirmtipsDone(Notification e)
	{
		this.sendMessage(null, "Sobriquet", "UIInherit", "Inherit");
	}
	
	/// <summary>
	/// Answers the dialog's SendUseGem request, passing the current gem option as the DealSendGem
	/// data.
	/// </summary>
	private void SendUseGem(Notification e)
	{
		this.Msger.PostNotification(this, "DealSendGem", this.useGem);
	}
	
	/// <summary>
	/// Re-requests details of the first receiver once per instance; times stays above 0 afterwards,
	/// so later TrueTwice posts are ignored.
	/// </summary>
	private void TrueTwice(Notification e)
	{
		if (this.times == 0)
		{
			haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
			Reflect.setField(param, "Id", this.rightId);
			Reflect.setField(param, "isInherit", true);
			this.sendMessage(param, "Sobriquet", "UIInherit", "ClickName");
			this.times++;
		}
	}
	
	private void on_click(MVCPassObject _v)
	{
		if ("CloseBtnClick" == _v.name)
		{
			this.Msger.PostNotification(this, "CloseFruitInherit");
		}
		else if ("UseGemSelect" == _v.name)
		{
			// Flips 0 to 1 and 1 to 0, then reports the new value with ClickGold.
			if (this.useGem == 0)
			{
				this.useGem = 1;
			}
			else
			{
				this.useGem = 0;
			}
			this.sendMessage(this.useGem, "Sobriquet", "UIInherit", "ClickGold");
		}
		else if ("InheritBtnClick" == _v.name)
		{
			// A second press while the dialog is open is ignored, because the existing instance is
			// kept.
			if (null == this.c_FruitInheritConfirmTips)
			{
				this.c_FruitInheritConfirmTips = new C_FruitInheritConfirmTips();
				this.c_FruitInheritConfirmTips.Build(this.Msger);
			}
		}
	}
	
	/// <summary>
	/// Clears the highlight on every item built so far, hidden slots included, so the item that
	/// posts HideShine can then light only its own.
	/// </summary>
	private void HideShine(Notification e)
	{
		for (int i = 0; i < this.allAcceptFruitV.Count; i++)
		{
			this.c_FruitInheritItem = (this.allAcceptFruitV[i] as C_FruitInheritItem);
			this.c_FruitInheritItem.SetSelectFrame(false);
		}
	}
	
	private void CancelFruitInheritDialog(Notification e)
	{
		if (null != this.c_FruitInheritConfirmTips)
		{
			this.c_FruitInheritConfirmTips.Destroy();
			this.c_FruitInheritConfirmTips = null;
		}
	}
	
	private void on_HxWing_itemList_init(Notification e)
	{
		object _param = Reflect.field(e.data, "EventParam");
		// Shows the Point value as the source fruit's sprite; on_HxSobriquet_passFruit writes the
		// same sprite from passIcon.
		this.Viewer.FruitIcon.spriteName = (Reflect.field(_param, "Point") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Point"), typeof(string)));
	}
	
	private void on_HxSobriquet_passFruit(Notification e)
	{
		object _param = Reflect.field(e.data, "EventParam");
		this.Viewer.FruitIcon.spriteName = (Reflect.field(_param, "passIcon") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "passIcon"), typeof(string)));
		this.Viewer.Fruitname.text = (Reflect.field(_param, "passName") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "passName"), typeof(string)));
		// op_Addition joins the prefix with the level value, e.g. a passLev of 7 gives "Lv.7".
		this.Viewer.FruitLevel1.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "passLev"));
		this.Viewer.FruitLevel2.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("果实等级：lv.", Reflect.field(_param, "passLev"));
		this.Viewer.FruitAtrr.text = (Reflect.field(_param, "passDes") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "passDes"), typeof(string)));
	}
	
	private void on_HxSobriquet_passFruitSec(Notification e)
	{
		object _param = Reflect.field(e.data, "EventParam");
		// gold is read with ToString, so the field must be present; it is placed between two fixed
		// colour-tagged strings on GoldNum.
		this.gold = Reflect.field(_param, "gold").ToString();
		this.Viewer.GoldNum.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ffffff]消耗[00ff00]", this.gold), "[ffffff]钻石传承100%经验");
		this.Viewer.InheritIcon.spriteName = (Reflect.field(_param, "acceptIcon") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "acceptIcon"), typeof(string)));
		this.Viewer.InheritName.text = (Reflect.field(_param, "acceptName") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "acceptName"), typeof(string)));
		this.Viewer.InheritLevel1.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "acceptLev"));
		this.Viewer.InheritLevel2.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("果实等级：lv.", Reflect.field(_param, "acceptLev"));
		this.Viewer.InheritAttr.text = (Reflect.field(_param, "acceptDes") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "acceptDes"), typeof(string)));
	}
	
	private void on_HxInherit_AcceptInheritList(Notification e)
	{
		object _param = Reflect.field(e.data, "EventParam");
		// The list arrives as the notification's EventParam and must coerce to an Array; count is
		// its length.
		Array data = (_param as Array) ?? ((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)));
		int count = HxArray.getLength(data);
		object tempstar = null;
		object tempnext = null;
		object tempcache = null;
		UnityEngine.Transform acceptFruitItem = null;
		// On the first list, matching entries are appended. Later lists replace the stored entries
		// with their own matching entries.
		if (this.refreshTime == 0)
		{
			for (int i = 0; i < count; i++)
			{
				Array list = (_param as Array) ?? ((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)));
				object tempAcceptFruitData = HxArray.getChildByIndex(list, i);
				string conditions = Reflect.field(tempAcceptFruitData, "Conditions").ToString();
				// Keeps only records whose Conditions do not contain levelFlow, since IndexOf
				// returns -1 when the text is absent.
				if (conditions.IndexOf(this.levelFlow) <= - 1)
				{
					this.allAcceptFruit.Add(tempAcceptFruitData);
				}
			}
			this.refreshTime++;
			// Swap sort, ascending by Point parsed as an int. After a swap, position i holds the
			// smaller value, so tempstar is updated to keep comparing against it. For Points 5, 2,
			// 9: 2 swaps with 5, giving 2, 5, 9, and no further swaps follow. A Point that is not
			// an integer string makes int.Parse throw.
			for (int i = 0; i < this.allAcceptFruit.Count - 1; i++)
			{
				tempstar = Reflect.field(this.allAcceptFruit[i], "Point").ToString();
				for (int j = i + 1; j < this.allAcceptFruit.Count; j++)
				{
					tempnext = Reflect.field(this.allAcceptFruit[j], "Point").ToString();
					if (int.Parse((tempstar as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(tempstar, typeof(string)))) > int.Parse((tempnext as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(tempnext, typeof(string)))))
					{
						tempcache = this.allAcceptFruit[i];
						this.allAcceptFruit[i] = this.allAcceptFruit[j];
						this.allAcceptFruit[j] = tempcache;
						tempstar = tempnext;
					}
				}
			}
		}
		else
		{
			// Clearing first makes each later list fully replace the previous one rather than add
			// to it.
			this.allAcceptFruit.Clear();
			for (int i = 0; i < count; i++)
			{
				Array list = (_param as Array) ?? ((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)));
				object tempAcceptFruitData = HxArray.getChildByIndex(list, i);
				string conditions = Reflect.field(tempAcceptFruitData, "Conditions").ToString();
				if (conditions.IndexOf(this.levelFlow) <= - 1)
				{
					this.allAcceptFruit.Add(tempAcceptFruitData);
				}
			}
			// The same ascending sort by Point as in the first branch.
			for (int i = 0; i < this.allAcceptFruit.Count - 1; i++)
			{
				tempstar = Reflect.field(this.allAcceptFruit[i], "Point").ToString();
				for (int j = i + 1; j < this.allAcceptFruit.Count; j++)
				{
					tempnext = Reflect.field(this.allAcceptFruit[j], "Point").ToString();
					if (int.Parse((tempstar as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(tempstar, typeof(string)))) > int.Parse((tempnext as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(tempnext, typeof(string)))))
					{
						tempcache = this.allAcceptFruit[i];
						this.allAcceptFruit[i] = this.allAcceptFruit[j];
						this.allAcceptFruit[j] = tempcache;
						tempstar = tempnext;
					}
				}
			}
		}
		int allAcceptFruitCount = this.allAcceptFruit.Count;
		// Slots beyond the new count stay in allAcceptFruitV but are hidden; e.g. with 5 slots and
		// 3 records, slots 3 and 4 are hidden.
		for (int v = allAcceptFruitCount; v < this.allAcceptFruitV.Count; v++)
		{
			(this.allAcceptFruitV[v] as C_FruitInheritItem).SetViewerActive(false);
		}
		if (allAcceptFruitCount == 0)
		{
			// An empty filtered list shows the NoneFruit placeholder; the loop above has already
			// hidden every slot.
			this.Viewer.NoneFruit.active = true;
		}
		else
		{
			this.Viewer.NoneFruit.active = false;
			// prevId starts at -1 and is incremented before use, so it always equals index and
			// selects the slot to reuse.
			int prevId = - 1;
			for (int index = 0; index < this.allAcceptFruit.Count; index++)
			{
				prevId++;
				object tempAcceptFruitData = this.allAcceptFruit[index];
				// Existing slots are refilled; a new slot is instantiated only when the list is
				// longer than any list seen before.
				if (prevId < this.allAcceptFruitV.Count)
				{
					this.c_FruitInheritItem = (this.allAcceptFruitV[prevId] as C_FruitInheritItem);
					this.c_FruitInheritItem.SetViewerActive(true);
					this.c_FruitInheritItem.SetInfo(index, tempAcceptFruitData);
				}
				else
				{
					acceptFruitItem = (Instantiate(this.Viewer.InheritFruitItem, new UnityEngine.Vector3(0, 0, 0), Quaternion.identity) as UnityEngine.Transform);
					acceptFruitItem.parent = this.Viewer.ShowAcceptInheritFruit;
					acceptFruitItem.localScale = new UnityEngine.Vector3(1, 1, 1);
					// Slots sit in a row 105 units apart starting at x = -172.43; e.g. index 2
					// lands at x = 37.57, y = -86.
					acceptFruitItem.localPosition = new UnityEngine.Vector3(-172.43f + index * 105, -86f, 0f);
					this.c_FruitInheritItem = new C_FruitInheritItem();
					this.c_FruitInheritItem.Build(this.Msger, acceptFruitItem.gameObject, this.transform);
					this.c_FruitInheritItem.SetViewerActive(true);
					this.allAcceptFruitV.Add(this.c_FruitInheritItem);
					this.c_FruitInheritItem.SetInfo(index, tempAcceptFruitData);
					// The first receiver's details are requested here only when slot 0 is newly
					// created, that is on the first non-empty list; refreshes that reuse slot 0 do
					// not send this request.
					if (index == 0)
					{
						this.rightId = Reflect.field(tempAcceptFruitData, "Id").ToString();
						haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
						Reflect.setField(param, "Id", this.rightId);
						Reflect.setField(param, "isInherit", true);
						this.sendMessage(param, "Sobriquet", "UIInherit", "ClickName");
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Wraps a payload as a click event with the given node, source and action name and posts it as
	/// main_on_event on the default center; _param may be null.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject _c_param = new haxe.lang.DynamicObject();
		Reflect.setField(_c_param, "EventType", "click");
		Reflect.setField(_c_param, "EventNode", _node);
		Reflect.setField(_c_param, "EventFrom", _from);
		Reflect.setField(_c_param, "EventThingsName", _thingsName);
		Reflect.setField(_c_param, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _c_param);
	}
}
