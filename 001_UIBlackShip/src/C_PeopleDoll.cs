/*
 * Builds a character doll. Its view is instantiated from the prefab chosen by animation name and
 * placed under a caller-supplied parent, and the short Build overload parents the model under
 * SceneConfig's "Model" layout transform.
 */
using UnityEngine;

public class C_PeopleDoll : ControlBase {
	
	public M_PeopleDoll Modeler;

	public virtual void Build(NotificationCenter _perDefinedMsger,string _AniName,Transform _parent)
	{
		SceneConfig config = SceneConfig.instance();
		Build(_perDefinedMsger,_AniName,_parent,config.Layout["Model"]);
	}

	public virtual void Build(NotificationCenter _perDefinedMsger,string _AniName,Transform _parent,Transform _m_parent)
	{
		// With _AniName "Hero", the model object is named "M_Hero".
		name = "M_"+_AniName;
		viewer = BuildView(_AniName,_parent);
		modeler = BuildModel("M_PeopleDoll");
		modeler.transform.parent = _m_parent;
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		Modeler = modeler.GetComponent<M_PeopleDoll>();
     	Modeler.Viewer = viewer.GetComponent<V_PeopleDoll>();
     	Modeler.Msger = tSubMsger;
	}

	public virtual GameObject BuildView(string _AniName,Transform _parent){
		// The clone is cast to Transform, so the prefab returned for _AniName must itself be a
		// Transform.
		Transform tran = (Transform)GameObject.Instantiate(Goals.get_prefab_by_aniname(_AniName));
		tran.parent = _parent;
		return tran.gameObject;
	}

	public virtual GameObject BuildModel(string _ModelName,Transform _parent)
	{
		GameObject model = new GameObject(name);
		model.AddComponent(_ModelName);
		// The parent is assigned after AddComponent, so the new object starts at the root and only
		// then moves under _parent.
		model.transform.parent = _parent;
		return model;
	}
}
