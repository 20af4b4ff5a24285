/*
 * Builds the 2D puppet info panel: the view prefab comes from SceneConfig, the model is parented
 * under the given transform, and Init runs only after model, view and messenger are linked.
 */
using UnityEngine;

[System.Serializable]
public class C_Puppet2DInfo : ControlBase
{
	public M_Puppet2DInfo Modeler;
	
	public C_Puppet2DInfo()
	{
		
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, Transform _modelParent, Transform _viewParent)
	{
		name = "M_Puppet2DInfo";
		
		//初始化 View
		viewer = BuildView("V_Puppet2DInfo", _viewParent);
		
		//初始化 Modle
		modeler = BuildModel("M_Puppet2DInfo");
		modeler.transform.parent = _modelParent;
	
		//初始化 Msger
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		Modeler = modeler.GetComponent<M_Puppet2DInfo>();
		Modeler.Viewer = viewer.GetComponent<V_Puppet2DInfo>();
		Modeler.Msger = msger;
		Modeler.Init();
	}
	
	public virtual GameObject BuildView(string _ViewName, Transform _viewParent)
	{
		SceneConfig config = SceneConfig.instance();
		GameObject o;
	    o = (GameObject)UnityEngine.Object.Instantiate(config.LoadView(_ViewName));
		o.transform.parent = _viewParent;
		
		// Parenting keeps the world transform, so local z and scale are reset afterwards to put
		// the view flat at the parent's depth with unit scale.
		Vector3 pos = o.transform.localPosition;
		pos.z = 0;
		o.transform.localPosition = pos;
		o.transform.localScale = new Vector3(1, 1, 1);
		
		return o;
	}
}
