using haxe.lang;

/// <summary>
/// Keeps the skills loaded from sh_skillconfig. Every load through HxDataManager.loadSkillByIds
/// (LOAD_Skill_ID) passes its rows to DataReady; getSkillById only reads what has been loaded, so
/// callers load a skill before they read it. The loads run at once (the host reads the database
/// synchronously), so a read right after its load finds the skill.
/// </summary>
public class HxSkillManager : global::haxe.lang.HxObject
{
	public HxSkillManager(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxSkillManager()
	{
		global::HxSkillManager.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxSkillManager __temp_me)
	{
		__temp_me.skills = new Array<object>(new object[]{});
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxSkillManager(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxSkillManager();
	}
	
	
	public static global::HxSkillManager m_instance;
	
	public static global::HxSkillManager instance()
	{
		if (global::HxSkillManager.m_instance == null)
		{
			global::HxSkillManager.m_instance = new global::HxSkillManager();
		}
		
		return global::HxSkillManager.m_instance;
	}
	
	
	/// <summary>
	/// HxSkill objects, one per skill id.
	/// </summary>
	public Array<object> skills;
	
	/// <summary>
	/// rows are sh_skillconfig rows; a skill loaded again replaces the kept one.
	/// </summary>
	public virtual void DataReady(int id, object rows)
	{
		int len = Runtime.toInt(Runtime.getField(rows, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			global::HxSkill skill = new global::HxSkill(Runtime.callField(rows, "__get", 1915412854, new Array<object>(new object[]{i++})));
			int index = this.indexOf(skill.getId());
			if (index == -1)
			{
				this.skills.push(skill);
			}
			else
			{
				this.skills[index] = skill;
			}
			
		}
		
	}
	
	
	public virtual int indexOf(string skillId)
	{
		int i = 0;
		while (i < this.skills.length)
		{
			if (string.Equals(((global::HxSkill) this.skills[i] ).getId(), skillId))
			{
				return i;
			}
			
			i++;
		}
		
		return -1;
	}
	
	
	/// <summary>
	/// null when the skill has not been loaded.
	/// </summary>
	public virtual global::HxSkill getSkillById(string skillId)
	{
		int index = this.indexOf(skillId);
		if (index == -1)
		{
			return null;
		}
		
		return ((global::HxSkill) this.skills[index] );
	}
	
	
	/// <summary>
	/// Loads every skill of the heroes in the lineup (all slots of their skillAttacks, which
	/// include the second skill such as A:099), so the hero panels can read them.
	/// </summary>
	public virtual void LoadLineUpSkill()
	{
		Array<object> ids = new Array<object>(new object[]{});
		Array heros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(Null<bool>));
		int len = Runtime.toInt(Runtime.getField(heros, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_Hero) heros[i++] ).hmodel;
			int j = 0;
			string skillId = hmodel.getSkillIds(j);
			while (skillId != null)
			{
				ids.push(skillId);
				skillId = hmodel.getSkillIds(++j);
			}
			
		}
		
		global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ids);
	}
	
}
