/*
 * Holds the references for a confirm window: remaining count, gou_kuang toggle, confirm and cancel
 * triggers, title and info labels, and its panel.
 */
using UnityEngine;

public class V_emozhili_free_practice : MonoBehaviour {
	
	public UILabel remaining_num;
	public UIToggle gou_kuang;
	public MVCEventTrigger btn_certain;
	public MVCEventTrigger btn_cancel;
	public UILabel Title;
	public UILabel Info;
	public UILabel info2;
	public UnityEngine.GameObject panel;
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
