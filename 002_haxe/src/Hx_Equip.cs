/*
 * Models one piece of equipment on top of the goods base class: its equipment record is loaded
 * lazily by protoId, and from it the class derives the slot code, the base attribute and the
 * strengthening bonus. It also works out gem bonuses, the copper cost of each strengthening step
 * and a sell price that includes past strengthening, and it assembles the tooltip object. Several
 * per-instance caches drive this: protoDa, m_epart, BaseValue, CombineStick and the two factor
 * arrays. __hx_ctor gives each one an "unresolved" sentinel, and the first getter call fills it
 * in. The hash-keyed switches near the end let the Haxe runtime read, write and invoke these
 * members by name.
 */
using System;
using haxe.lang;
public class Hx_Equip : Hx_Goods_Goods
{
	/// <summary>
	/// Sets the three view modes that TipsSample passes to HxGemPanel when it formats gem values.
	/// </summary>
	static Hx_Equip()
	{
		global::Hx_Equip.TYPE_SELF_EQUIP = 1;
		global::Hx_Equip.TYPE_ENEMY_EQUIP = 2;
		global::Hx_Equip.TYPE_CHAT_EQUIP = 3;
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty and skips __hx_ctor, so the fields keep CLR defaults rather than
	/// the sentinels. BaseValue is then 0, not -1, and getBaseAttribute returns that 0 without
	/// reading the record until the field is set.
	/// </summary>
	public Hx_Equip(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
	}
	
	
	/// <summary>
	/// Normal construction path; it runs __hx_ctor so every cache starts in its unresolved state.
	/// </summary>
	public Hx_Equip() : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		global::Hx_Equip.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Sets the sentinels before base initialisation. BaseValue and CombineStick of -1 mean "not
	/// computed", a null protoDa means "not loaded" and an m_epart of 0 means "read from the
	/// record". STENTH_PAR of 1.0 makes the strengthening bonus equal base value times level.
	/// </summary>
	public static void __hx_ctor(global::Hx_Equip __temp_me37)
	{
		__temp_me37.BaseValue = - 1;
		__temp_me37.CombineStick = - 1;
		__temp_me37.protoDa = null;
		__temp_me37.isWear = false;
		__temp_me37.STENTH_PAR = ((double) (1.0) );
		__temp_me37.strenthLevel = 0;
		__temp_me37.m_epart = 0;
		global::Hx_Goods_Goods.__hx_ctor(__temp_me37);
	}
	
	
	/// <summary>
	/// Reflection factory that builds an instance without running __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::Hx_Equip(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory; the argument array is ignored and the full constructor runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::Hx_Equip();
	}
	
	
	public static int TYPE_SELF_EQUIP;
	
	public static int TYPE_ENEMY_EQUIP;
	
	public static int TYPE_CHAT_EQUIP;
	
	/// <summary>
	/// Accepts gem slots 1 to 8 and returns 0 outside that range. The slot is converted to a
	/// zero-based index for HxGemPanel, so slot 1 asks for index 0 of this item's id.
	/// </summary>
	public virtual int getGemAttribute(int param1)
	{
		if (( param1 > 8 ) || ( param1 < 1 ))
		{
			return 0;
		}
		
		return global::HxGemPanel.instance().getEquipGemValueByType(this.id, ( param1 - 1 ));
	}
	
	
	/// <summary>
	/// Maps a slot code to the attribute it raises: 1 and 3 give attack, 2 defence, 4 max HP and 5
	/// speed. Every other value, including 0, 6 and negatives, falls through to max HP.
	/// </summary>
	public virtual int attrKey(int param1)
	{
		if (( param1 == 1 ))
		{
			return global::HxHeroAttributeKey.ATTR_ATTACK;
		}
		else
		{
			if (( param1 == 2 ))
			{
				return global::HxHeroAttributeKey.ATTR_DEFENCE;
			}
			else
			{
				if (( param1 == 3 ))
				{
					return global::HxHeroAttributeKey.ATTR_ATTACK;
				}
				else
				{
					if (( param1 == 4 ))
					{
						return global::HxHeroAttributeKey.ATTR_HP_MAX;
					}
					else
					{
						if (( param1 == 5 ))
						{
							return global::HxHeroAttributeKey.ATTR_SPEED;
						}
						else
						{
							{
								return global::HxHeroAttributeKey.ATTR_HP_MAX;
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Computed once and cached in BaseValue, with -1 meaning "not yet read". The record field it
	/// reads depends on attrKey(Epart()): attack, armor or health, and speed for the remaining key.
	/// If the record itself holds -1, the lookup repeats on every call.
	/// </summary>
	public virtual int getBaseAttribute()
	{
		if (( this.BaseValue == -1 ))
		{
			if (( this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_ATTACK ))
			{
				this.BaseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "attack", 1611660232, true));
			}
			else
			{
				if (( this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_DEFENCE ))
				{
					this.BaseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "armor", 629911167, true));
				}
				else
				{
					if (( this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_HP_MAX ))
					{
						this.BaseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "health", 2097555612, true));
					}
					else
					{
						{
							this.BaseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "speed", 23697287, true));
						}
						
					}
					
				}
				
			}
			
		}
		
