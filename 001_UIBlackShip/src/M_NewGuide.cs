/*
 * Runs one guide step. SetInfo stores the step data and broadcasts getGuidePos twice, once at once
 * and again through Invoke 0.1 s later, so observers that register within that delay also receive
 * it. The answering panel posts setGuidePos with a world position; the guide marker moves there
 * and optional tip text appears at the x/y offset from the step data. A background click hides the
 * guide and reposts the step data as GuideClick, so the owning panel performs the action.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public class M_NewGuide : MonoBehaviour
{
	public V_NewGuide Viewer;
	public NotificationCenter Msger;
	private DynamicObject info;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("setGuidePos"));
	}

	public virtual void Start()
	{
		Viewer.BgBtn.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(Viewer.BgBtn), System.Convert.ToString("click"))));
	}

	private void on_click(MVCPassObject e)
	{
		M_NewGuide s = this;
		// setLayer changes the layer only for step type 5, using 9 after a click and 10 once a
		// position arrives.
		s.setLayer(9);
		s.sendMsg();
		// sendMsg posts Hide before GuideClick goes out, so the guide is hidden before the target
		// panel acts.
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("GuideClick"), (object)(info));
	}

	private void setGuidePos(Notification e)
	{
		M_NewGuide s = this;
		// Unboxes a Vector3; M_Mission and M_MissionCompleteEffect both send a transform.position.
		Vector3 pos = (Vector3)(e.data);
		Viewer.Guide.position = pos;
		s.setLayer(10);
		string wordString = (string)Reflect.@field((object)(info), System.Convert.ToString("word"));
		// An empty word leaves the tip hidden, as SetInfo left it.
		if (wordString != string.Empty) {
			Viewer.Tips.text = wordString;
			int tipsx = (int)(Reflect.@field((object)(info), System.Convert.ToString("x")));
			int tipsy = (int)(Reflect.@field((object)(info), System.Convert.ToString("y")));
			Vector3 tipPos = Viewer.TipObj.localPosition;
			// The offset is added to the marker's local position: a marker at x 100 with an x
			// offset of 40 puts the tip at x 140.
			tipPos.x = Viewer.Guide.localPosition.x + tipsx;
			Viewer.TipObj.localPosition = tipPos;
			tipPos.y = Viewer.Guide.localPosition.y + tipsy;
			Viewer.TipObj.localPosition = tipPos;
			Viewer.TipObj.gameObject.SetActive(true);
		}
	}

	private void setLayer(int _layer)
	{
		int type = (int)(Reflect.@field((object)(info), System.Convert.ToString("type")));
		if (type == 5)
			Viewer.gameObject.layer = _layer;
	}

	public virtual void SetInfo(DynamicObject _info)
	{
		info = _info;
		Viewer.TipObj.gameObject.SetActive(false);
		((MonoBehaviour)Viewer).transform.localPosition = Vector3.zero;
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("getGuidePos"), (object)info);
		// Invoke finds the method by its name string, so renaming getGuidePos() silently drops the
		// delayed repeat.
		Invoke("getGuidePos", (float)0.1);
	}

	private void getGuidePos()
	{
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("getGuidePos"), (object)info);
	}

	private void sendMsg()
	{
		DynamicObject daily = new DynamicObject();
		Reflect.setField((object)(daily), System.Convert.ToString("EventType"), (object)("click"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventNode"), (object)("Guide"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventFrom"), (object)("UIGuide"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventThingsName"), (object)("Hide"));
		Reflect.setField((object)(daily), System.Convert.ToString("EventParam"), (object)(null));
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(daily));
	}
}
