/*
 * A detail popup: setInfo copies hero name, career, skill, cost, four quality stats and other text
 * fields from a dynamic object into labels and colours the quality. Clicking the background button
 * posts Close.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_explainInfo : UnityEngine.MonoBehaviour
{
	public V_explainInfo Viewer;

	public NotificationCenter Msger;

	public M_explainInfo()
	{
	}

	public virtual void  Start()
	{
		Viewer.BgBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BgBtn")));
	}

	public virtual void  on_click(MVCPassObject _v)
	{
		if ("BgBtn" == _v.name)
		{
			Msger.PostNotification(this, "Close");
		}
	}

	public virtual void  setInfo(object _param)
	{
		Viewer.heroName.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "HeroName")));
		Viewer.career.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "Career")));
		Viewer.skillName.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "SkillName")));
		// GesteBuy gets a fixed suffix; the numeric fields below are joined to an empty string so
		// non-string values become text.
		Viewer.gestBuy.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "GesteBuy")), "钻石");
		Viewer.lifeQuality.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "LifeQuality")), string.Empty);
		Viewer.attackQuality.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "AttackQuality")), string.Empty);
		Viewer.defenseQuality.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "DefenseQuality")), string.Empty);
		Viewer.speedQuality.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "SpeedQuality")), string.Empty);
		Viewer.gatherAttr.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "GatherAttr")));
		Viewer.gatheredAttr.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "GatheredAttr")));
		Viewer.roleList.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "RoleList")));
		Viewer.progress.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object)Reflect.field(_param, "Progress")), string.Empty);
		string qualityStr = null;
		qualityStr = (string)(Reflect.field(_param, "Quality"));
		// Only Orange and Purple are recognised; each sets the quality text and gives it and the
		// hero name one colour, RGB (1, 0.647, 0) or (0.8, 0, 1). Any other value leaves the
		// quality text and both colours as they were, which on a reused popup means the previous
		// hero's.
		if (qualityStr == "Orange")
		{
			Viewer.quality.text = "橙";
			Viewer.quality.color = new Color(1, 0.64705884f, 0);
			Viewer.heroName.color = new Color(1, 0.64705884f, 0);
		}
		else if (qualityStr == "Purple")
		{
			Viewer.quality.text = "紫";
			Viewer.quality.color = new Color(0.8f, 0, 1);
			Viewer.heroName.color = new Color(0.8f, 0, 1);
		}
	}
}
