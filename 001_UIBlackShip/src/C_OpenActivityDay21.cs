/*
 * Builds a day-21 activity page, with its view under _viewParent and its model under _modelParent,
 * then initialises the model after Viewer and Msger are set.
 */
using UnityEngine;

public class  C_OpenActivityDay21 : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDay21";
		viewer = BuildView("V_OpenActivityDay21", 5);
		// Only the parent changes here; the view's local position is left as BuildView produced
		// it.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDay21");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDay21 model = modeler.GetComponent<M_OpenActivityDay21>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDay21>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
