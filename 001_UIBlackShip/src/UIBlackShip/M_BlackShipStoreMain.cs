/*
 * Builds and manages the black ship store list. StoreInit runs either from the local Msger or from
 * a GoldRefresh management refresh. It destroys the current items, then creates one
 * C_BlackShipStoreItem for each element of EventParam.data, spaced itemOffset apart, and stamps
 * each data object with location and a 1-based locInd. Close destroys the items and requests the
 * controller's removal. Refresh posts a GoldRefresh event whose answer comes back through
 * on_HxManagementRefresh. getPos and guideClick act on the first item for the guide.
 */
namespace UIBlackShip
{
	
	using Boo.Lang.Runtime;
	using System;
	using System.Collections;
	using UnityEngine;
	using UnityScript.Lang;
	
	[Serializable]
	public class M_BlackShipStoreMain : MonoBehaviour
	{
		
		public V_BlackShipStoreMain Viewer;
		
		public NotificationCenter Msger;
		
		/// <summary>
		/// Vertical spacing set to -147 in the constructor, so item i sits at y = i * -147; the
		/// third item (i = 2) is at -294, stacking downward.
		/// </summary>
		private int itemOffset;
		
		private ArrayList itemsArr;
		
		public virtual void Init()
		{
			Msger.AddObserver(this, "StoreInit");
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxManagementRefresh");
			Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtn")));
			Viewer.RefreshBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RefreshBtn")));
		}
		
		public virtual Vector3 getPos()
		{
			C_BlackShipStoreItem cItem;
			// Needs at least one built item; with an empty list, indexing the ArrayList throws
			// ArgumentOutOfRangeException.
			cItem = ((C_BlackShipStoreItem)(RuntimeServices.Coerce(this.itemsArr[0], typeof(C_BlackShipStoreItem))));
			M_BlackShipStoreItem modeler;
			modeler = cItem.modeler.GetComponent<M_BlackShipStoreItem>();
			return modeler.getPos();
		}

		public virtual void guideClick()
		{
			C_BlackShipStoreItem cItem;
			cItem = ((C_BlackShipStoreItem)(RuntimeServices.Coerce(this.itemsArr[0], typeof(C_BlackShipStoreItem))));
			M_BlackShipStoreItem modeler;
			modeler = cItem.modeler.GetComponent<M_BlackShipStoreItem>();
			// Runs the first item's click as if pressed, which posts Choose and closes the store.
			modeler.on_click(new MVCPassObject(this, "WorkBtn"));
		}
		
		/// <summary>
		/// e.data must hold an EventParam with a data array and a location; refreshes reuse this
		/// shape.
		/// </summary>
		public virtual void StoreInit(Notification e)
		{
			object param;
			param = Reflect.field(e.data, "EventParam");
			object dObj;
			dObj = Reflect.field(param, "data");
			object location;
			location = Reflect.field(param, "location");
			int count;
			count = HxArray.getLength(((global::Array)(RuntimeServices.Coerce(dObj, typeof(global::Array)))));
			C_BlackShipStoreItem item;
			// Old items are destroyed before rebuilding, so a refresh replaces the list instead of
			// adding to it.
			System.Collections.IEnumerator item_enumerator = UnityRuntimeServices.GetEnumerator(this.itemsArr);
			while (item_enumerator.MoveNext())
			{
				item = ((C_BlackShipStoreItem)(RuntimeServices.Coerce(item_enumerator.Current, typeof(C_BlackShipStoreItem))));
				item.Destroy();
				UnityRuntimeServices.Update(item_enumerator, item);
			}
			this.itemsArr.Clear();
			for (int i = 0; i < count; i++)
			{
				object data;
				data = HxArray.getChildByIndex(((global::Array)(RuntimeServices.Coerce(dObj, typeof(global::Array)))), i);
				Vector3 localPos;
				localPos = new Vector3(((float)(0)), ((float)((i * this.itemOffset))), ((float)(0)));
				C_BlackShipStoreItem cItem;
				cItem = new C_BlackShipStoreItem();
				// Writes into the incoming data objects; locInd is 1-based, so i = 0 gives 1.
				Reflect.setField(data, "Location", location);
				Reflect.setField(data, "locInd", i + 1);
				cItem.Build(this.Msger, this.transform, this.Viewer.ItemRoot, localPos, data);
				this.itemsArr.Add(cItem);
			}
		}
		
		public virtual void on_click(MVCPassObject e)
		{
			if (RuntimeServices.EqualityOperator(e.name, (("CloseBtn"))))
			{
				C_BlackShipStoreItem item;
				System.Collections.IEnumerator item_enumerator = UnityRuntimeServices.GetEnumerator(this.itemsArr);
				while (item_enumerator.MoveNext())
				{
					item = ((C_BlackShipStoreItem)(RuntimeServices.Coerce(item_enumerator.Current, typeof(C_BlackShipStoreItem))));
					item.Destroy();
					UnityRuntimeServices.Update(item_enumerator, item);
				}
				this.itemsArr.Clear();
				Msger.PostNotification(this, "on_BlackShipDestroyController", "StoreMain");
				return;
			}
			if (RuntimeServices.EqualityOperator(e.name, (("RefreshBtn"))))
			{
				haxe.lang.DynamicObject ev;
				ev = new haxe.lang.DynamicObject();
				Reflect.setField(ev, "EventFrom", (("UIManage")));
				Reflect.setField(ev, "EventNode", (("BlackShop")));
				Reflect.setField(ev, "EventType", (("click")));
				// A false EventParam goes with the GoldRefresh request.
				Reflect.setField(ev, "EventParam", false);
				Reflect.setField(ev, "EventThingsName", (("GoldRefresh")));
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
				return;
			}
		}

		public virtual void on_HxManagementShowClose(Notification e)
		{
			object eventThingsName;
			eventThingsName = Reflect.field(e.data, "EventThingsName");
			// Only a Hide event closes the store; every other name is ignored.
			if (!(RuntimeServices.EqualityOperator(eventThingsName, (("Hide")))))
			{
				return ;
			}
			Msger.PostNotification(this, "on_BlackShipDestroyController", "StoreMain");
		}
		
		public virtual void on_HxManagementRefresh(Notification e)
		{
			object typeName;
			typeName = Reflect.field(e.data, "EventThingsName");
			if (!(RuntimeServices.EqualityOperator(typeName, (("GoldRefresh")))))
			{
				return ;
			}
			// Passes the same notification on, so the refresh payload must match what StoreInit
			// reads.
			this.StoreInit(e);
		}
		
		public M_BlackShipStoreMain()
		{
			this.itemOffset = -147;
			this.itemsArr = new ArrayList();
		}
	}
}
