/*
 * Spawns a 2D skill effect: LoadEffect picks the prefab, BuildView clones it under the given
 * parent rotated by _direction, and Build then places it, sets its layer and starts the model with
 * the duration.
 */
using UnityEngine;

[System.Serializable]
public class C_SkillEffect2D : ControlBase
{
	public C_SkillEffect2D()
	{

	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, string _viewName, Transform _viewParent, Vector3 _pos, float _time,
	int _direction, int _layer)
	{
		name = "M_SkillEffect2D";
		//初始化 View
		viewer = BuildView(_viewName, _viewParent, _direction);
		// This replaces the z reset done in BuildView, so _pos sets all three local coordinates.
		viewer.transform.localPosition = _pos;
		// Only the root object's layer changes; its children keep their own layers.
		viewer.gameObject.layer = _layer;
		
		//初始化 Modle
		modeler = BuildModel("M_SkillEffect2D");
		
		//初始化 Msger
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_SkillEffect2D m = modeler.GetComponent<M_SkillEffect2D>();
		m.Viewer = viewer.GetComponent<V_SkillEffect2D>();
		m.Msger = msger;

		m.Init(_time);
	}
	
	public virtual GameObject BuildView(string _ViewName, Transform _viewParent, int _direction)
	{
		GameObject o;
	    o = (GameObject)UnityEngine.Object.Instantiate(LoadEffect(_ViewName));
		o.transform.parent = _viewParent;
		
		Vector3 pos = o.transform.localPosition;
		pos.z = 0;
		o.transform.localPosition = pos;
		o.transform.localScale = new Vector3(1, 1, 1);
		o.transform.localEulerAngles = new Vector3(0, 0, _direction);
		return o;
	}
	
	public virtual GameObject LoadEffect(string _Name)
	{
	    GameObject effect = null;
		// For example, "Fire" loads "New2DEffect/V_Fire"; when that resource is missing, the
		// fallback effect below is used.
		effect = (GameObject)Resources.Load("New2DEffect/V_" + _Name);
     	if (effect == null)
    	{
	    	effect = (GameObject)Resources.Load("BattleEffect/fx_hurt_base");
     	}
	    return effect;
	}
}
