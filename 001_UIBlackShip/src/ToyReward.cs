/*
 * Presents hero rewards and closes on confirm. setTenReward fills one slot per list entry across
 * the parallel icon, name, career, background, border and new-tag arrays. setOneReward runs as a
 * coroutine: it fills the text of slot 0, waits one second, and then builds a hero model under
 * ModelParent. That model is kept in c_PeopleDoll so that on_click can destroy it together with
 * the panel.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class ToyReward : MonoBehaviour
{
	public UISprite[] HeroIcon;
	public UILabel[] HeroName;
	public UILabel[] HeroCarrer;
	public GameObject[] NewTag;
	public UISprite[] BgSprite;
	public UISprite[] HeadBorder;
	public MVCEventTrigger ConfirmBtn;
	public Transform ModelParent;
	/// <summary>
	/// Null until setOneReward has built a model; on_click destroys it only when it is set.
	/// </summary>
	private C_PeopleDoll c_PeopleDoll;

	public virtual void Start ()
	{
		this.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.ConfirmBtn, "ConfirmBtn")));
	}

	public virtual void on_click (MVCPassObject e)
	{
		// Unity defers object destruction to the end of the frame, so the model cleanup below
		// still runs.
		UnityEngine.Object.Destroy(base.gameObject);
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.c_PeopleDoll, null))
		{
			this.c_PeopleDoll.Destroy();
		}
	}

	public virtual void setTenReward (object _list)
	{
		object _listArray = _list;
		if (!(_list is Array))
		_listArray = RuntimeServices.Coerce(_listArray, typeof(Array));
		int _length = HxArray.getLength((Array)_listArray);
		DynamicObject _heroItem = null;
		bool _new = default(bool);
		// The list length drives the loop, so each UI array needs at least that many slots. Slot i
		// shows entry i.
		for (int i = 0; i < _length; i++)
		{
			object _items = _list;
			if (!(_list is Array))
			_items = RuntimeServices.Coerce(_items, typeof(Array));
			object _child = HxArray.getChildByIndex((Array)_items, i);
			if (!(_child is DynamicObject))
			_child = RuntimeServices.Coerce(_child, typeof(DynamicObject));
			_heroItem = (DynamicObject)_child;
			_new = RuntimeServices.UnboxBoolean(Reflect.field(_heroItem, "IsNew"));
			UISprite _icon = this.HeroIcon[i];
			object _coordinate = Reflect.field(_heroItem, "Coordinate");
			if (!(_coordinate is string))
			_coordinate = RuntimeServices.Coerce(_coordinate, typeof(string));
			_icon.spriteName = (string)_coordinate;
			UILabel _nameLabel = this.HeroName[i];
			object _heroName = Reflect.field(_heroItem, "HeroName");
			if (!(_heroName is string))
			_heroName = RuntimeServices.Coerce(_heroName, typeof(string));
			_nameLabel.text = (string)_heroName;
			UILabel _careerLabel = this.HeroCarrer[i];
			object _occupation = Reflect.field(_heroItem, "Occupation");
			if (!(_occupation is string))
			_occupation = RuntimeServices.Coerce(_occupation, typeof(string));
			_careerLabel.text = (string)_occupation;
			object _quality = Reflect.field(_heroItem, "Quality");
			if (!(_quality is string))
			_quality = RuntimeServices.Coerce(_quality, typeof(string));
			string _qualityValue = (string)_quality;
			// Only the exact quality Gold gets the gold card. The border comes from the same
			// quality string.
			if ("Gold" == _qualityValue)
			{
				this.BgSprite[i].spriteName = "t_0002_jincard";
			}
			else
			{
				this.BgSprite[i].spriteName = "t_0009_othercard";
			}
			this.HeadBorder[i].spriteName = UtilTools.GetMapBorderByQuality(_qualityValue);
			this.NewTag[i].SetActive(_new);
		}
	}

	/// <summary>
	/// Must be started with StartCoroutine. Calling it directly only creates the iterator and runs
	/// none of the body.
	/// </summary>
	public virtual IEnumerator setOneReward (DynamicObject _info)
	{
		bool _showNew = default(bool);
		string _modelName = null;
		_showNew = RuntimeServices.UnboxBoolean(Reflect.field(_info, "IsNew"));
		object _modelResId = Reflect.field(_info, "ModelName");
		if (!(_modelResId is string))
		_modelResId = RuntimeServices.Coerce(_modelResId, typeof(string));
		_modelName = (string)_modelResId;
		UILabel _nameLabel = this.HeroName[0];
		object _heroName = Reflect.field(_info, "HeroName");
		if (!(_heroName is string))
		_heroName = RuntimeServices.Coerce(_heroName, typeof(string));
		_nameLabel.text = (string)_heroName;
		UILabel _careerLabel = this.HeroCarrer[0];
		object _occupation = Reflect.field(_info, "Occupation");
		if (!(_occupation is string))
		_occupation = RuntimeServices.Coerce(_occupation, typeof(string));
		_careerLabel.text = (string)_occupation;
		// Unlike setTenReward, no icon, background or border is set here.
		this.NewTag[0].SetActive(_showNew);
		yield return new WaitForSeconds(1.0F);
		this.setHeroModel(_modelName);
	}

	private void setHeroModel (string ModeName)
	{
		this.c_PeopleDoll = new C_PeopleDoll();
		this.c_PeopleDoll.Build(null, ModeName, this.ModelParent, base.transform);
		M_PeopleDoll _model = this.c_PeopleDoll.Modeler;
		_model.HideBloodBar();
		_model.SetName(string.Empty);
		_model.Play("idle");
		// The scale of 260, the position (10, -250, 400) and the Y rotation of -160 degrees are
		// fixed values. Only y of the existing Euler angles is replaced, so x and z are kept.
		_model.Viewer.transform.localScale = new Vector3(260, 260, 260);
		_model.Viewer.transform.localPosition = new Vector3(10, -250, 400);
		int _roateY = -160;
		Vector3 _angles = _model.Viewer.transform.localEulerAngles;
		_angles.y = (float)_roateY;
		_model.Viewer.transform.localEulerAngles = _angles;
	}
}
