/*
 * Fills a new-system notice from a dynamic info object and wires its two buttons. Cancel asks the
 * local centre to remove the notice, while Go first posts a GameMenu click event that carries the
 * info's content value, then removes the notice.
 */
using UnityEngine;
using haxe.lang;

public class M_OpenSystem : MonoBehaviour
{
	public V_OpenSystem Viewer;
	
	public NotificationCenter Msger;
	
	public virtual void SetInfo (DynamicObject _info)
	{
		Viewer.Icon.spriteName = (string)Reflect.field(_info, "icon");
		Viewer.Icon.MakePixelPerfect();
		Viewer.Title.text = (string)Reflect.field(_info, "name");
		Viewer.Content.text = (string)Reflect.field(_info, "des");
		
		Viewer.Cancel.onClick.Add(new EventDelegate(this,"on_close_click",new MVCPassObject(Viewer.Cancel,"Cancel")));
		// The info's content field travels in the MVCPassObject and reaches on_click as e.data,
		// which becomes EventParam.
		Viewer.GotoBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.GotoBtn,"GotoBtn",Reflect.field(_info, "content"))));
	}
	
	void on_click (MVCPassObject e)
	{
		DynamicObject Event = new DynamicObject();
		
		Reflect.setField(Event, "EventType", "click");
		Reflect.setField(Event, "EventNode", "GameMenu");
		Reflect.setField(Event, "EventParam", e.data);
		Reflect.setField(Event, "EventThingsName", "NewSystem");
		Reflect.setField(Event, "EventFrom", "UIGoto");
		
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",Event);
		
		// Both buttons end with this same removal request on the local centre.
		Msger.PostNotification(this,"DestroyNewSystem");
	}
		
	void on_close_click (MVCPassObject e)
	{
		Msger.PostNotification(this,"DestroyNewSystem");
	}
}
