/*
 * Builds the special-day activity page, with the view under _viewParent and the model under
 * _modelParent, then initialises the model once Viewer and Msger are assigned.
 */
using UnityEngine;

public class  C_OpenActivityDaySpecial : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDaySpecial";
		viewer = BuildView("V_OpenActivityDaySpecial", 5);
		// Only the parent changes; no local position is set, so the view keeps the offset
		// BuildView gave it.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDaySpecial");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDaySpecial model = modeler.GetComponent<M_OpenActivityDaySpecial>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDaySpecial>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