		return this.BaseValue;
	}
	
	
	/// <summary>
	/// Builds the dynamic tooltip object. Desc is a multi-line text with bracketed colour tags, and
	/// the other fields hold the name, quality colour, price, gems, suit, combine flag and
	/// strengthening label.
	/// </summary>
	public override object TipsSample()
	{
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		string text = string.Empty;
		// The name and slot header is only added when the bag control's bagGoodSample flag is off.
		// Otherwise Desc starts directly with the strengthening line.
		if (!(global::HxBagControl.instance().bagGoodSample))
		{
			text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(this.getQuality()), this.getName()), "\n\n"), "[efd790]"), global::HxTEXT.OneString(707)), "[ffffff]"), global::HxEquipConstant.getPartName(this.Epart())), "\n"));
		}
		
		text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(708)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.strenthLevel) ))), "\n"));
		// Shows deifyLevel, which is 0 until strenthLevel passes maxForceLevel.
		text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(833)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.deifyLevel()) ))), "\n"));
		// Reads the item level from this.proto, the base-class record. The strengthening cap on
		// this line comes from ProtoData instead.
		text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(709)), "[ffffff]"), global::Std.@string(global::haxe.lang.Runtime.getField(this.proto, "level", 1919096196, true))), global::HxTEXT.OneString(715)), "\n[efd790]"), global::HxTEXT.OneString(710)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.maxForceLevel()) ))));
		text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n[efd790]", global::HxTEXT.OneString(828)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.maxDeifyLevel()) ))), "\n"));
		text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(711)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.getBaseAttribute()) ))), "\n"));
		// Passing Null<int>(0, false) means "no value", so getReinforceValue falls back to
		// strenthLevel. The shown number is base plus bonus at the current level, e.g. 40 base at
		// level 2 gives 40+80=120.
		global::haxe.lang.Runtime.setField(result, "EquipProperty", 1713068805, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::HxHeroAttributeKey.getAttrName(this.attrKey(this.Epart()))), "+[00ff00]"), global::haxe.lang.Runtime.toString(((object) (this.getBaseAttribute() + this.getReinforceValue(this.Epart(), new global::haxe.lang.Null<int>(0, false))) ))));
		global::haxe.lang.Runtime.setField(result, "EquipDescribe", 1089454779, global::haxe.lang.Runtime.concat("[00ff00]", this.getIntro()));
		// Gem values are formatted in enemy mode only while the equipment-view window is current;
		// every other window uses self mode.
		int type = global::Hx_Equip.TYPE_SELF_EQUIP;
		if (( global::HxCreate.getCurWinId() == global::HxWinIds.WIN_ViewEquip ))
		{
			type = global::Hx_Equip.TYPE_ENEMY_EQUIP;
		}
		
		string gemInfo = string.Empty;
		// Gem text is the concatenation of four calls, for indices 0 to 3, all made with the same
		// view mode.
		gemInfo = global::haxe.lang.Runtime.concat(gemInfo, global::HxGemPanel.instance().getAllGemValueByType(this.id, 0, new global::haxe.lang.Null<int>(type, true)));
		gemInfo = global::haxe.lang.Runtime.concat(gemInfo, global::HxGemPanel.instance().getAllGemValueByType(this.id, 1, new global::haxe.lang.Null<int>(type, true)));
		gemInfo = global::haxe.lang.Runtime.concat(gemInfo, global::HxGemPanel.instance().getAllGemValueByType(this.id, 2, new global::haxe.lang.Null<int>(type, true)));
		gemInfo = global::haxe.lang.Runtime.concat(gemInfo, global::HxGemPanel.instance().getAllGemValueByType(this.id, 3, new global::haxe.lang.Null<int>(type, true)));
		global::haxe.lang.Runtime.setField(result, "GemProperty", 1908720612, ((object) (gemInfo) ));
		object curSuit = global::HxEquipSuitManager.instance().getSuitByEquipId(this.protoId);
		object hero = global::HxBagControl.instance().getSelectHero();
		// Suit is first set to null and is filled only when the item belongs to a suit and a hero
		// is selected. The hero's EquipList is fetched through a dynamic field call.
		global::haxe.lang.Runtime.setField(result, "Suit", 926275885, null);
		if ((( curSuit != null ) && ( hero != null )))
		{
			global::haxe.lang.Runtime.setField(result, "Suit", 926275885, global::HxEquipSuitManager.instance().getEquipsInSuit(curSuit, ((global::Array) (global::haxe.lang.Runtime.callField(hero, "EquipList", 1183520526, ((global::Array) (null) ))) )));
		}
		
		global::haxe.lang.Runtime.setField(result, "Sp", 18621, ((object) (false) ));
		// Combine is true for any positive CombineAble result, meaning the item is in a suit
		// whether or not materials are ready. Calling CombineAble here also refreshes
		// CombineStick.
		global::haxe.lang.Runtime.setField(result, "Combine", 1199526495, ((object) ((this.CombineAble() > 0)) ));
		global::haxe.lang.Runtime.setField(result, "ReinForceLevel", 930433073, ((object) (this.strenthLevel) ));
		global::haxe.lang.Runtime.setField(result, "Desc", 759138929, text);
		global::haxe.lang.Runtime.setField(result, "Name", 869834347, ((object) (this.getName()) ));
		global::haxe.lang.Runtime.setField(result, "Quality", 295513247, ((object) (global::HxConstant.getEColorbyIndex(this.getQuality())) ));
		global::haxe.lang.Runtime.setField(result, "SellPrice", 176021879, ((object) (this.getSellPrice()) ));
		global::haxe.lang.Runtime.setField(result, "Map", 3850876, this.getPoint());
		global::haxe.lang.Runtime.setField(result, "Amount", 160925176, ((object) (this.getAmount()) ));
		// Defaults to "+0", which also covers a strenthLevel of 0 or below. Levels 1 to
		// maxForceLevel get the green tag and higher levels get the red one: with a cap of 10,
		// level 12 shows a red "+12".
		global::haxe.lang.Runtime.setField(result, "EquipLevel", 1887859924, ((object) ("[00ff00]+0") ));
		if (( ( 0 < this.strenthLevel ) && ( this.strenthLevel <= this.maxForceLevel() ) ))
		{
			global::haxe.lang.Runtime.setField(result, "EquipLevel", 1887859924, ((object) (global::haxe.lang.Runtime.concat("[00ff00]+", global::haxe.lang.Runtime.toString(((object) (this.strenthLevel) )))) ));
		}
		else
		{
			if (( this.maxForceLevel() < this.strenthLevel ))
			{
				global::haxe.lang.Runtime.setField(result, "EquipLevel", 1887859924, ((object) (global::haxe.lang.Runtime.concat("[ff0000]+", global::haxe.lang.Runtime.toString(((object) (this.strenthLevel) )))) ));
			}
			
		}
		
		return result;
	}
	
	
	/// <summary>
	/// Copper cost of one strengthening step at level param1. The slot and quality factors come
	/// from comma-split config arrays indexed by Epart()-1 and getQuality()-1, so both must be
	/// 1-based and within the array. Each formula's result is floored and raised to at least 1.
	/// </summary>
	public virtual double calStrenthCopper(int param1)
	{
		double equip_factor = global::Std.parseFloat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(this.getEQU_FACTOR(), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{(this.Epart() - 1)})) ))));
		double quality_factor = global::Std.parseFloat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(this.getQUA_FACTOR(), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{(this.getQuality() - 1)})) ))));
		double equip_level_factor = this.equip_level_factor();
		// At or above the cap, the cost switches to quality^1.5 and (level factor+1)^1.5. With
		// e=1, q=2, l=3 and n=4 this gives 1*2.828*8*16 = 362.04, which floors to 362.
		if (( param1 >= this.maxForceLevel() ))
		{
			double consume = ((double) (0) );
			double tmpConsume = ((double) (((int) (global::System.Math.Floor(((double) (equip_factor * global::System.Math.Pow(((double) (quality_factor) ), ((double) (1.5) )) * global::System.Math.Pow(((double) (( equip_level_factor + 1 )) ), ((double) (1.5) )) * global::System.Math.Pow(((double) (param1) ), ((double) (2) ))) ))) )) );
			consume = ( (( tmpConsume > 1 )) ? (tmpConsume) : ((double) (1) ) );
			return consume;
		}
		
		double consume1 = ((double) (0) );
		// Below the cap the formula is linear in each factor: the same inputs give 1*2*3*16 = 96.
		// At n=0 the product is 0, so the minimum of 1 applies.
		double tmpConsume1 = ((double) (((int) (global::System.Math.Floor(((double) (equip_factor * quality_factor * equip_level_factor * global::System.Math.Pow(((double) (param1) ), ((double) (2) ))) ))) )) );
		consume1 = ( (( tmpConsume1 > 1 )) ? (tmpConsume1) : ((double) (1) ) );
		return consume1;
	}
	
	
	/// <summary>
	/// Read from this.proto, the base-class record, and not from ProtoData.
	/// </summary>
	public virtual double equip_level_factor()
	{
		return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "equip_level_factor", 627596185, true));
	}
	
	
	/// <summary>
	/// Adds the copper for every strengthening step already taken to the base price. Steps run from
	/// 0 to min(strenthLevel, maxForceLevel)-1, so levels past the cap add nothing. Each index
	/// stays below the cap, so only the below-cap formula is used. For example, strenthLevel 3 adds
	/// cost(0)+cost(1)+cost(2), where cost(0) is 1 because of the minimum.
	/// </summary>
	public override int getSellPrice()
	{
		int price;
		int price1 = 0;
		price = base.getSellPrice();
		if (( this.strenthLevel > 0 ))
		{
			price1 = 0;
			int preTimes;
			if (( this.strenthLevel < this.maxForceLevel() ))
			{
				preTimes = this.strenthLevel;
			}
			else
			{
				preTimes = this.maxForceLevel();
			}
			
			// The loop counter reuses price1.
			for (;( price1 < preTimes );++price1)
			{
				price += ((int) (global::System.Math.Floor(((double) (this.calStrenthCopper(price1)) ))) );
			}
			
		}
		
		return price;
	}
	
	
	/// <summary>
	/// Bonus for slot param1 at level param2. An absent level, or an explicit -1, means the current
	/// strenthLevel. The result is 0 unless param1 is this item's own slot and the level is
	/// positive.
	/// </summary>
	public virtual int getReinforceValue(int param1, global::haxe.lang.Null<int> __temp_param2337)
	{
		int param2 = ( ( ! (__temp_param2337.hasValue)) ? (- 1) : ((__temp_param2337).@value) );
		int value;
		int baseData = -1;
		value = 0;
		if (( param2 == -1 ))
		{
			param2 = this.strenthLevel;
		}
		
		if (( ( param1 == this.Epart() ) && ( param2 > 0 ) ))
		{
			baseData = this.getBaseAttribute();
			// BaseValue can only be -1 here if the record holds -1, and that case is treated as 0
			// so the bonus cannot go negative from the sentinel.
			if (( baseData == -1 ))
			{
				baseData = 0;
			}
			
			// Floored product of base, level and STENTH_PAR. With base 50, level 3 and a factor of
			// 1.0 the bonus is 150.
			value = ((int) (global::System.Math.Floor(((double) (( baseData * param2 * this.STENTH_PAR )) ))) );
		}
		
		return value;
	}
	
	
	/// <summary>
	/// Splits the quality-factor config string on commas once per instance. The cached array holds
	/// strings, which calStrenthCopper parses to doubles.
	/// </summary>
	public virtual object getQUA_FACTOR()
	{
		if (( this.QUA_FACTOR == null ))
		{
			this.QUA_FACTOR = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("item:equip_quality_factor"), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{","})) ))) );
			
		}
		
		return this.QUA_FACTOR;
	}
	
	
	/// <summary>
	/// Same lazy split for the slot-type factors, cached in EQU_FACTOR.
	/// </summary>
	public virtual object getEQU_FACTOR()
	{
		if (( this.EQU_FACTOR == null ))
		{
			this.EQU_FACTOR = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("item:equip_type_factor"), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{","})) ))) );
			
		}
		
		return this.EQU_FACTOR;
	}
	
	
	public virtual string attrName()
	{
		return global::HxHeroAttributeKey.getAttrName(this.attrKey(this.Epart()));
	}
	
	
	/// <summary>
	/// Resolves CombineStick to 1 (in a suit) or 0 (not in a suit) on first use. It returns true
	/// for any positive state, including the 2 that CombineAble stores.
	/// </summary>
	public virtual bool SuitCombine()
	{
		if (( this.CombineStick == -1 ))
		{
			if (global::HxEquipSuitManager.instance().getEquipHasSuit(this.protoId))
			{
				this.CombineStick = 1;
			}
			else
			{
				this.CombineStick = 0;
			}
			
		}
		
		if (( this.CombineStick > 0 ))
		{
			return true;
		}
		else
		{
			return false;
		}
		
	}
	
	
	/// <summary>
	/// Returns 0 for items outside any suit; that answer is cached, so the suit lookup is not
	/// repeated. For suit items the material check runs on every call and stores 2 when it passes
	/// and 1 when it fails.
	/// </summary>
	public virtual int CombineAble()
	{
		if (( this.CombineStick == -1 ))
		{
			if (global::HxEquipSuitManager.instance().getEquipHasSuit(this.protoId))
			{
				this.CombineStick = 1;
			}
			else
			{
				this.CombineStick = 0;
			}
			
		}
		
		if (( this.CombineStick > 0 ))
		{
			if (global::HxEquipSuitManager.instance().checkEquipMaterial(this.protoId))
			{
				this.CombineStick = 2;
			}
			else
			{
				this.CombineStick = 1;
			}
			
		}
		
		return this.CombineStick;
	}
	
	
	/// <summary>
	/// The first parameter is ignored. The value overwrites the BaseValue cache, so later reads
	/// skip the record; setting -1 turns the record lookup back on.
	/// </summary>
	public virtual void setBaseAttribute(int param1, int param2)
	{
		this.BaseValue = param2;
	}
	
	
	/// <summary>
	/// With no argument or -1, the raw m_epart field serves as the gem slot, and the result is that
	/// slot's gem value plus base plus strengthening bonus. If Epart() has never run, m_epart is
	/// still 0 and getGemAttribute returns 0. With an argument, that gem slot's value is always
	/// counted. Base and bonus are added only when the argument matches the item's slot in the
	/// table below: for example, argument 1 on slot 3 counts, but argument 1 on slot 2 does not.
	/// </summary>
	public virtual int getSumAttribute(global::haxe.lang.Null<int> __temp_param2338)
	{
		int param = ( ( ! (__temp_param2338.hasValue)) ? (- 1) : ((__temp_param2338).@value) );
		if (( param == -1 ))
		{
			param = this.m_epart;
			return ( this.getGemAttribute(param) + this.getBaseAttribute() + this.getReinforceValue(this.Epart(), new global::haxe.lang.Null<int>(0, false)) );
		}
		
		bool isAttack = ( ( param == 1 ) && ( ( this.Epart() == 1 ) || ( this.Epart() == 3 ) ) );
		bool isDefence = ( ( param == 2 ) && ( this.Epart() == 2 ) );
		bool isSkillDamage = ( ( param == 3 ) && ( ( this.Epart() == 4 ) || ( this.Epart() == 6 ) ) );
		bool isHealth = ( ( param == 4 ) && ( this.Epart() == 5 ) );
		int attr = 0;
		int gemInt = this.getGemAttribute(param);
		attr += gemInt;
		if (( ( ( ( isAttack || isDefence ) || isSkillDamage ) || isHealth ) ))
		{
			attr += ( this.getBaseAttribute() + this.getReinforceValue(this.Epart(), new global::haxe.lang.Null<int>(0, false)) );
		}
		
		return attr;
	}
	
	
	public virtual int everyStrength()
	{
		return this.getBaseAttribute();
	}
	
	
	/// <summary>
	/// Strengthening past the cap counts as deify levels: with a cap of 10 and level 13 the result
	/// is 3, and any level at or below the cap gives 0.
	/// </summary>
	public virtual int deifyLevel()
	{
		int curDeifyLevel = 0;
		if (( this.strenthLevel > this.maxForceLevel() ))
		{
			curDeifyLevel = ( this.strenthLevel - this.maxForceLevel() );
		}
		
		return curDeifyLevel;
	}
	
	
	public virtual int maxDeifyLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "maxMagicLevel", 1964897499, true));
	}
	
	
	public virtual int maxForceLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "maxLevel", 478177344, true));
	}
	
	
	/// <summary>
	/// Storing 0 makes the next Epart() call reload the slot code from the record.
	/// </summary>
	public virtual void SetEpart(int val)
	{
		this.m_epart = val;
	}
	
	
	/// <summary>
	/// 0 marks "not resolved". A record whose equipTypeCode is 0 is therefore read again on every
	/// call.
	/// </summary>
	public virtual int Epart()
	{
		if (( this.m_epart == 0 ))
		{
			this.m_epart = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "equipTypeCode", 545421271, true));
		}
		
		return this.m_epart;
	}
	
	
	/// <summary>
	/// Loaded from HxDataManager by protoId on first use. A null result is not cached, so the
	/// lookup is retried on the next call.
	/// </summary>
	public virtual object ProtoData()
	{
		if (( this.protoDa == null ))
		{
			this.protoDa = global::HxDataManager.instance().getEquProto(this.protoId);
		}
		
		return this.protoDa;
	}
	
	
	/// <summary>
	/// Numeric-setter path for runtime reflection, matched on name hash. Integer fields receive the
	/// double truncated by the int cast, and unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 576016966:
			{
				return ((double) (this.m_epart = ((int) (value) )) );
			}
			
			
			case 1738388250:
			{
				return ((double) (this.m_suitId = ((int) (value) )) );
			}
			
			
			case 1313049430:
			{
				return ((double) (this.strenthLevel = ((int) (value) )) );
			}
			
			
			case 1868204160:
			{
				return ((double) (this.STENTH_PAR = ((double) (value) )) );
			}
			
			
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa = value);
			}
			
			
			case 48078449:
			{
				return ((double) (this.CombineStick = ((int) (value) )) );
			}
			
			
			case 1668286848:
			{
				return ((double) (this.BaseValue = ((int) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// General setter path used by runtime reflection. Unlike the numeric path, it also covers the
	/// three factor arrays and isWear, and isWear needs a boxed bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 576016966:
			{
				this.m_epart = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.m_epart) );
			}
			
			
			case 1738388250:
			{
				this.m_suitId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.m_suitId) );
			}
			
			
			case 1313049430:
			{
				this.strenthLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.strenthLevel) );
			}
			
			
			case 356238117:
			{
				this.EQU_FACTOR = ((global::Array) (value) );
				return value;
			}
			
			
			case 1821252401:
			{
				this.QUA_FACTOR = ((global::Array) (value) );
				return value;
			}
			
			
			case 79778:
			{
				this.L_FACTOR = ((global::Array) (value) );
				return value;
			}
			
			
			case 1868204160:
			{
				this.STENTH_PAR = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return ((object) (this.STENTH_PAR) );
			}
			
			
			case 1817977225:
			{
				this.isWear = ((bool) (value) );
				return ((bool) (value) );
			}
			
			
			case 2089726085:
			{
				this.protoDa = ((object) (value) );
				return ((object) (this.protoDa) );
			}
			
			
			case 48078449:
			{
				this.CombineStick = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.CombineStick) );
			}
			
			
			case 1668286848:
			{
				this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.BaseValue) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection getter. Data fields return their current value without triggering lazy loading.
	/// Method names return a Closure bound to this instance, and unknown hashes go to the base
	/// class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 576016966:
			{
				return ((object) (this.m_epart) );
			}
			
			
			case 1738388250:
			{
				return ((object) (this.m_suitId) );
			}
			
			
			case 1313049430:
			{
				return ((object) (this.strenthLevel) );
			}
			
			
			case 356238117:
			{
				return this.EQU_FACTOR;
			}
			
			
			case 1821252401:
			{
				return this.QUA_FACTOR;
			}
			
			
			case 79778:
			{
				return this.L_FACTOR;
			}
			
			
			case 1868204160:
			{
				return ((object) (this.STENTH_PAR) );
			}
			
			
			case 1817977225:
			{
				return ((object) (this.isWear) );
			}
			
			
			case 2089726085:
			{
				return ((object) (this.protoDa) );
			}
			
			
			case 1674764562:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ProtoData", 1674764562)) );
			}
			
			
			case 83356344:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Epart", 83356344)) );
			}
			
			
			case 1504747510:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetEpart", 1504747510)) );
			}
			
			
			case 78201693:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "maxForceLevel", 78201693)) );
			}
			
			
			case 1069797933:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "maxDeifyLevel", 1069797933)) );
			}
			
			
			case 1146261097:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "deifyLevel", 1146261097)) );
			}
			
			
			case 1752362300:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "everyStrength", 1752362300)) );
			}
			
			
			case 235401927:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSumAttribute", 235401927)) );
			}
			
			
			case 1000993993:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setBaseAttribute", 1000993993)) );
			}
			
			
			case 48078449:
			{
				return ((object) (this.CombineStick) );
			}
			
			
			case 753076121:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CombineAble", 753076121)) );
			}
			
			
			case 1636083922:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SuitCombine", 1636083922)) );
			}
			
			
			case 1019455516:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "attrName", 1019455516)) );
			}
			
			
			case 2063407931:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getEQU_FACTOR", 2063407931)) );
			}
			
			
			case 1380938567:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getQUA_FACTOR", 1380938567)) );
			}
			
			
			case 1211615508:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getReinforceValue", 1211615508)) );
			}
			
			
			case 2013371937:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSellPrice", 2013371937)) );
			}
			
			
			case 627596185:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "equip_level_factor", 627596185)) );
			}
			
			
			case 901375001:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "calStrenthCopper", 901375001)) );
			}
			
			
			case 596148514:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TipsSample", 596148514)) );
			}
			
			
			case 1668286848:
			{
				return ((object) (this.BaseValue) );
			}
			
			
			case 1701316437:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getBaseAttribute", 1701316437)) );
			}
			
			
			case 957790446:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "attrKey", 957790446)) );
			}
			
			
			case 1797790531:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getGemAttribute", 1797790531)) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric-getter counterpart covering only the int, double and protoDa fields; everything else
	/// is delegated.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 576016966:
			{
				return ((double) (this.m_epart) );
			}
			
			
			case 1738388250:
			{
				return ((double) (this.m_suitId) );
			}
			
			
			case 1313049430:
			{
				return ((double) (this.strenthLevel) );
			}
			
			
			case 1868204160:
			{
				return this.STENTH_PAR;
			}
			
			
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa);
			}
			
			
			case 48078449:
			{
				return ((double) (this.CombineStick) );
			}
			
			
			case 1668286848:
			{
				return ((double) (this.BaseValue) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic method dispatch. TipsSample and getSellPrice go through slowCallField, and the two
	/// void methods break out to the final return null. Optional int arguments are wrapped with
	/// Null.ofDynamic, so a missing or null argument becomes "no value" and is read as -1.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 596148514:
			case 2013371937:
			{
				return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
			}
			
			
			case 1674764562:
			{
				return this.ProtoData();
			}
			
			
			case 83356344:
			{
				return ((object) (this.Epart()) );
			}
			
			
			case 1504747510:
			{
				this.SetEpart(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 78201693:
			{
				return ((object) (this.maxForceLevel()) );
			}
			
			
			case 1069797933:
			{
				return ((object) (this.maxDeifyLevel()) );
			}
			
			
			case 1146261097:
			{
				return ((object) (this.deifyLevel()) );
			}
			
			
			case 1752362300:
			{
				return ((object) (this.everyStrength()) );
			}
			
			
			case 235401927:
			{
				return ((object) (this.getSumAttribute(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]))) );
			}
			
			
			case 1000993993:
			{
				this.setBaseAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				break;
			}
			
			
			case 753076121:
			{
				return ((object) (this.CombineAble()) );
			}
			
			
			case 1636083922:
			{
				return this.SuitCombine();
			}
			
			
			case 1019455516:
			{
				return this.attrName();
			}
			
			
			case 2063407931:
			{
				return this.getEQU_FACTOR();
			}
			
			
			case 1380938567:
			{
				return this.getQUA_FACTOR();
			}
			
			
			case 1211615508:
			{
				return ((object) (this.getReinforceValue(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]))) );
			}
			
			
			case 627596185:
			{
				return ((double) (this.equip_level_factor()) );
			}
			
			
			case 901375001:
			{
				return ((double) (this.calStrenthCopper(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
			}
			
			
			case 1701316437:
			{
				return ((object) (this.getBaseAttribute()) );
			}
			
			
			case 957790446:
			{
				return ((object) (this.attrKey(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
			}
			
			
			case 1797790531:
			{
				return ((object) (this.getGemAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Lists this class's instance field names for reflection, then adds the base class's names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_epart");
		baseArr.push("m_suitId");
		baseArr.push("strenthLevel");
		baseArr.push("EQU_FACTOR");
		baseArr.push("QUA_FACTOR");
		baseArr.push("L_FACTOR");
		baseArr.push("STENTH_PAR");
		baseArr.push("isWear");
		baseArr.push("protoDa");
		baseArr.push("CombineStick");
		baseArr.push("BaseValue");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Cached base attribute, where -1 means "read from the record on next access".
	/// </summary>
	public int BaseValue;
	
	/// <summary>
	/// Suit state: -1 unresolved, 0 not in a suit, 1 in a suit, 2 in a suit with materials
	/// available.
	/// </summary>
	public int CombineStick;
	
	public object protoDa;
	
	public bool isWear;
	
	/// <summary>
	/// Multiplier applied to base times level in getReinforceValue.
	/// </summary>
	public double STENTH_PAR;
	
	public global::Array L_FACTOR;
	
	public global::Array QUA_FACTOR;
	
	public global::Array EQU_FACTOR;
	
	/// <summary>
	/// Total strengthening level. The part above maxForceLevel is reported as the deify level.
	/// </summary>
	public int strenthLevel;
	
	public int m_suitId;
	
	/// <summary>
	/// Cached slot code from the record's equipTypeCode, where 0 means "not yet read".
	/// </summary>
	public int m_epart;
	
}
