/*
 * Spawns a floating fight value. The view is instantiated under a parent at _pos and put on the
 * given layer, and the model is initialised with the text and the colour. No predefined messenger
 * is passed in.
 */
using System;
using UnityEngine;

[Serializable]
public class C_FightDrop : ControlBase {
	public C_FightDrop():base() {
	}

	public virtual void Build ( string _hp, Vector3 _pos, Transform _viewParent ,Color _color,int _layer) { 
		name = "M_FightDrop";
		viewer = BuildView("V_FightDrop",_viewParent);
		viewer.transform.localPosition = _pos;
		modeler = BuildModel("M_FightDrop");
		NotificationCenter msger = BuildMsger( null );
		M_FightDrop
		model = modeler.GetComponent<M_FightDrop>();
		model.Viewer = viewer.GetComponent<V_FightDrop>();
		// Only the root object's layer changes, because Unity does not copy a layer to child
		// objects.
		viewer.gameObject.layer = _layer;
		model.Msger = msger;
		// Viewer and Msger are already assigned, so Init can use them.
		model.Init(_hp,_color );
	}

	/// <summary>
	/// Creates a copy of the view prefab that SceneConfig loads and attaches it to _viewParent.
	/// </summary>
	public virtual GameObject BuildView ( string _ViewName ,Transform _viewParent  ) { 
		SceneConfig config = SceneConfig.instance();
		GameObject gameObj = (GameObject)UnityEngine.Object.Instantiate( config.LoadView(_ViewName) );
		gameObj.transform.parent = _viewParent;
		// Setting transform.parent keeps the world position, so local z is zeroed and scale is
		// reset to 1 to fit the new parent.
		gameObj.transform.localPosition = new Vector3( gameObj.transform.localPosition.x, gameObj.transform.localPosition.y, 0 );
		gameObj.transform.localScale = new Vector3( 1, 1, 1 );
		return gameObj;
	}
}
