/*
 * Creates the day-seven activity page, with its view under _viewParent and its model under
 * _modelParent, then calls Init after the model has both Viewer and Msger.
 */
using UnityEngine;

public class  C_OpenActivityDaySeven : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDaySeven";
		viewer = BuildView("V_OpenActivityDaySeven", 5);
		// Only the parent is reassigned; the local position is not reset and stays as BuildView
		// left it.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDaySeven");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDaySeven model = modeler.GetComponent<M_OpenActivityDaySeven>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDaySeven>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
