/*
 * Creates the day-three activity page, with its view under _viewParent and its model under
 * _modelParent, then calls Init after the model is given Viewer and Msger.
 */
using UnityEngine;

public class  C_OpenActivityDayThree : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDayThree";
		viewer = BuildView("V_OpenActivityDayThree", 5);
		// The parent is set but the local position is not, so BuildView's offset remains.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDayThree");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDayThree model = modeler.GetComponent<M_OpenActivityDayThree>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDayThree>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
