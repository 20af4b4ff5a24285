/*
 * Builds one list entry whose view and model are placed under caller-supplied parents, then
 * initialises the model with _data.
 */
using UnityEngine;
using haxe.lang;

public class C_OAListItem : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent, Vector3 _pos, DynamicObject _data)
    {
        name = "M_OAListItem";
		viewer = BuildView("V_OAListItem", 5);
		viewer.transform.parent = _viewParent;
		// Applied after reparenting, so _pos is measured in _viewParent's space; for example, (0,
		// -80, 0) puts the entry 80 units below that parent's origin.
		viewer.transform.localPosition = _pos;
        modeler = BuildModel("M_OAListItem");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OAListItem model = modeler.GetComponent<M_OAListItem>();
     	model.Viewer = viewer.GetComponent<V_OAListItem>();
     	model.Msger = subMsger;
     	model.Init(_data);
    }
}
