/*
 * Builds the day-one activity page, with the view under _viewParent and the model under
 * _modelParent, then initialises the model after wiring Viewer and Msger.
 */
using UnityEngine;

public class  C_OpenActivityDayOne : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDayOne";
		viewer = BuildView("V_OpenActivityDayOne", 5);
		// Only the parent is changed; the local position is kept from BuildView.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDayOne");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDayOne model = modeler.GetComponent<M_OpenActivityDayOne>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDayOne>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
