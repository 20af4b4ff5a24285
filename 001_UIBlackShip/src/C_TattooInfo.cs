/*
 * Builds the tattoo info panel, passing 4 where other screens pass a SceneConfig depth constant.
 * Its other methods, Destroy included, pass through to the cached model and need Build first.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooInfo : ControlBase
{
	private M_TattooInfo _model;
	
	public C_TattooInfo()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TattooInfo";
		viewer = BuildView("V_TattooInfo", 4);
		modeler = BuildModel("M_TattooInfo");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_TattooInfo>();
		_model.Viewer = viewer.GetComponent<V_TattooInfo>();
		_model.Msger = msger;
	}
	
	public override void Destroy()
	{
		// Model cleanup runs before the base teardown.
		_model.Destroy();
		base.Destroy();
	}
	
	public virtual void CloseUpTattoo()
	{
		_model.CloseUpTattoo();
	}
	
	public virtual void SetBtnMenu(int _type)
	{
		_model.SetBtnMenu(_type);
	}
	
	public virtual void SetInfo(object _param)
	{
		_model.SetInfo(_param);
	}
}
