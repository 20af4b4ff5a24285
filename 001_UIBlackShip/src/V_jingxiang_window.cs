/*
 * Holds the references for a confirm window: confirm and cancel triggers, a gou_kuang toggle and
 * an info label.
 */
using UnityEngine;

public class V_jingxiang_window : MonoBehaviour {
	
	public MVCEventTrigger btn_certain;
	public MVCEventTrigger btn_cancel;
	public UIToggle gou_kuang;
	public UILabel info;
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
