/*
 * Drives a 3D character model with a 2D overlay for its name and health bar. Init sets a fixed
 * model rotation, places the overlay over the model's anchor point on screen, and listens for
 * releases on VB. SetVBMsgDynamic prepares the event that on_release posts, so it has to be called
 * before the first release.
 */
using UnityEngine;
using haxe.lang;

public class M_PeopleDoll : MonoBehaviour
{
	public V_PeopleDoll Viewer;
	
	public NotificationCenter Msger;
	
	public DynamicObject VBMsgDynamic;
	
	public virtual void Init ()
	{
		
		roatePeople();
		
		Set2DPanelPostion();
		
		Viewer.VB.AddObserver(this,"on_release");

	}
	
	void roatePeople ()
	{
		Viewer.Model3D.localEulerAngles = new Vector3(336.8f,318.3f,197.6f);
	}
	
	/// <summary>
	/// Unlike the other overloads, this one turns the model relative to its current rotation, by
	/// _ry degrees about its up axis.
	/// </summary>
	public virtual void SetPeopleLocationAndRoate (float _x,float _y,float _z,float _ry)
	{
		Viewer.transform.localPosition = new Vector3(_x,_y,_z);
		
		Viewer.Model3D.Rotate(Vector3.up, _ry);
	}
	
	public virtual void SetPeopleLocationAndRoate (Vector3 _vPosition, Vector3 _vEuler)
	{
		Viewer.transform.localPosition=_vPosition;

		Viewer.Model3D.localEulerAngles=_vEuler;
	}
	
	public virtual void SetPeopleLocationAndRoate (Vector3 _vPosition,Quaternion _q)
	{
		Viewer.transform.localPosition=_vPosition;
		
		Viewer.Model3D.localRotation = _q;
	}
	
	public virtual void SetName (string _Name)
	{
		Viewer.NameTxt.Text =_Name;

		Viewer.NameTxt.change_text(_Name);
	}
	
	public virtual void SetNameLocalPositionY (float _Y)
	{
		var _lp = Viewer.Panel2D.localPosition;
        _lp.y = _lp.y = _Y;
        Viewer.Panel2D.localPosition =  _lp;
	}
	
	/// <summary>
	/// With _Hp 50, the x scale becomes 0.54*50/100 = 0.27 and SpriteWidth becomes 70*50/100 = 35.
	/// The width uses integer division, so _Hp 33 gives 23.
	/// </summary>
	public virtual void SetBlood (int _Hp)
	{
		float _Wi = 0.54f;
		
		int _Wi2 = 70;
		
        The_2D_Tile_Sprite_MeshUV _Tmp;

        var _s = Viewer.BloodBar.localScale;
        _s.x = _s.x = _Wi * _Hp / 100;
        Viewer.BloodBar.localScale = _s;

        // The bar has to carry a The_2D_Tile_Sprite_MeshUV component; set_mesh_uv runs after
        // SpriteWidth is set.
        _Tmp = Viewer.BloodBar.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;

        _Tmp.SpriteWidth = _Wi2 * _Hp / 100;
        _Tmp.set_mesh_uv();
	}
	
	public virtual void HideName ()
	{
		Viewer.NameTxt.active = false;
	}
	
	public virtual void ShowName ()
	{
		Viewer.NameTxt.active = true;
	}
	
	public virtual void HideBloodBar ()
	{
		Viewer.BloodBar.active = false;
		
		Viewer.BloodBarBG.active = false;
	}
	
	public virtual void ShowBloodBar ()
	{
		Viewer.BloodBar.active = true;
		
		Viewer.BloodBarBG.active = true;
	}
	
	public virtual void Set2DPanelPostion ()
	{
		Vector3 vLog = Camera.main.WorldToScreenPoint(Viewer.PanelPoint.position); //将游戏世界对象的坐标转换为相机屏幕坐标

		Vector3 vUI = Camera.main.ScreenToWorldPoint(new Vector3(vLog.x, vLog.y, 50)); //将相机屏幕坐标转换为UI坐标

		Viewer.Panel2D.position = new Vector3(vUI.x, vUI.y, 0);

		// The z from the conversion is dropped and local z is set to 0, so the overlay lies on its
		// parent's plane whatever depth was used above.
		int _ZNum = 0;
		
		var _lp = Viewer.Panel2D.localPosition;
        _lp.z = _ZNum;
        Viewer.Panel2D.localPosition =  _lp;
	}
	
	public virtual void SetVBMsgDynamic (string _ParamsBack)
	{
		VBMsgDynamic = new DynamicObject();
		
        Reflect.setField(VBMsgDynamic, "EventNode", "MainTaskScence");
        Reflect.setField(VBMsgDynamic, "EventType", "click");
        Reflect.setField(VBMsgDynamic, "EventFrom", "UIDuplicate");
        Reflect.setField(VBMsgDynamic, "EventThingsName", "people");
        Reflect.setField(VBMsgDynamic, "EventParam", _ParamsBack);
	}
	
	public virtual void Play (string _Name)
	{
		Viewer.Model3D.animation.Play(_Name);
	}

	/// <summary>
	/// Only a release whose data is a GameObject named VB posts VBMsgDynamic.
	/// </summary>
	public virtual void on_release (Notification e)
	{
		var _UG = (GameObject)e.data;
		
		if (_UG.name == "VB")
		{
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",VBMsgDynamic);
		}
	}
	
	public virtual void SetPeopleScale (Vector3 _scale)
	{
		Viewer.Model3D.localScale = _scale;
	}
	
	/// <summary>
	/// module is 1-based: with three wings and module 2, only Wings[1] is shown; module 0, or any
	/// value above the count, hides every wing.
	/// </summary>
	public virtual void SetWing(int module)
	{
		var _n = Viewer.Wings.Length;
		
		for (int _i = 1; _i <= _n; _i++)
		{
			if (_i == module)
			{
				Viewer.Wings[_i - 1].active = true;
			}
			else
			{
				Viewer.Wings[_i - 1].active = false;
			}
		}
	}
}
