/*
 * Shows the result screen after a hero is gathered. SetInfo fills the head icon, border,
 * background and labels from a dynamic record. It then builds a 3D model of the hero under the
 * viewer's role parent and poses it. The hide button posts GatherHeroSuccessHideEvent on Msger
 * with no data.
 */
using System;
using UnityEngine;
using StringBuilder=System.Text.StringBuilder;
[Serializable]
public class M_GatherHeroSuccess : MonoBehaviour
{
	public V_GatherHeroSuccess Viewer;
	
	public NotificationCenter Msger;
	
	public virtual void  Start()
	{
		AddEvent();
	}
	
	public virtual void  AddEvent()
	{
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
	}
	
	public virtual void  SetInfo(object _param)
	{
		// Concatenating with "" turns whatever the field holds into a string, unlike the Coerce
		// casts used for Quality and ModelName.
		Viewer.HeroHeadIcon.spriteName = Boo.Lang.Runtime.RuntimeServices.op_Addition("", Reflect.field(_param, "HeadMap"));
		string quality = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Quality"), typeof(string));
		Viewer.HeroHeadBorder.spriteName = UtilTools.GetMapBorderByQuality(quality);
		if ("Gold" == quality)
		{
			Viewer.HeroHeadBg.spriteName = "t_0002_jincard";
		}
		else
		{
			Viewer.HeroHeadBg.spriteName = "t_0009_othercard";
		}
		Viewer.HeroNickName.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("", Reflect.field(_param, "NickName"));
		// Builds "type：+value", for example AddType "Attack" and AddAttr 50 give "Attack：+50".
		Viewer.GatherBouns.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(_param, "AddType"), "：+"), Reflect.field(_param, "AddAttr"));
		Viewer.HeroCareer.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("", Reflect.field(_param, "Career"));
		string modelName = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "ModelName"), typeof(string));
		C_PeopleDoll c = new C_PeopleDoll();
		// Each SetInfo call builds a new doll under RoleParent.
		c.Build(null, modelName, Viewer.RoleParent, transform);
		M_PeopleDoll modeler = c.Modeler;
		// The doll is shown without a blood bar or name and plays its idle animation.
		modeler.HideBloodBar();
		modeler.SetName(String.Empty);
		modeler.Play("idle");
		// Scale 250 and the local offset size and place the model for the UI layer.
		modeler.Viewer.transform.localScale = new Vector3(250, 250, 250);
		modeler.Viewer.transform.localPosition = new Vector3(- 8, - 170, - 500);
		// Quaternion y and z are raw quaternion components, not degrees, so -180 is written as a
		// component value. The rotation is reread between the two steps so the z change is kept.
		Quaternion rotation = modeler.Viewer.transform.localRotation;
		rotation.z = - 180;
		modeler.Viewer.transform.localRotation = rotation;
		rotation = modeler.Viewer.transform.localRotation;
		rotation.y = - 180;
		modeler.Viewer.transform.localRotation = rotation;
	}
	
	public virtual void  on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this, "GatherHeroSuccessHideEvent", null);
		}
	}
}
