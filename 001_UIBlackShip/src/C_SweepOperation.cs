/*
 * Builds the sweep operation panel, passing 4 where other screens pass a SceneConfig depth
 * constant, and sends info, physical-value and cool-down updates to its cached model.
 */
using UnityEngine;

[System.Serializable]
public class C_SweepOperation : ControlBase
{
	private M_SweepOperation _model;
	
	public C_SweepOperation()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SweepOperation";
		viewer = BuildView("V_SweepOperation", 4);
		modeler = BuildModel("M_SweepOperation");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_SweepOperation>();
		_model.Viewer = viewer.GetComponent<V_SweepOperation>();
		_model.Msger = msger;
	}

	public virtual void SetInfo(object _param)
	{
		_model.SetInfo(_param);
	}	

	public virtual void SetPhysical(int physical, int maxPhysical, object time)
	{
		// The time value arrives as an object and is converted to int: the string "30" gives 30, a
		// boxed 12.5 rounds to 12, and null gives 0.
		_model.SetPhysical(physical, maxPhysical, System.Convert.ToInt32(time));
	}
	
	public virtual void SetCoolTimeObjActive(bool flag)
	{
		_model.SetCoolTimeObjActive(flag);
	}
	
	public virtual void SetCoolTimeText(string time)
	{
		_model.SetCoolTimeText(time);
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
