/*
 * Drives the tattoo-activation panel. It listens on the default NotificationCenter for an
 * "on_HxTattooActivate" event whose EventThingsName is "Init". From that event it builds one
 * clickable V_TattooItem row per ActiveList entry and fills the before, need and after preview
 * fields from the payload's Data array. Clicks on the hide button, the activate button and each
 * tattoo icon become "main_on_event" posts, built by sendMessage and addressed to node
 * "TattooPack". The panel also uses its own Msger: it announces "ActiveTattooCreateDone" once its
 * handlers are wired, and it stores the Index carried by "PeoplePropertyUpgradeInit".
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_ActiveTattoo : MonoBehaviour
{
	public V_ActiveTattoo Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Row views in payload order. Position i matches indexs[i] and the button name
	/// "tattooViewclick" + i. While this list is non-empty, later Init events don't rebuild the
	/// rows.
	/// </summary>
	private ArrayList activeItemList;
	/// <summary>
	/// Index value of each row, taken from the payload. It starts at -1 in every slot, so a slot
	/// without a row reads -1. Clicking a row sends its value back out.
	/// </summary>
	private int[] indexs;
	private int index;
	/// <summary>
	/// Set the first time an Init event carries a non-empty ActiveList, and never cleared in this
	/// class. It decides whether the activate button also posts the hide notification.
	/// </summary>
	private bool hasNeedTattoo;

	public M_ActiveTattoo()
	{
		indexs = new int[]{-1, -1, -1, -1, -1, -1, -1, -1, -1, -1};
	}

	public virtual void Start()
	{
		// The list is created here and not in the constructor, so on_HxTattooActivate needs Start
		// to have run before the first Init event arrives.
		activeItemList = new ArrayList();
		AddEvent();
	}

	public virtual void AddEvent()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooActivate");
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.ActiveClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ActiveClick")));
		Msger.AddObserver(this, "PeoplePropertyUpgradeInit");
		// Posted last, after every observer and click handler is registered, so a listener that
		// reacts at once can already reach this panel.
		Msger.PostNotification(this, "ActiveTattooCreateDone", null);
	}

	private void PeoplePropertyUpgradeInit(Notification e)
	{
		index = RuntimeServices.UnboxInt32(Reflect.field(e.data, "Index"));
	}

	public virtual void on_click(MVCPassObject _v)
	{
		M_ActiveTattoo m_ActiveTattoo = this;
		// Both buttons first forward a "UITattooActivate" event to TattooPack. The hide button
		// then always posts ActiveTattooHideClickEvent with 1. The activate button posts it with
		// 2, but only once a non-empty ActiveList has been seen.
		if ("HideClick" == _v.name)
		{
			m_ActiveTattoo.sendMessage(null, "TattooPack", "UITattooActivate", "Hide");
			Msger.PostNotification(this, "ActiveTattooHideClickEvent", 1);
		}
		else if ("ActiveClick" == _v.name)
		{
			m_ActiveTattoo.sendMessage(null, "TattooPack", "UITattooActivate", "Activate");
			if (hasNeedTattoo)
			{
				Msger.PostNotification(this, "ActiveTattooHideClickEvent", 2);
			}
		}
	}

	private void on_tattooViewclick(MVCPassObject _v)
	{
		M_ActiveTattoo m_ActiveTattoo = this;
		int num = activeItemList.Count;
		V_TattooItem v_TattooItem = null;
		// Finds the row whose button name matches. For example, "tattooViewclick2" gives i = 2:
		// the selection border moves onto that row's icon, and the right frame is asked to drag in
		// indexs[2].
		for (int i = 0; i < num; i++)
		{
			if (RuntimeServices.op_Addition("tattooViewclick", i) == _v.name)
			{
				v_TattooItem = (activeItemList[i] as V_TattooItem);
				Viewer.SelectTattooBorder.position = v_TattooItem.TattooIconSprite.transform.position;
				DynamicObject dynamicObject = new DynamicObject();
				Reflect.setField(dynamicObject, "Index", indexs[i]);
				m_ActiveTattoo.sendMessage(dynamicObject, "TattooPack", "UITattooFrameRight", "Right_Drag");
				break;
			}
		}
	}

	private void on_HxTattooActivate(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		// Only the "Init" sub-event is handled; any other EventThingsName leaves the panel
		// unchanged.
		if (!RuntimeServices.EqualityOperator(obj, "Init"))
		{
			return;
		}
		object param = Reflect.field(e.data, "EventParam");
		object activeList = Reflect.field(param, "ActiveList");
		object activeArray = activeList;
		// Payload values may arrive as other types, so each one is coerced to Array or string
		// before use. The same pattern repeats for every field below.
		if (!(activeArray is Array))
		{
			activeArray = RuntimeServices.Coerce(activeArray, typeof(Array));
		}
		int length = HxArray.getLength((Array)activeArray);
		if (0 < length)
		{
			hasNeedTattoo = true;
			int num = activeItemList.Count;
			// Rows are built only while the list is empty. A second Init with entries keeps the
			// existing rows and their indexs.
			if (0 >= num)
			{
				object item = null;
				for (int i = 0; i < length; i++)
				{
					object itemArray = activeList;
					if (!(itemArray is Array))
					{
						itemArray = RuntimeServices.Coerce(itemArray, typeof(Array));
					}
					item = HxArray.getChildByIndex((Array)itemArray, i);
					Transform transform = UnityEngine.Object.Instantiate(Viewer.ActiveTattooItemObj, new Vector3(0f, 0f, 0f), Quaternion.identity) as Transform;
					transform.parent = Viewer.ActiveTattooGroupObj;
					transform.localScale = new Vector3(1f, 1f, 1f);
					// Rows run left to right from x = -217 in 87-unit steps at y = -90. For
					// example, the third row (i = 2) sits at -217 + 174 = -43.
					transform.localPosition = new Vector3((float)(-217 + i * 87), (float)(-90), 0f);
					V_TattooItem v_TattooItem = (V_TattooItem)transform.GetComponent(typeof(V_TattooItem));
					// The button name carries the row number, so on_tattooViewclick can map a
					// click back to position i.
					v_TattooItem.IconClickEvent.onClick.Add(new EventDelegate(this, "on_tattooViewclick", new MVCPassObject(this, RuntimeServices.op_Addition("tattooViewclick", i))));
					UISprite tattooIconSprite = v_TattooItem.TattooIconSprite;
					object itemMap = Reflect.field(item, "Map");
					if (!(itemMap is string))
					{
						itemMap = RuntimeServices.Coerce(itemMap, typeof(string));
					}
					tattooIconSprite.spriteName = (string)itemMap;
					UILabel tattooLevel = v_TattooItem.TattooLevel;
					object itemLevel = Reflect.field(item, "Level");
					if (!(itemLevel is string))
					{
						itemLevel = RuntimeServices.Coerce(itemLevel, typeof(string));
					}
					tattooLevel.text = (string)itemLevel;
					indexs[i] = RuntimeServices.UnboxInt32(Reflect.field(item, "Index"));
					activeItemList.Add(v_TattooItem);
				}
			}
			Viewer.NoTattooDes.text = string.Empty;
		}
		else
		{
			// With no active tattoos, the payload's Des text fills the description label and the
			// selection border is moved away to x = 1000.
			UILabel noTattooDes = Viewer.NoTattooDes;
			object des = Reflect.field(param, "Des");
			if (!(des is string))
			{
				des = RuntimeServices.Coerce(des, typeof(string));
			}
			noTattooDes.text = (string)des;
			Viewer.SelectTattooBorder.position = new Vector3(1000f, 0f, 0f);
		}
		// Data is read whether or not ActiveList was empty. Element 0 fills the before icon and
		// name in both cases.
		object data = Reflect.field(param, "Data");
		object dataArray = data;
		if (!(dataArray is Array))
		{
			dataArray = RuntimeServices.Coerce(dataArray, typeof(Array));
		}
		object dataItem = HxArray.getChildByIndex((Array)dataArray, 0);
		UISprite itemBeforeIcon = Viewer.ItemBeforeIcon;
		object beforeMap = Reflect.field(dataItem, "Map");
		if (!(beforeMap is string))
		{
			beforeMap = RuntimeServices.Coerce(beforeMap, typeof(string));
		}
		itemBeforeIcon.spriteName = (string)beforeMap;
		UILabel itemBeforeName = Viewer.ItemBeforeName;
		object beforeName = Reflect.field(dataItem, "Name");
		if (!(beforeName is string))
		{
			beforeName = RuntimeServices.Coerce(beforeName, typeof(string));
		}
		itemBeforeName.text = (string)beforeName;
		// Elements 1 and 2 of Data are read only when ActiveList had entries. Element 1 fills the
		// need icon and level; element 2 fills the after icon, name and level.
		if (0 < length)
		{
			object needArray = data;
			if (!(needArray is Array))
			{
				needArray = RuntimeServices.Coerce(needArray, typeof(Array));
			}
			dataItem = HxArray.getChildByIndex((Array)needArray, 1);
			UISprite itemNeedIcon = Viewer.ItemNeedIcon;
			object needMap = Reflect.field(dataItem, "Map");
			if (!(needMap is string))
			{
				needMap = RuntimeServices.Coerce(needMap, typeof(string));
			}
			itemNeedIcon.spriteName = (string)needMap;
			UILabel itemNeedLevel = Viewer.ItemNeedLevel;
			object needLevel = Reflect.field(dataItem, "Level");
			if (!(needLevel is string))
			{
				needLevel = RuntimeServices.Coerce(needLevel, typeof(string));
			}
			itemNeedLevel.text = (string)needLevel;
			object afterArray = data;
			if (!(afterArray is Array))
			{
				afterArray = RuntimeServices.Coerce(afterArray, typeof(Array));
			}
			dataItem = HxArray.getChildByIndex((Array)afterArray, 2);
			UISprite itemAfterIcon = Viewer.ItemAfterIcon;
			object afterMap = Reflect.field(dataItem, "Map");
			if (!(afterMap is string))
			{
				afterMap = RuntimeServices.Coerce(afterMap, typeof(string));
			}
			itemAfterIcon.spriteName = (string)afterMap;
			UILabel itemAfterName = Viewer.ItemAfterName;
			object afterName = Reflect.field(dataItem, "Name");
			if (!(afterName is string))
			{
				afterName = RuntimeServices.Coerce(afterName, typeof(string));
			}
			itemAfterName.text = (string)afterName;
			UILabel itemAfterLevel = Viewer.ItemAfterLevel;
			object afterLevel = Reflect.field(dataItem, "Level");
			if (!(afterLevel is string))
			{
				afterLevel = RuntimeServices.Coerce(afterLevel, typeof(string));
			}
			itemAfterLevel.text = (string)afterLevel;
			Viewer.ItemBeforeDes.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "ItemBeforeDes"));
			Viewer.ItemAfterDes.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "ItemAfterDes"));
			// The colour-tagged prefix is joined with the payload's UpgradeNeedExp value.
			Viewer.UpgradeNeedExp.text = RuntimeServices.op_Addition("[ffff00]所需纹墨：[00ff00]", Reflect.field(param, "UpgradeNeedExp"));
			Viewer.DownPanelArrow.active = true;
			// Returns here, so the clearing block below runs only when ActiveList was empty.
			return;
		}
		// With an empty list, every need and after field is blanked and the arrow is hidden, so
		// values from an earlier Init don't linger.
		Viewer.ItemNeedIcon.spriteName = string.Empty;
		Viewer.ItemNeedLevel.text = string.Empty;
		Viewer.ItemAfterIcon.spriteName = string.Empty;
		Viewer.ItemAfterName.text = string.Empty;
		Viewer.ItemAfterLevel.text = string.Empty;
		Viewer.ItemBeforeDes.text = string.Empty;
		Viewer.ItemAfterDes.text = string.Empty;
		Viewer.UpgradeNeedExp.text = string.Empty;
		Viewer.DownPanelArrow.active = false;
	}

	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
}
