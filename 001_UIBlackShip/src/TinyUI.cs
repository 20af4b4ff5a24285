/*
 * Lazily created singleton holding stateless UI helpers. They set TextMesh or UILabel text, select
 * sprite tiles and scale progress bars. They also put a whole transform subtree on one layer and
 * build or name color markup. Instance creates the object on first use, and every later call
 * returns that same object.
 */
using UnityEngine;
using haxe.lang;
[System.Serializable]

public class TinyUI:object{
	[System.NonSerialized]
	public static TinyUI tinyUI;
	
	public static TinyUI  Instance (){
		if (TinyUI.tinyUI == null) {
			TinyUI.tinyUI = new TinyUI();
		}
		return TinyUI.tinyUI;
	}
	
	public virtual void  SetObjText ( GameObject _n , object _text  ){
		TextMesh tween = ( _n.GetComponent("TextMesh") as TextMesh );
		// Concatenating string.Empty turns any value into its string form, and a null _text gives
		// an empty string.
		tween.text = _text + string.Empty;
	}
	
	public virtual void  SetObjText ( Transform _n , object _text  ){
		TextMesh tween = ( _n.GetComponent("TextMesh") as TextMesh );
		tween.text = _text + string.Empty;
	}
	
	public virtual void  SetObjText ( UILabel _n , object _text  ){
		_n.text = _text + string.Empty;
	}
	
	/// <summary>
	/// Each known role label maps to a one-character abbreviation. Any other input, including null,
	/// is returned unchanged.
	/// </summary>
	public virtual string  GetCarrerChar ( string _pro  ){
		string _char = null;
		if (_pro == "群攻") {
			_char = "群";
		} else if (_pro == "强攻") {
			_char = "强";
		} else if (_pro == "先锋") {
			_char = "先";
		} else if (_pro == "致晕") {
			_char = "晕";
		} else if (_pro == "贯穿") {
			_char = "贯";
		} else if (_pro == "施毒") {
			_char = "毒";
		} else if (_pro == "肉盾") {
			_char = "盾";
		} else if (_pro == "特殊") {
			_char = "特";
		} else {
			_char = _pro;
		}

		return _char;
	}
	
	public virtual void  SetObjMesh ( GameObject _n , int _x , int _y  ){
		The_2D_Tile_Sprite_MeshUV tween = ( _n.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV );
		tween.SpriteX = _x;
		tween.SpriteY = _y;
		tween.set_mesh_uv();
	}
	
	public virtual void  SetObjMesh ( Transform _n , int _x , int _y  ){
		The_2D_Tile_Sprite_MeshUV tween = ( _n.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV );
		tween.SpriteX = _x;
		tween.SpriteY = _y;
		tween.set_mesh_uv();
	}
	
	public virtual void  SetObjMesh ( GameObject _n , DynamicObject _o  ){
		// X and Y are unboxed as floats into SpriteX and SpriteY before set_mesh_uv is called. The
		// int overloads above fill the same fields.
		float _x = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field( _o , "X"));
		float _y = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field( _o , "Y"));
		The_2D_Tile_Sprite_MeshUV tween = ( _n.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV );
		tween.SpriteX = _x;
		tween.SpriteY = _y;
		tween.set_mesh_uv();
	}
	
	public virtual void  SetObjMesh ( Transform _n , DynamicObject _o  ){
		float _x = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field( _o , "X"));
		float _y = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field( _o , "Y"));
		The_2D_Tile_Sprite_MeshUV tween = ( _n.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV );
		tween.SpriteX = _x;
		tween.SpriteY = _y;
		tween.set_mesh_uv();
	}
	
	public virtual void  SetProgressBarNumPosX ( GameObject _bar , GameObject _t  ){
		// posX is the bar's local x plus its x scale plus 0.02. Example: a bar at 0.1 with scale
		// 0.5 puts _t at x 0.62, with y and z kept.
		float posX = ( _bar.transform.localPosition.x + _bar.transform.localScale.x ) + 0.02f;
		Vector3 pos = _t.transform.localPosition;
		pos.x = ( posX );
		_t.transform.localPosition = pos;
	}
	
	public virtual void  SetProgress ( GameObject _bar , int _multiLength , int _curLength , float _originScale  ){
		// The ratio is clamped to 1 when the current value exceeds the total. Example: 3 of 4 with
		// _originScale 2 gives an x scale of 1.5. Only the x scale changes.
		float num = ( _curLength * 1f ) / _multiLength;
		if (_curLength > _multiLength) {
			num = 1;
		}
		float newScale = _originScale * num;
		Vector3 scale = _bar.transform.localScale;
		scale.x = ( newScale );
		_bar.transform.localScale = scale;
	}
	
	/// <summary>
	/// Recursing through each child's Transform moves every descendant, not just direct children,
	/// onto _layer.
	/// </summary>
	public virtual void  SetObjLayer ( Transform _root , int _layer  ){
		_root.gameObject.layer = _layer;
		foreach (Transform child in _root)
		{
			SetObjLayer ( child ,_layer);
		}
	}
	
	public virtual string  GetObjText ( GameObject _obj  ){
		string _text = string.Empty;
		_text = ((TextMesh)(( _obj.GetComponent(typeof(TextMesh)) as TextMesh ))).text;
		return _text;
	}
	
	/// <summary>
	/// Known names map to six-digit hex RGB, and any other _color is used as given for the hex
	/// part. "FF" is appended as full alpha, so ("Red","Hi") gives
	/// "&lt;color=#ff0000FF&gt;Hi&lt;/color&gt;".
	/// </summary>
	public virtual string  GetColorText ( string _color , string _text  ){
		string _s = null;
		string _c = null;
		switch (_color)
		{
			case "White":
				_c = "ffffff";
				break;
			case "Blue":
				_c = "00c8ff";
				break;
			case "Orange":
				_c = "ff6400";
				break;
			case "Purple":
				_c = "fa00ff";
				break;
			case "Red":
				_c = "ff0000";
				break;
			case "Green":
				_c = "00ff00";
				break;
			case "Yellow":
				_c = "ffeb04";
				break;
			case "Gold":
				_c = "FAFF00";
				break;
			case "Gray":
				_c = "959595";
				break;
			case "Brown":
				_c = "CCC7A7";
				break;
			default:
				_c = _color;
				break;
		}
		
		_s = "<color=#" + _c + "FF>" + _text + "</color>";
		return _s;
	}
	
	/// <summary>
	/// Returns a one-character name per color. Yellow has no case here, so it returns null, as do
	/// unknown names.
	/// </summary>
	public virtual string  GetColorZhName ( string _color  ){
		string _text = null;
		switch (_color)
		{
			case "White":
				_text = "白";
				break;
			case "Blue":
				_text = "蓝";
				break;
			case "Orange":
				_text = "橙";
				break;
			case "Red":
				_text = "红";
				break;
			case "Purple":
				_text = "紫";
				break;
			case "Gray":
				_text = "灰";
				break;
			case "Gold":
				_text = "金";
				break;
			case "Green":
				_text = "绿";
				break;
			case "Brown":
				_text = "棕";
				break;
		}
		return _text;
	}
	
}
