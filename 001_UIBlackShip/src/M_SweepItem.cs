/*
 * Shows one row of the sweep list. SetInfo fills the labels and icon and keeps the row's id. A
 * click on the row posts "SweepItemBtnClick" with that id on the shared Msger, where the sweep
 * screen turns it into a single-sweep request. Until SetInfo runs, the id is null.
 */
using UnityEngine;
using haxe.lang;
using System;

[Serializable]
public class M_SweepItem : MonoBehaviour
{
    public V_SweepItem Viewer;
    public NotificationCenter Msger;
    private string Id;


    public virtual void AddEvent() 
	{
        Viewer.SweepClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SweepClick")));
    }

    public virtual void Start()
    {
        AddEvent();
    }
	
	/// <summary>
	/// Only "SweepClick" does anything. The id is posted locally on Msger, not to the global
	/// center.
	/// </summary>
	public virtual void on_click(MVCPassObject _v) 
	{
        if ("SweepClick" == _v.name)
        {
            Msger.PostNotification(this, "SweepItemBtnClick", Id);
        }
    }

    public virtual void SetActive(bool _active) 
	{
        Viewer.active = _active;
    }
	
	public virtual void SetPosition(Vector3 _pos) 
	{
        Viewer.transform.localPosition = _pos;
    }

    /// <summary>
    /// Every field is read by name from the data object. The "sp" and "addressColor" fields are
    /// cast directly, so they must be present with those types. Id is stored as text for the click
    /// handler.
    /// </summary>
    public virtual void SetInfo(object _param) 
	{
        Viewer.EquipName.text = string.Empty + Reflect.field(_param, "itemName");
        Viewer.EquipIcon.spriteName = string.Empty + Reflect.field(_param, "icon");
        bool _isSp = (bool)Reflect.field(_param, "sp");
        Viewer.IsSp.text = UtilTools.GetIsSp(_isSp);
        Viewer.Level.text = string.Empty + Reflect.field(_param, "level");
        string _quality = (string)Reflect.field(_param, "addressColor");
        Viewer.SweepLocation.text = UtilTools.GetLabelColorByQuality(_quality) + Reflect.field(_param, "address");
        Viewer.Exp.text = string.Empty + Reflect.field(_param, "exp");
        Id = string.Empty + Reflect.field(_param, "id");
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", _node);
        Reflect.setField(obj, "EventFrom", _from);
        Reflect.setField(obj, "EventThingsName", _thingsName);
        Reflect.setField(obj, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", obj);
    }
}
