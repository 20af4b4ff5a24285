/*
 * Builds the day-two activity page, with the view under _viewParent and the model under
 * _modelParent, then initialises the model once its view and messenger are wired.
 */
using UnityEngine;

public class  C_OpenActivityDayTwo : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDayTwo";
		viewer = BuildView("V_OpenActivityDayTwo", 5);
		// Only the parent is reassigned; the local position stays as BuildView left it.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDayTwo");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDayTwo model = modeler.GetComponent<M_OpenActivityDayTwo>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDayTwo>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
