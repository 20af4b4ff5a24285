/*
 * Builds the open-system view and model. SetInfo looks up the M_OpenSystem component on modeler on
 * every call rather than caching it, so Build must run before any SetInfo.
 */
using haxe.lang;

public class C_OpenSystem : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_OpenSystem";
		viewer = BuildView("V_OpenSystem", 6);
		modeler = BuildModel("M_OpenSystem");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_OpenSystem tmodeler = modeler.GetComponent<M_OpenSystem>();
     	tmodeler.Viewer = viewer.GetComponent<V_OpenSystem>();
     	tmodeler.Msger = tSubMsger;
	}

	public virtual void SetInfo(DynamicObject _info){
    	M_OpenSystem model = modeler.GetComponent<M_OpenSystem>();
		model.SetInfo(_info);
	}


}
