using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

/// <summary>
/// The task scene: answers HxDuplicate's "MainTaskScence" events as "UIDuplicate". It shows the
/// scene's name, and each node it is given is one object with the node's name and a PeopleModleVB
/// carrying its id, which a click sends back as "people". There are no models here.
/// </summary>
[Serializable]
public class UIDuplicate : MonoBehaviour {
	public UILabel ScenceName;
	public Transform People;			// the nodes' parent

	public virtual void Start() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_MainTaskScence");
	}

	/// <summary>
	/// init and each added node are answered at once, so HxDuplicate sends the next node in the
	/// same call.
	/// </summary>
	public virtual void on_MainTaskScence(Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		object param = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(thingsName, "init")) {
			Clear();
			sendMessage("init_finish", null);
		} else if (RuntimeServices.EqualityOperator(thingsName, "add_scence")) {
			ScenceName.text = Reflect.field(param, "ScenceName") + "";
		} else if (RuntimeServices.EqualityOperator(thingsName, "add_people_to_scence")) {
			GameObject people = new GameObject(Reflect.field(param, "PointId") + "");
			people.transform.parent = People;
			people.AddComponent<UILabel>().text = Reflect.field(param, "Name") + "";
			PeopleModleVB vb = people.AddComponent<PeopleModleVB>();
			vb.ParamsBack = Reflect.field(param, "PointId") + "";
			people.AddComponent<UIButton>().onClick.Add(new EventDelegate(vb, "on_release"));
			sendMessage("add_finish", null);
		} else if (RuntimeServices.EqualityOperator(thingsName, "Hide")) {
			Clear();
		}
	}

	private void Clear() {
		ScenceName.text = "";
		foreach (Transform people in People) Destroy(people.gameObject);
	}

	private void sendMessage(string thingsName, object param) {
		DynamicObject UIEvent = new DynamicObject();
		Reflect.setField(UIEvent, "EventType", "click");
		Reflect.setField(UIEvent, "EventNode", "MainTaskScence");
		Reflect.setField(UIEvent, "EventFrom", "UIDuplicate");
		Reflect.setField(UIEvent, "EventThingsName", thingsName);
		Reflect.setField(UIEvent, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", UIEvent);
	}
}
