/*
 * Runs a three-section opening-activity page. Three title buttons toggle which content panel is
 * shown, and a RegisteTwentyFirst notification rebuilds every section from scratch. The handler
 * destroys all rows kept in the three lists, then fills section one with list rows and section two
 * with a single button row. Only when at least three entries arrive does it fill section three
 * with list rows. The lists keep each built wrapper so that the next notification can destroy it
 * before rebuilding.
 */
using UnityEngine;

using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDay21 : MonoBehaviour
{
	public V_OpenActivityDay21 Viewer = null;
	public NotificationCenter Msger = null;
	/// <summary>
	/// Per-section open flags that SwitchState reads and flips; section one starts open.
	/// </summary>
	private bool[] ItemState = null;
	private ArrayList C_OAListItemArr0;
	private ArrayList C_OABtnItemArr1;
	private ArrayList C_OAListItemArr2;

	public M_OpenActivityDay21()
	{
		ItemState=new bool[]{true,false,false};
		C_OAListItemArr0 = new ArrayList();
		C_OABtnItemArr1 = new ArrayList();
		C_OAListItemArr2 = new ArrayList();
	}

	public virtual void Init (  )
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxServicePacksInfo");
		Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Title1Btn")));
		Viewer.TitleBtn[1].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Title2Btn")));
		Viewer.TitleBtn[2].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Title3Btn")));
	}

	public virtual void on_click (MVCPassObject e )
	{
		switch(e.name )
		{
			case "Title1Btn":
			SwitchState(0);
			break;
			case "Title2Btn":
			SwitchState(1);
			break;
			case "Title3Btn":
			SwitchState(2);
			break;
		}
		// Repositioning runs after every title press so the table lays out again the panels that
		// SwitchState just showed or hid.
		Viewer.TableTool.repositionNow = true;
	}

	public virtual void on_HxServicePacksInfo (Notification e )
	{
		object _Type = Reflect.field(e.data, "EventThingsName");
		switch(_Type as string)
		{
			case "RegisteTwentyFirst":

			foreach(C_OAListItem _c in C_OAListItemArr0)
			{
				_c.Destroy();
			}
			
			C_OAListItemArr0.Clear();
			foreach(C_OABtnItem _c in C_OABtnItemArr1)
			{
				_c.Destroy();
			}
			
			C_OABtnItemArr1.Clear();
			foreach(C_OAListItem _c in C_OAListItemArr2)
			{
				_c.Destroy();
			}
			C_OAListItemArr2.Clear();
			int i = 0;
			string _title = null;
			string _name = null;
			dynamic _d =  Reflect.field(e.data, "EventParam");
			int l =  HxArray.getLength(_d);
			dynamic _info1 = null;
			dynamic _info2 = null;
			dynamic _info3 = null;
			dynamic _info = null;
			bool _activityState = false;

			// With three or more entries, the first one feeds section three and the next two feed
			// sections one and two. With fewer, entries 0 and 1 feed sections one and two, and
			// section three is hidden.
			if(l > 2)
			{
				_info3 = HxArray.getChildByIndex(_d,0);
				_info1 = HxArray.getChildByIndex(_d,1);
				_info2 = HxArray.getChildByIndex(_d,2);
			}else{
				_info1 = HxArray.getChildByIndex(_d,0);
				_info2 = HxArray.getChildByIndex(_d,1);
			}

			_name = (string)Reflect.field(_info1, "Name");
			Viewer.TitleName[0].text = _name;
			_title = (string)Reflect.field(_info1, "Contents");
			dynamic _Data =  Reflect.field(_info1, "Data");
			int n =  HxArray.getLength(_Data);
			string _contentText1 = (string)Reflect.field(_info1, "ContentText");
			_activityState = Convert.ToBoolean(Reflect.field(_info1, "ActivityState"));
			Viewer.ActivityDes[0].text = _title +"\n" + _contentText1;
			for(i = 0;i < n;i++)
			{
				_info = HxArray.getChildByIndex(_Data,i);
				// Each entry gets DesState false written into it before it is handed to its row,
				// so the row data carries no description action.
				Reflect.setField(_info, "DesState", false);
				// Rows stack downward 46.59 units apart, so row 2 sits at y -93.18.
				Vector3 _v = new Vector3(0,i*(-46.59f),0);
				C_OAListItem _valr  = new C_OAListItem();
				_valr.Build(Msger,transform,Viewer.ContentNode[0],_v,_info);
				C_OAListItemArr0.Add(_valr);
			}

			if(_activityState)
			{
				Viewer.UnfinishBar[0].SetActive(true);
			}


			_name = (string)Reflect.field(_info2, "Name");
			_title = (string)Reflect.field(_info2, "Contents");
			dynamic _Data1 =  Reflect.field(_info2, "Data");
			string _contentText2 = (string)Reflect.field(_info2, "ContentText");
			Viewer.ActivityDes[1].text = _title +"\n" + _contentText2;
			_activityState = Convert.ToBoolean(Reflect.field(_info2, "ActivityState"));
			C_OABtnItem ItemObj = new C_OABtnItem();
			// Section two's Data is cast to a single DynamicObject and builds one button row, not
			// a list.
			ItemObj.Build(Msger,transform,Viewer.BtnNode[0],(haxe.lang.DynamicObject)_Data1);
			C_OABtnItemArr1.Add(ItemObj);
			if(_activityState)
			{
				Viewer.UnfinishBar[1].SetActive(true);
			}
			if(l > 2)
			{
				Viewer.ActivityItem[2].SetActive(true);
				_name = (string)Reflect.field(_info3, "Name");
				_title =  (string)Reflect.field(_info3, "Contents");
				dynamic _Data3 =  Reflect.field(_info3, "Data");
				string _contentText3 = (string)Reflect.field(_info3, "ContentText");
				Viewer.ActivityDes[2].text = _title +"\n" + _contentText3;
				_activityState = Convert.ToBoolean(Reflect.field(_info3, "ActivityState"));

				int n3 =  HxArray.getLength(_Data3);
				Viewer.TitleName[2].text = _name;
				for(i = 0;i < n3;i++)
				{
					_info = HxArray.getChildByIndex(_Data3,i);
					Reflect.setField(_info, "DesState", false);
					Vector3 _v = new Vector3(0,i*(-46.59f),0);
					C_OAListItem _valr  = new C_OAListItem();
					_valr.Build(Msger,transform,Viewer.ContentNode[2],_v,_info);				
					C_OAListItemArr2.Add(_valr);
				}
				if(_activityState)
				{
					Viewer.UnfinishBar[2].SetActive(true);
				}
			}else{
				Viewer.ActivityItem[2].SetActive(false);
			}
			break;


		
		}

	}

	/// <summary>
	/// Toggles section n's flag. Opening shows only panel n and hides the rest without clearing the
	/// other flags. From the start state {true,false,false}, pressing title 2 gives
	/// {true,true,false} with panel 1 shown; pressing title 1 then takes the closing branch and
	/// hides panel 0.
	/// </summary>
	public virtual void  SwitchState (int n )
	{
		if(!ItemState[n])
		{
			ItemState[n] = true;
			for(int i = 0;i < Viewer.ContentObj.Length;i++)
			{
				if(i == n)
					Viewer.ContentObj[i].SetActive(true);
				else
					Viewer.ContentObj[i].SetActive(false);
			}

		}else{
			ItemState[n] = false;
			Viewer.ContentObj[n].SetActive(false);
		}
	}
}
