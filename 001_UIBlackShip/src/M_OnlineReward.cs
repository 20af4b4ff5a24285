/*
 * Builds the online-reward panel from a notification. Init subscribes on_HxOnlineRewardInfo, posts
 * CreatePerfabDone and wires the close button. On an Init event the handler destroys every row it
 * built before, then builds one row for each first-login and regular gift whose State is not
 * FINISHED, tagging each with a title text. on_click posts SwitchState back to the main window.
 */
using UnityEngine;

using System;
using System.Collections;

[System.Serializable]
public class M_OnlineReward : MonoBehaviour
{
	public V_OnlineReward Viewer = null;
	public NotificationCenter Msger = null;
	private ArrayList itemList = null;

	public M_OnlineReward()
	{
		itemList = new ArrayList();
	}

	public virtual void Init (  )
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxOnlineRewardInfo");
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"CloseBtn")));
	}

	public virtual void on_HxOnlineRewardInfo (Notification e )
	{
		object _data = e.data;
		switch(Reflect.field(_data, "EventThingsName") as string)
		{
			case "Init":
			object _info = Reflect.field(_data, "EventParam");
			dynamic FirstOnlineGift =  Reflect.field(_info, "FirstOnlineGift");
			dynamic OnlineGift =  Reflect.field(_info, "OnlineGift");
			int i = 0;
			int _n = 0;
			Vector3 pos = new Vector3();
			C_OnlineRewardItem itemObj = null;

			foreach(C_OnlineRewardItem item in itemList)
			{
				item.Destroy();

			}
			itemList.Clear();
			if(FirstOnlineGift != null)
			{
				int l =  HxArray.getLength(FirstOnlineGift); 
				_n = 0;
				// First-login gifts are walked from the last index down, with _n counting only the
				// rows built. For three unfinished gifts, index 2 sits at y 0, index 1 at 90 and
				// index 0 at 180.
				for(i = l-1;i > -1;i--)
				{		
					haxe.lang.DynamicObject _o = (haxe.lang.DynamicObject)HxArray.getChildByIndex(FirstOnlineGift,i);
					string _t = Reflect.field(_o, "State") as string;
					if(_t != "FINISHED")
					{
						Reflect.setField(_o, "TitleDes", "首次登陆奖励");
						pos = new Vector3(0,90*_n,0);
						itemObj = new C_OnlineRewardItem();
						itemObj.Build(Msger,transform,Viewer.TableNode,pos,_o);
						itemList.Add(itemObj);
						++_n;
							
					}
				}

			}

			if(OnlineGift != null)
			{
				int g =  HxArray.getLength(OnlineGift); 

				for(i = 0;i < g;i++)
				{
					haxe.lang.DynamicObject _o = (haxe.lang.DynamicObject)HxArray.getChildByIndex(OnlineGift,i);
					string _t = Reflect.field(_o, "State") as string;
					if(_t != "FINISHED")
					{
						Reflect.setField(_o, "TitleDes", "登陆奖励");
						// Regular gifts are placed by their source index rather than by a count of
						// built rows, so index 2 lands at y -270 whether or not indexes 0 and 1
						// were skipped.
						pos = new Vector3(0,-90*(i+1),0);
						itemObj = new C_OnlineRewardItem();
						itemObj.Build(Msger,transform,Viewer.TableNode,pos,_o);
						itemList.Add(itemObj);				
					}
				}
			}
			Viewer.TableNodeMy.repositionNow = true;
			break;

		}
	}

	public virtual void on_click (  )
	{
		NotificationCenter.DefaultCenter().PostNotification(this,"SwitchState",WIN_ID.MAIN);
	}
}
