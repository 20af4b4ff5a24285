/*
 * Shows a grid of hero cards in a bag panel and lets cards be picked for a bulk sell. SetBagList
 * replaces all items with new C_ToyHeroItem instances laid out five per row. The artifice button
 * first shows the select boxes, then sends the selected sample ids as a Sell event. The close
 * button posts ClosetBag on Msger, which M_Toy observes to tear the bag down.
 */
using haxe.lang;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_ToyCardBag : MonoBehaviour
{
	public V_ToyCardBag Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// False means the next press shows the select boxes; true means the next press submits the
	/// selection.
	/// </summary>
	private bool sellState;

	private ArrayList toyList;

	/// <summary>
	/// Holds the item last visited by on_sell_click's loops; Destroy tears down only that item.
	/// </summary>
	private C_ToyHeroItem _heroItem;

	public M_ToyCardBag()
	{
		toyList = new ArrayList();
	}

	public virtual void Start()
	{
		sellState = false;
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CloseBtn, "Close")));
		Viewer.ArtificeBtn.onClick.Add(new EventDelegate(this, "on_sell_click", new MVCPassObject(Viewer.ArtificeBtn, "ArtificeBtn")));
	}

	public virtual void Destroy()
	{
		if (!RuntimeServices.EqualityOperator(_heroItem, null))
		{
			_heroItem.Destroy();
		}
	}

	public virtual void on_click(MVCPassObject e)
	{
		Msger.PostNotification(this, "ClosetBag");
	}

	/// <summary>
	/// The first press makes every item's select box visible and relabels the button; the second
	/// press collects the selected items.
	/// </summary>
	public virtual void on_sell_click(MVCPassObject e)
	{
		int num;
		int num2 = default(int);
		if (!sellState)
		{
			for (num = 0; num < toyList.Count; num++)
			{
				M_ToyCardBag m_ToyCardBag = this;
				object obj = toyList[num];
				if (!(obj is C_ToyHeroItem))
				{
					obj = RuntimeServices.Coerce(obj, typeof(C_ToyHeroItem));
				}
				m_ToyCardBag._heroItem = (C_ToyHeroItem)obj;
				_heroItem.ShowHideSellSelect(true);
			}
			Viewer.SellBtnLabel.text = "一键炼化";
			sellState = true;
		}
		else
		{
			// Builds a quoted, comma-separated array text, e.g. ids a and b give ["a","b"] once
			// the trailing comma is removed.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("[");
			for (num = 0; num < toyList.Count; num++)
			{
				M_ToyCardBag m_ToyCardBag2 = this;
				object obj2 = toyList[num];
				if (!(obj2 is C_ToyHeroItem))
				{
					obj2 = RuntimeServices.Coerce(obj2, typeof(C_ToyHeroItem));
				}
				m_ToyCardBag2._heroItem = (C_ToyHeroItem)obj2;
				if (_heroItem.getSelectState())
				{
					stringBuilder.Append("\"");
					stringBuilder.Append(_heroItem.getSampleId());
					stringBuilder.Append("\",");
				}
			}
			// A length of 1 means only "[" was written, so nothing is selected: a tip is shown and
			// sellState stays true so items can still be picked.
			if (stringBuilder.Length == 1)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]炼化列表不能为空!");
				return;
			}
			num2 = stringBuilder.Length - 1;
			stringBuilder.Remove(num2, 1);
			stringBuilder.Append("]");
			DynamicObject _notification = new DynamicObject();
			Reflect.setField(_notification, "EventType", "click");
			Reflect.setField(_notification, "EventNode", "Toy");
			Reflect.setField(_notification, "EventFrom", "UIToy");
			Reflect.setField(_notification, "EventParam", stringBuilder.ToString());
			Reflect.setField(_notification, "EventThingsName", "Sell");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _notification);
			sellState = false;
		}
	}

	/// <summary>
	/// Destroys the previous items first, so repeated calls replace the list rather than append to
	/// it.
	/// </summary>
	public virtual void SetBagList(object _list)
	{
		M_ToyCardBag self = this;
		self.cleanList();
		object listObj = _list;
		if (!(_list is Array))
		{
			listObj = RuntimeServices.Coerce(listObj, typeof(Array));
		}
		int num = HxArray.getLength((Array)listObj);
		DynamicObject dynamicObject = null;
		C_ToyHeroItem c_ToyHeroItem = null;
		Transform transform = null;
		for (int i = 0; i < num; i++)
		{
			object obj = _list;
			if (!(_list is Array))
			{
				obj = RuntimeServices.Coerce(obj, typeof(Array));
			}
			object child = HxArray.getChildByIndex((Array)obj, i);
			if (!(child is DynamicObject))
			{
				child = RuntimeServices.Coerce(child, typeof(DynamicObject));
			}
			dynamicObject = (DynamicObject)child;
			transform = (Transform)UnityEngine.Object.Instantiate(Viewer.HeroItem);
			transform.parent = Viewer.BagList;
			// Five columns 125 apart run from x -250 to 250, and rows step down 160 from y 270;
			// e.g. item 7 lands in column 2, row 1 at (0, 110).
			int num2 = -250 + i % 5 * 125;
			Vector3 localPosition = transform.localPosition;
			localPosition.x = num2;
			transform.localPosition = localPosition;
			int num4 = 270 - i / 5 * 160;
			Vector3 localPosition2 = transform.localPosition;
			localPosition2.y = num4;
			transform.localPosition = localPosition2;
			transform.localScale = Vector3.one;
			c_ToyHeroItem = new C_ToyHeroItem();
			c_ToyHeroItem.Build(Msger, ((Component)transform).gameObject, ((Component)this).transform);
			c_ToyHeroItem.SetData(dynamicObject);
			toyList.Add(c_ToyHeroItem);
		}
	}

	/// <summary>
	/// Resets the button label, destroys every item and empties the list.
	/// </summary>
	private void cleanList()
	{
		Viewer.SellBtnLabel.text = "批量炼化";
		C_ToyHeroItem c_ToyHeroItem = null;
		for (int i = 0; i < toyList.Count; i++)
		{
			object obj = toyList[i];
			if (!(obj is C_ToyHeroItem))
			{
				obj = RuntimeServices.Coerce(obj, typeof(C_ToyHeroItem));
			}
			c_ToyHeroItem = (C_ToyHeroItem)obj;
			c_ToyHeroItem.Destroy();
		}
		toyList.Clear();
	}
}
