/*
 * Turns a release on this object into a main_on_event notification describing a people click from
 * UIDuplicate in MainTaskScence, with ParamsBack as parameter.
 */
using System;

#pragma warning disable 109

[Serializable]
public class PeopleModleVB : global::UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sent unchanged as EventParam, so it stays null unless assigned.
	/// </summary>
	public string ParamsBack = (global::System.String)null;

	public PeopleModleVB()
	{
	}

	/// <summary>
	/// Builds a new DynamicObject on every call, so separate releases never share event data.
	/// </summary>
	public virtual void on_release()
	{
		global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField((object)eventData, (global::System.String)"EventNode", (object)"MainTaskScence");
		global::Reflect.setField((object)eventData, (global::System.String)"EventType", (object)"click");
		global::Reflect.setField((object)eventData, (global::System.String)"EventFrom", (object)"UIDuplicate");
		global::Reflect.setField((object)eventData, (global::System.String)"EventThingsName", (object)"people");
		global::Reflect.setField((object)eventData, (global::System.String)"EventParam", (object)ParamsBack);
		NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"main_on_event", (object)eventData);
	}
}
