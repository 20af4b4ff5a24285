using haxe.lang;

/// <summary>
/// One skill, a row of sh_skillconfig. desc reads "target，effect" (full-width comma), split the
/// way HxGatherHeroControl.GetSkillDes splits it; skillPoint and targetPoint are JSON texts giving
/// the skill icon and the target icon.
/// </summary>
public class HxSkill : global::haxe.lang.HxObject
{
	public HxSkill(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxSkill(object data)
	{
		global::HxSkill.__hx_ctor(this, data);
	}
	
	
	public static void __hx_ctor(global::HxSkill __temp_me, object data)
	{
		__temp_me.m_data = data;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxSkill(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxSkill(((object) arr[0] ));
	}
	
	
	public object m_data;
	
	public virtual string getId()
	{
		return Runtime.toString(Runtime.getField(this.m_data, "id", 23515, true));
	}
	
	
	public virtual string name()
	{
		return Runtime.toString(Runtime.getField(this.m_data, "name", 1224700491, true));
	}
	
	
	/// <summary>
	/// The effect: what follows the first comma of desc (empty when there is none).
	/// </summary>
	public virtual string description()
	{
		Array<object> parts = global::haxe.lang.StringExt.split(Runtime.toString(Runtime.getField(this.m_data, "desc", 1114005073, true)), "，");
		parts.shift();
		return parts.join("，");
	}
	
	
	/// <summary>
	/// The target: desc up to its first comma.
	/// </summary>
	public virtual string targetDescription()
	{
		return Runtime.toString(global::haxe.lang.StringExt.split(Runtime.toString(Runtime.getField(this.m_data, "desc", 1114005073, true)), "，")[0]);
	}
	
	
	public virtual object getSkillMap()
	{
		return global::haxe.Json.parse(Runtime.toString(Runtime.getField(this.m_data, "skillPoint", 358727935, true)));
	}
	
	
	public virtual object getSkillTargetMap()
	{
		return global::haxe.Json.parse(Runtime.toString(Runtime.getField(this.m_data, "targetPoint", 1458015039, true)));
	}
	
}
