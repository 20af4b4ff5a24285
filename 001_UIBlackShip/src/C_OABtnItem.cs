/*
 * Creates a button item whose view and model each sit under a parent given by the caller, then
 * initialises the model with _data.
 */
using UnityEngine;
using haxe.lang;

public class  C_OABtnItem : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent, DynamicObject _data)
    {
        name = "M_OABtnItem";
		viewer = BuildView("V_OABtnItem", 5);
		viewer.transform.parent = _viewParent;
		// This is set after reparenting, because localPosition is relative to the new parent; the
		// view ends up at _viewParent's origin.
		viewer.transform.localPosition = new Vector3(0,0,0);
        modeler = BuildModel("M_OABtnItem");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OABtnItem model = modeler.GetComponent<M_OABtnItem>();
     	model.Viewer = viewer.GetComponent<V_OABtnItem>();
     	model.Msger = subMsger;
     	// Init runs last, once Viewer and Msger are in place.
     	model.Init(_data);
    }
}
