/*
 * Controls one fruit tile. SetInfo turns a dynamic fruit record into the tile's look and caches
 * the values a later selection needs, and a press reports those values as SelectFruit on Msger.
 * The tile shows one of three looks: inactive, active or gray. A press uses the same looks to
 * decide whether to post ShowEffect and to choose between ShowGrayBtn and ShowBtn. Start binds the
 * press through AddEvent; the other setters and getters adjust or read the view directly.
 */
using System;
using UnityEngine;

[Serializable]
public class M_FruitItem : MonoBehaviour
{
	public V_FruitItem Viewer;
	
	public NotificationCenter Msger;
	
	private string currentLevelValue;
	
	private string nextLevelValue;
	
	private string condition;
	
	/// <summary>
	/// Id of the fruit, sent as Id in SelectFruit.
	/// </summary>
	private string SelectFruitId;
	
	private string nextExp;
	
	private string exp;
	
	private string fruitLevel;
	
	/// <summary>
	/// True only after a State of 2; State 0 or 1 sets it false.
	/// </summary>
	private bool state;
	
	/// <summary>
	/// Zero-based index taken from the texture name; left unchanged when the record has no texture.
	/// </summary>
	private int selectIndex;
	
	public virtual void AddEvent()
	{
		this.Viewer.FruitClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FruitClick")));
	}
	
	public virtual void Destroy()
	{}
	
	public virtual void Start()
	{
		this.AddEvent();
	}
	
	private void on_click(MVCPassObject _v)
	{
		// flag is always true, so each comparison below only asks whether that object is active.
		bool flag = true;
		if ("FruitClick" == _v.name)
		{
			haxe.lang.DynamicObject _param = new haxe.lang.DynamicObject();
			Reflect.setField(_param, "Icon", this.Viewer.FruitIcon.spriteName);
			Reflect.setField(_param, "Name", this.Viewer.FruitName.text);
			Reflect.setField(_param, "CurrentLevelValue", this.currentLevelValue);
			Reflect.setField(_param, "NextLevelValue", this.nextLevelValue);
			Reflect.setField(_param, "Condition", this.condition);
			Reflect.setField(_param, "Id", this.SelectFruitId);
			Reflect.setField(_param, "NextExp", this.nextExp);
			Reflect.setField(_param, "Exp", this.exp);
			Reflect.setField(_param, "Level", this.fruitLevel);
			Reflect.setField(_param, "SelectIndex", this.selectIndex);
			this.Msger.PostNotification(this, "SelectFruit", _param);
			this.Viewer.SelectedFruit.active = true;
			if (this.Viewer.Active.active == flag)
			{
				this.Msger.PostNotification(this, "ShowEffect");
			}
			// A gray or inactive tile gets the gray button; every other tile gets the normal one.
			if (this.Viewer.Gray.active == flag || this.Viewer.Inactive.active == flag)
			{
				this.Msger.PostNotification(this, "ShowGrayBtn");
			}
			else
			{
				this.Msger.PostNotification(this, "ShowBtn");
			}
		}
	}
	
	public virtual void SetActive(bool _active)
	{
		this.Viewer.active = _active;
	}
	
	public virtual void SetPosition(UnityEngine.Vector3 _pos)
	{
		this.Viewer.transform.localPosition = _pos;
	}
	
	public virtual void SetSelectFrame(bool _flag)
	{
		this.Viewer.SelectedFruit.active = _flag;
	}
	
	public virtual void SetLevel(int _level)
	{
		string _level2str = _level.ToString();
		this.Viewer.FruitLevel.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Lv.", _level2str);
	}
	
	public virtual void SetInfo(object _param)
	{
		bool flag = true;
		object state = Reflect.field(_param, "State");
		string _condition = (Reflect.field(_param, "Conditions") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Conditions"), typeof(string)));

		// State, gray and effect handling run only for records that carry a texture.
		if (null != Reflect.field(_param, "texture"))
		{
			var tempState = state;
			// State 0 shows only Inactive, 1 hides both, and 2 shows only Active; any other value
			// leaves both as they were.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempState, 0))
			{
				this.Viewer.Inactive.active = true;
				this.Viewer.Active.active = false;
				this.state = false;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempState, 1))
			{
				this.Viewer.Inactive.active = false;
				this.Viewer.Active.active = false;
				this.state = false;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempState, 2))
			{
				this.Viewer.Inactive.active = false;
				this.Viewer.Active.active = true;
				this.state = true;
			}
			// The prefix is ten characters, an eight-character colour tag plus two more, so
			// Conditions must be at least ten long or Substring throws. A match overrides the
			// state look, leaving only the gray icon and name visible.
			if ("[ff0000]需要" == _condition.Substring(0, 10))
			{
				this.Viewer.Gray.active = true;
				this.Viewer.GrayIcon.spriteName = (Reflect.field(_param, "Point") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Point"), typeof(string)));
				this.Viewer.GrayName.text = (Reflect.field(_param, "Name") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Name"), typeof(string)));
				this.Viewer.Active.active = false;
				this.Viewer.Inactive.active = false;
				this.Viewer.FruitLevel.active = false;
			}
			// ShowEffect or HideEffect follows the final Active setting, so a gray tile always
			// reports HideEffect.
			if (this.Viewer.Active.active == flag)
			{
				this.Msger.PostNotification(this, "ShowEffect");
			}
			else
			{
				this.Msger.PostNotification(this, "HideEffect");
			}
		}
		this.SelectFruitId = (Reflect.field(_param, "Id") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Id"), typeof(string)));
		// NextExp, Exp, Level and Name are read with ToString, so they must be present; the other
		// fields are coerced to string.
		this.nextExp = Reflect.field(_param, "NextExp").ToString();
		this.exp = Reflect.field(_param, "Exp").ToString();
		this.fruitLevel = Reflect.field(_param, "Level").ToString();
		this.currentLevelValue = (Reflect.field(_param, "CurrentAttr") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "CurrentAttr"), typeof(string)));
		this.nextLevelValue = (Reflect.field(_param, "NextAttr") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "NextAttr"), typeof(string)));
		this.condition = (Reflect.field(_param, "Conditions") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Conditions"), typeof(string)));
		this.Viewer.FruitIcon.spriteName = (Reflect.field(_param, "Point") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Point"), typeof(string)));
		this.Viewer.FruitLevel.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "Level").ToString());
		this.Viewer.FruitName.text = Reflect.field(_param, "Name").ToString();
		int _centerState = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "ClickCenter"));
		// UICenterOnClick is added only for a ClickCenter from 2 to 13 inclusive; e.g. 1 or 14
		// leaves the button unchanged.
		if (2 > _centerState || 13 < _centerState) {}
		else
		{
			this.Viewer.Btn.gameObject.AddComponent(typeof(UICenterOnClick));
		}
		string fruitId = (Reflect.field(_param, "texture") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "texture"), typeof(string)));
		if (null != fruitId)
		{
			// The characters from index 8 onward must parse as an int; e.g. if they are "3",
			// selectIndex becomes 2.
			this.selectIndex = int.Parse(fruitId.Substring(8))  - 1;
		}
	}
	
	public virtual int GetActiveState()
	{
		// Returns 1 when Active's game object is active and 0 otherwise; GetInactiveState does the
		// same for Inactive.
		if (false == this.Viewer.Active.gameObject.active)
		{
			return 0;
		}
		return 1;
	}
	
	public virtual int GetInactiveState()
	{
		if (false == this.Viewer.Inactive.gameObject.active)
		{
			return 0;
		}
		return 1;
	}
	
	public virtual string GetFruitName()
	{
		return this.Viewer.FruitName.text;
	}
}
