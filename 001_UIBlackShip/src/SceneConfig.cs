/*
 * A lazily created singleton that maps layout names and numbered layers to scene Transforms, and
 * loads view prefabs from Resources.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;


[Serializable]
public class SceneConfig
{

	
	[NonSerialized]
	public static SceneConfig ins = null;
	public Dictionary<string, Transform> Layout = null;
	public Dictionary<int, Transform> Layer = null;
	// Layers (see FingerphysicColliderMask): full screens and popups.
	public static int DEPTH_MENU_LAYER = 5;
	public static int DEPTH_POP_LAYER = 4;
	
	public static SceneConfig instance(){
		if (ins == null) ins = new SceneConfig();
		return ins;
	}
	
	/// <summary>
	/// Replaces any earlier map; a repeated Name throws from Dictionary.Add.
	/// </summary>
	public virtual void BuildLayout(ObjGameObject[] _TranformList){
		Layout = new Dictionary<string, Transform>();
		for (int i = 0; i < _TranformList.Length; i++) {
			Layout.Add(_TranformList[i].Name, _TranformList[i].GameObj.transform);
		}
	}
	/// <summary>
	/// Keys start at 1, so the first Transform is layer 1.
	/// </summary>
	public virtual void BuildLayer(Transform[] _TranformList){
		Layer = new Dictionary<int, Transform>();
		for (int i = 0; i < _TranformList.Length; i++) {
			Layer.Add(i+1, _TranformList[i]);
		}
	}
	/// <summary>
	/// Loads "View/" + _Name and falls back to a fixed prefab when that load finds nothing, so the
	/// result is null only when both loads fail.
	/// </summary>
	public virtual GameObject LoadView(string _Name){
		GameObject obj = null;
		obj = (GameObject)Resources.Load(("View/" + _Name));
		if(obj==null) obj = (GameObject)Resources.Load("BattleEffect/fx_hurt_base");
		return obj;
	}

}
