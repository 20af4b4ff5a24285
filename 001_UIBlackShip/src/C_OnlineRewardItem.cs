/*
 * Builds a single reward entry, with the view under _viewParent and the model under _modelParent,
 * then calls Init(_data).
 */
using UnityEngine;
using haxe.lang;

public class  C_OnlineRewardItem : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent, Vector3 _pos, DynamicObject _data)
    {
       
        name = "M_OnlineRewardItem";
		viewer = BuildView("V_OnlineRewardItem", 5);
		viewer.transform.parent = _viewParent;
		// Set after the parent change, so _pos is local to _viewParent; an entry at (0, -50, 0)
		// sits 50 units below it.
		viewer.transform.localPosition = _pos;
        modeler = BuildModel("M_OnlineRewardItem");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OnlineRewardItem model = modeler.GetComponent<M_OnlineRewardItem>();
     	model.Viewer = viewer.GetComponent<V_OnlineRewardItem>();
     	model.Msger = subMsger;
        model.Init(_data);
    }
}
