/*
 * Builds a description view and model and links the view and a child messenger. Init(_data) comes
 * last, so the model already has both when it starts.
 */
using haxe.lang;

public class C_OAItemDes : ControlBase{
    public virtual void Build(NotificationCenter _perDefinedMsger, DynamicObject _data)
    {
        name = "M_OAItemDes";
		viewer = BuildView("V_OAItemDes", 5);
        modeler = BuildModel("M_OAItemDes");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OAItemDes model = modeler.GetComponent<M_OAItemDes>();
		model.Viewer = viewer.GetComponent<V_OAItemDes>();
     	model.Msger = subMsger;
     	model.Init(_data);
    }
}
