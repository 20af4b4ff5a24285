/*
 * Fills a reward entry's title, strength level and icon from a dynamic info object, and wires its
 * button so a click posts DestroyTaskReward through Msger.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_TaskReward : UnityEngine.MonoBehaviour
{
	public V_TaskReward Viewer;
	public NotificationCenter Msger;
	public M_TaskReward()
	{
	}
	public virtual void SetInfo(haxe.lang.DynamicObject _info)
	{
		Viewer.Title.text = (string) RuntimeServices.Coerce(Reflect.field(_info, "Title"), typeof(string));
		Viewer.StrengthLevel.text = Reflect.field(_info, "StrengthLevel").ToString();
		Viewer.Icon.spriteName = (string) RuntimeServices.Coerce(Reflect.field(_info, "Map"), typeof(string));
		Viewer.Btn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "click")));
	}
	/// <summary>
	/// EventDelegate finds this handler by the name "on_click", so renaming it breaks the button
	/// binding.
	/// </summary>
	void on_click(MVCPassObject e)
	{
		Msger.PostNotification(this, "DestroyTaskReward");
	}
}
