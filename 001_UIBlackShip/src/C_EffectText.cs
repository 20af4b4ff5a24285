/*
 * Spawns a text effect. The view is instantiated under a parent the caller supplies, moved to pos,
 * and the model is initialised with the text to show. No predefined messenger is passed in.
 */
using System;
using UnityEngine;

[Serializable]
public class C_EffectText : ControlBase {
	public C_EffectText():base() {
	}

	public virtual void Build ( string str , Vector3 pos, Transform _viewParent ) { 
		name = "M_EffectText";
		viewer = BuildView("V_EffectText",_viewParent);
		// This overwrites the whole local position, including the z that BuildView just zeroed.
		// For example, pos (10, 20, 5) ends up at local position (10, 20, 5).
		viewer.transform.localPosition = pos;
		modeler = BuildModel("M_EffectText");
		NotificationCenter msger = BuildMsger( null );
		M_EffectText
		model = modeler.GetComponent<M_EffectText>();
		model.Viewer = viewer.GetComponent<V_EffectText>();
		model.Msger = msger;
		model.Init(str );
	}

	/// <summary>
	/// Creates a copy of the view prefab that SceneConfig loads and attaches it to _viewParent.
	/// </summary>
	public virtual GameObject BuildView ( string _ViewName ,Transform _viewParent  ) { 
		SceneConfig config = SceneConfig.instance();
		GameObject gameObj = (GameObject)UnityEngine.Object.Instantiate( config.LoadView(_ViewName) );
		gameObj.transform.parent = _viewParent;
		// Setting transform.parent keeps the world position, so local z and scale are reset
		// afterwards to make the object sit flat at unit scale inside the parent.
		gameObj.transform.localPosition = new Vector3( gameObj.transform.localPosition.x, gameObj.transform.localPosition.y, 0 );
		gameObj.transform.localScale = new Vector3( 1, 1, 1 );
		return gameObj;
	}
}
