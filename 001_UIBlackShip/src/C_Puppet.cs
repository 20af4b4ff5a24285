/*
 * Builds and tears down a puppet character: its view is cloned from a prefab found by animation
 * name, its model comes from BuildModel, and the model is then linked to the view and the
 * messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_Puppet : C_PeopleDoll
{
	public C_Puppet()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger,
		string _AniName, Transform _parent, Transform _m_parent)
	{
		// The name follows the animation name, so "Hero" gives "M_Hero".
		name = "M_" + _AniName;
		viewer = BuildView(_AniName, _parent);
		modeler = BuildModel("M_Puppet");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		Modeler = modeler.GetComponent<M_Puppet>();
		Modeler.Viewer = viewer.GetComponent<V_PeopleDoll>();
		Modeler.Msger = msger;
	}
	
	public override GameObject BuildView(string _AniName, Transform _parent)
	{
		Transform pf = (Transform)UnityEngine.Object.Instantiate(Goals.get_prefab_by_aniname(_AniName));
		pf.parent = _parent;
		return pf.gameObject;
	}
	
	public override void Destroy()
	{
		// The model's children are destroyed first, then both the model and the view GameObjects.
		M_Puppet M = (M_Puppet)(object)Modeler;
		M.DestroyChild();
		UnityEngine.Object.Destroy(modeler);
		UnityEngine.Object.Destroy(viewer);
	}
}
