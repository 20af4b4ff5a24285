/*
 * Shows a short PVP versus splash. Init picks the lower sprite from the opponent's icon name and
 * the upper sprite from the local player's sex. A coroutine then waits 1.8 seconds, posts a
 * Dekaron click event with the player id, and destroys the viewer and this object.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

public class M_PVPAnim : MonoBehaviour
{
	public V_PVPAnim Viewer;
	
	public NotificationCenter Msger;
	
	public virtual void Init (object _playerId,object IconMap)
	{
		// Unlisted icon names, and any non-string value, match no case and leave the lower sprite
		// as it was.
		switch (IconMap)
		{
			case "icons_1_r14_c36":
				Viewer.DownSprite.spriteName = "02";
				break;
			case "icons_1_r2_c38":
				Viewer.DownSprite.spriteName = "01";
				break;
			case "icons_1_r14_c38":
				Viewer.DownSprite.spriteName = "3";
				break;
		}
		
		var _Sex = HxRoleUser.instance().getsex();
		
		// Only 0, 1 and 2 set the upper sprite; other values leave it unchanged.
		switch (_Sex)
		{
			case 0:
				Viewer.UpSprite.spriteName = "01";
				break;
				
			case 1:
				Viewer.UpSprite.spriteName = "02";
				break;
				
			case 2:
				Viewer.UpSprite.spriteName = "3";
				break;
		}
		StartCoroutine(InitView(_playerId));
	}
			
	
	
	public virtual void DestroyAll ()
	{
		UnityEngine.Object.Destroy(Viewer.gameObject);
		
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual IEnumerator InitView (object _playerId)
	{
		yield return new WaitForSeconds(1.8f);
    	var ev = new DynamicObject();
    	Reflect.setField(ev, "EventFrom", "UIFireFighting");
    	Reflect.setField(ev, "EventNode", "FireFighting");
    	Reflect.setField(ev, "EventType", "click");
    	Reflect.setField(ev, "EventParam", _playerId);
    	Reflect.setField(ev, "EventThingsName", "Dekaron");
    	NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",ev);
    	// Destroys only after the event is posted; nothing else runs in the coroutine after this.
    	DestroyAll();
	}
}
