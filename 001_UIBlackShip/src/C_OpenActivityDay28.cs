/*
 * Creates the day-28 activity page, with the view under _viewParent and the model under
 * _modelParent, then calls Init once the model has its view and messenger.
 */
using UnityEngine;

public class  C_OpenActivityDay28 : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger,Transform _modelParent,Transform _viewParent)
    {
        name = "M_OpenActivityDay28";
		viewer = BuildView("V_OpenActivityDay28", 5);
		// The parent is reassigned, but the local position stays whatever BuildView left.
		viewer.transform.parent = _viewParent;
        modeler = BuildModel("M_OpenActivityDay28");
        modeler.transform.parent = _modelParent;
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityDay28 model = modeler.GetComponent<M_OpenActivityDay28>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityDay28>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
