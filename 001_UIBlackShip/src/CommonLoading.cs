/*
 * Shows or hides two loading overlays on request: it observes two notifications and, by the State
 * field of each payload, turns the normal or the battle overlay on for "Show" and off for "Hide".
 */
using System;
using UnityEngine;

[Serializable]
public class CommonLoading : MonoBehaviour
{
	private float show_loading_z = 43;
	private float hide_loading_z = 1000;
	
	public GameObject normalLoading;
	public GameObject battleLoading;
	
	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"system_show_loading");
		NotificationCenter.DefaultCenter().AddObserver(this,"system_show_battle_loading");
	}

	public void system_show_loading (Notification e){
		// Any other State value, including null, matches no case and leaves the overlay as it is.
		string controlState = (string)Reflect.field(e.data,"State");
		
		switch(controlState)
		{
		case "Show":
			normalLoading.SetActive(true);
			break;
		case "Hide":
			normalLoading.SetActive(false);
			break;
		}
	}
	


 public void system_show_battle_loading (Notification e){
		string controlState = (string)Reflect.field(e.data,"State");
		
		switch(controlState)
		{
		case "Show":
			battleLoading.SetActive(true);
			break;
		case "Hide":
			battleLoading.SetActive(false);
			break;
		}
	}

	
	public void Main () {
	
	}

}
