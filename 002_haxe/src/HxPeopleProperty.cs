/// <summary>
/// Runs the hero-property screen: it builds the dynamic display objects for the hero lineup,
/// attributes, skills, equipment, titles, star-up and quality-up panels, and emits them to root
/// through event_out or event_out_asyn. User actions arrive in event_in, which checks bag stock and
/// gold before sending JSON requests through HxMessageManager. The server replies go to
/// D_CodeStarUp, D_CodeQualityUp, DinitHeroTitle and DactiviteHeroTitle, which update hero models,
/// bag counts and the purse and then re-emit refreshed views. The static selectedIndex, a 1-based
/// lineup slot, and the instance field curHeroId decide which hero most builders read; AttrArr
/// caches an attribute sample per prototype id until a reply handler or hiding the panel clears it.
/// The shared instance from instance() needs init() before use, because the constructor leaves
/// LineUpHeros, AttrArr and indexArr null, and the __hx_ methods route Haxe dynamic field reads,
/// writes and calls by field hash to these members.
/// </summary>
public class HxPeopleProperty : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, which sets only the panel mark numbers and a few flags; the lists and caches
	/// keep their C# default of null until init() runs.
	/// </summary>
	public HxPeopleProperty()
	{
		global::HxPeopleProperty.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely, so LEFT through MainSence stay 0 instead of 1 to 7, and the mark
	/// comparisons in leftClickOut, rightClickOut and centerClickOut only match once those fields
	/// are set by dynamic writes.
	/// </summary>
	public HxPeopleProperty(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Sets the mark values that the *ClickOut methods compare against: LEFT 1, CENTER 2, RIGHT 3,
	/// SHOW 4, HIDE 5, ShowEffect 6, MainSence 7. Because they are instance fields and not
	/// constants, those methods test them with if chains rather than switch cases.
	/// </summary>
	public static void __hx_ctor(global::HxPeopleProperty __temp_me261)
	{
		__temp_me261.DrugBtn = false;
		__temp_me261.ProtectBtn = false;
		__temp_me261.QualityUse = null;
		// An empty NonSelected makes D_CodeStarUp take its lineup branch, which refreshes only
		// when the upgraded hero has a lineup position.
		__temp_me261.NonSelected = global::System.String.Empty;
		__temp_me261.StarUse = false;
		__temp_me261.curHeroId = default(global::System.String);
		__temp_me261.MainSence = 7;
		__temp_me261.ShowEffect = 6;
		__temp_me261.HIDE = 5;
		__temp_me261.SHOW = 4;
		__temp_me261.RIGHT = 3;
		__temp_me261.CENTER = 2;
		__temp_me261.LEFT = 1;
	}
	
	
	/// <summary>
	/// Lazily creates one shared instance on the first call and returns that same object on every
	/// later call; it does not call init(), so the caller has to do that before the list-based
	/// methods are used.
	/// </summary>
	public static global::HxPeopleProperty instance()
	{
		if (global::HxPeopleProperty.proterty == default(global::HxPeopleProperty))
		{
			global::HxPeopleProperty.proterty = new global::HxPeopleProperty();
		}
		
		return global::HxPeopleProperty.proterty;
	}
	
	
	/// <summary>
	/// Builds the left-hand lineup sample: the focused hero's model and wing settings, plus five
	/// slot entries. The hero comes from lineupHero when selected is a valid 1-based slot, and
	/// otherwise from HeroId through HeroManager. Example: with 4 heroes, selected 3 picks index 2,
	/// while selected 0 or 5 falls back to HeroId. The method is static and takes the lineup as an
	/// argument, so it reads nothing from the instance except what the caller passes.
	/// </summary>
	public static object getHerosSample(global::haxe.lang.Null<int> __temp_selec260, global::Array lineupHero, object HeroId)
	{
		// A missing optional int becomes 0, and 0 is never a valid slot, so the HeroId lookup
		// decides.
		int selected = ( (! __temp_selec260.hasValue) ? ( 0 ) : (__temp_selec260.@value) );
		object sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		int index = -1;
		// compare(length, selected) >= 0 means selected <= length; together with selected != 0
		// this accepts slots 1 through length.
		if (( selected != 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(lineupHero, "length", 520590566, true)) ), selected) >= 0 ))
		{
			index = selected - 1;
			hero = ((global::Hx_Hero_Hero) (lineupHero[index]) );
		}
		else if (! global::haxe.lang.Runtime.eq(HeroId, default(global::System.String)))
		{
			// Fallback used when no slot matched and HeroId is not null.
			hero = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(HeroId));
		}
		
		// ShowHero is set to true unconditionally; ShowWing starts false and only the role-hero
		// check below can turn it on.
		global::haxe.lang.Runtime.setField(sample, "ShowHero", 105101239, true);
		global::haxe.lang.Runtime.setField(sample, "ModeName", 318511982, hero.hmodel.getModel());
		global::haxe.lang.Runtime.setField(sample, "ShowWing", 271642760, false);
		// Wing data is added only for the protagonist, and only when a current sobriquet exists
		// and the static HxSobriquet.ShowWing flag is on; the sobriquet's module and texture
		// become WingId and WingTexturename.
		if (hero.hmodel.isRole())
		{
			object sobVO = global::HxSobriquet.instance().getCurrentSob(global::HxSobriquet.instance().@currentKnightId);
			if (( sobVO != null ) && global::HxSobriquet.ShowWing)
			{
				global::haxe.lang.Runtime.setField(sample, "ShowWing", 271642760, true);
				global::haxe.lang.Runtime.setField(sample, "WingId", 119745958, global::haxe.lang.Runtime.getField(sobVO, "module", 1087583404, true));
				global::haxe.lang.Runtime.setField(sample, "WingTexturename", 1613586811, global::haxe.lang.Runtime.getField(sobVO, "texture", 518047963, true));
			}
			
		}
		
		// Five slot templates, each created with IsUnlock false and IsBlank true (the two keys the
		// loops below set by name). Slots past the end of the lineup keep these defaults and
		// render as empty.
		global::Array heroDetail = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{396884590, 516467434}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{396884590, 516467434}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{396884590, 516467434}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{396884590, 516467434}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{396884590, 516467434}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
		global::Hx_Hero_HeroModel hmodel;
		// The value from setLineUpGrid is used as the number of unlocked slots and is capped at 5
		// so the unlock loop stays inside the five templates. Example: 7 becomes 5; 3 unlocks
		// slots 0 to 2 only.
		int lineupGridLim = global::HxLineupControl.instance().setLineUpGrid();
		if (lineupGridLim > 5)
		{
			lineupGridLim = 5;
		}
		
		{
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(lineupHero, "length", 520590566, true)) );
			// Copies each lineup hero's display data into the template at the same index and marks
			// that slot as not blank.
			while (( _g < _g1 ))
			{
				int i = _g++;
				hmodel = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(lineupHero[i], "hmodel", 561359425, true)) );
				global::haxe.lang.Runtime.setField(heroDetail[i], "IsBlank", 516467434, false);
				global::haxe.lang.Runtime.setField(heroDetail[i], "StarLv", 982430492, hmodel.getStar());
				global::haxe.lang.Runtime.setField(heroDetail[i], "HeadMap", 809973052, hmodel.getPoint(default(global::haxe.lang.Null<bool>)));
				global::haxe.lang.Runtime.setField(heroDetail[i], "Name", 869834347, hmodel.getName());
				global::haxe.lang.Runtime.setField(heroDetail[i], "Career", 1869529246, hmodel.getCareer());
				// Quality is sent as a colour value from getEColorbyIndex applied to the numeric
				// quality, not as the raw number.
				global::haxe.lang.Runtime.setField(heroDetail[i], "Quality", 295513247, global::HxConstant.getEColorbyIndex(hmodel.getQuality()));
				global::haxe.lang.Runtime.setField(heroDetail[i], "StrengthenLevel", 2089879514, hmodel.strengthenPro);
				global::haxe.lang.Runtime.setField(heroDetail[i], "EquipPos", 1286293732, hmodel.getLineupPos());
				global::haxe.lang.Runtime.setField(heroDetail[i], "Id", 16379, global::haxe.lang.Runtime.getField(lineupHero[i], "id", 23515, true));
				global::haxe.lang.Runtime.setField(heroDetail[i], "IconPos", 593528699, hmodel.iconPos);
			}
			
		}
		
		{
			int _g2 = 0;
			// Unlocking does not depend on whether a hero sits in the slot, so an unlocked empty
			// slot ends with IsUnlock true and IsBlank true.
			while (( _g2 < lineupGridLim ))
			{
				int i1 = _g2++;
				global::haxe.lang.Runtime.setField(heroDetail[i1], "IsUnlock", 396884590, true);
			}
			
		}
		
		// Info is the whole five-entry array, including the blank slots.
		global::haxe.lang.Runtime.setField(sample, "Info", 815031438, heroDetail);
		// SelectedIndex echoes the defaulted value. leftClickOut with LEFT copies it back into the
		// static selectedIndex, so a sample built with selected 0 resets the selection to 0.
		global::haxe.lang.Runtime.setField(sample, "SelectedIndex", 2085013143, selected);
		return sample;
	}
	
	
	/// <summary>
	/// Used by the Haxe runtime to make an instance without running the constructor body; see the
	/// EmptyObject constructor for what stays unset.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxPeopleProperty(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// The argument array is ignored; this runs the normal constructor, including __hx_ctor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxPeopleProperty();
	}
	
	
	/// <summary>
	/// Looks the protect item up in the bag again on every call and caches it in ProtectGood. The
	/// sample carries the item's proto id, its point, the ProtectBtn toggle and the held amount as
	/// its only numeric field, so the quality panel shows the current count and button state.
	/// </summary>
	public virtual object getQualityProtect()
	{
		this.@ProtectGood = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
		object sample = null;
		int goodAmount = this.@ProtectGood.getAmount();
		object protectPoint = this.@ProtectGood.getPoint();
		// The amount goes into the numeric part of the DynamicObject, so it arrives as a double.
		sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3306533, 3308092}), new global::Array<object>(new object[]{this.@ProtectGood.protoId, protectPoint, this.@ProtectBtn}), new global::Array<int>(new int[]{3905062}), new global::Array<double>(new double[]{goodAmount}));
		return sample;
	}
	
	
	/// <summary>
	/// Same bag lookup as getQualityProtect but without caching. D_CodeQualityUp uses it to take
	/// one item off locally and to fetch the item's source description for tips.
	/// </summary>
	public virtual global::Hx_Goods_Goods GetProtectGood()
	{
		return ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
	}
	
	
	/// <summary>
	/// Builds the quality-stone sample for a quality index: getQualityStoneId maps the index to the
	/// stone's proto id. Callers pass the hero's current quality, so the sample always shows the
	/// stone that the next upgrade would use.
	/// </summary>
	public virtual object getDrugLvUp(int drugIndex)
	{
		global::Hx_Goods_Goods good = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(drugIndex))) );
		object sample = null;
		global::System.String drugName = good.getName();
		object drugPoint = good.getPoint();
		int amount = good.getAmount();
		int price = good.getGoldBuyPrice();
		// Strings and objects hold the id, point, the DrugBtn toggle and the name; amount and gold
		// buy price go in as numbers.
		sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3306533, 3308092, 869834347}), new global::Array<object>(new object[]{good.protoId, drugPoint, this.@DrugBtn, drugName}), new global::Array<int>(new int[]{3905062, 1538834025}), new global::Array<double>(new double[]{amount, price}));
		return sample;
	}
	
	
	/// <summary>
	/// Handles the server reply to the U_UPDATE_QUALITY request from sendCodeQualityUp. It always
	/// works on the role hero. Code 0 applies the new growth, adjusts bag counts and the purse, and
	/// emits the refreshed quality panel. Negative codes show code-specific tips. After both
	/// outcomes it checks the task guide and refreshes user info.
	/// </summary>
	public virtual void D_CodeQualityUp(object _v)
	{
		// Releases the UserInfo loading lock that sendCodeQualityUp registered and reopens
		// QualityAble before any early return, so the panel accepts a new click even when no role
		// hero is found.
		global::HxLoading.Release(global::HxLoading.UserInfo, new global::haxe.lang.Null<bool>(false, true));
		this.@QualityAble = true;
		object obj;
		global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getRoleHero();
		// Without a role hero nothing else runs, not even the guide check or the user-info refresh
		// at the end.
		if (hero == default(global::Hx_Hero_Hero))
		{
			return;
		}
		
		global::Hx_Hero_HeroModel heroInfo = hero.hmodel;
		// Nulls the cached attribute sample for this prototype, so the next getHerosAttr call
		// recomputes it instead of showing stats from before the upgrade.
		global::Reflect.setField(this.@AttrArr, heroInfo.prototypeId, null);
		int qual = hero.getQuality();
		object user = null;
		global::System.String roleid = global::HxRoleUser.instance().userId;
		global::System.String name = heroInfo.getallName();
		object heroPoint = hero.getHeroPoint();
		int hp = heroInfo.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX);
		int atk = heroInfo.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK);
		int def = heroInfo.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE);
		int spd = heroInfo.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED);
		double potential = hero.hmodel.getGrowth();
		int sex = global::HxRoleUser.instance().getsex();
		// Snapshot of the hero before the upgrade: point, full name and the player's user id as
		// strings, and hp, growth (under the Quality key), speed, attack, sex and defence as
		// numbers.
		user = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{809428709, 869834347, 1988341542}), new global::Array<object>(new object[]{heroPoint, name, roleid}), new global::Array<int>(new int[]{16168, 295513247, 345442151, 346320872, 1406199649, 1806995808}), new global::Array<double>(new double[]{hp, potential, spd, atk, sex, def}));
		double realRate = 0;
		// Success rate is min(0.98^(growth - 20) + VIP value, 1), floored to a whole percent.
		// Example: growth 30 with VIP value 0 gives 0.98^10 ≈ 0.817, shown as "81%". Growth 20
		// gives exactly 1 and "100%"; any growth below 20 pushes the power above 1, so the cap
		// keeps it at 100%.
		double oldRate = global::System.Math.Pow(0.98, hero.hmodel.getGrowth() - 20d) + global::HxRoleUser.instance().getVipValue();
		realRate = ( ( oldRate < 1 ) ? ( oldRate ) : ( 1 ) );
		double currRate = global::System.Math.Floor(realRate * 100);
		global::System.String showRate = global::Std.@string(((int) (currRate) ));
		global::System.String succesRate = global::haxe.lang.Runtime.concat(showRate, "%");
		// The stone sample for the hero's current quality.
		object tempUserInfo = this.getDrugLvUp(qual);
		// Fallback reply object with SuccessRate, LvUpResult, QualityLvUpItem, UserInfo and an
		// empty QualityLvUpProtectItem. LvUpResult starts as Result false with a failure tip, and
		// the failure branch edits it further.
		obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{748149283, 1033810530, 1212651255, 1647457401, 1758678110}), new global::Array<object>(new object[]{succesRate, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4200763, 1025039613}), new global::Array<object>(new object[]{"Quality LvUp Failed", false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), tempUserInfo, user, null}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// Code 0 is the only success code; every other value goes to the else branch.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// useDan reports that the server used a stone; the local bag count is reduced for the
			// stone of the quality derived from the growth before the update. This has to come
			// before setGrowth, otherwise the stone of the new quality would be decremented.
			bool fromgood = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "useDan", 1103915082, true)) );
			if (fromgood)
			{
				global::Hx_Goods_Goods stone = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(global::HxConstant.getQualityByGrowth(((int) (hero.hmodel.getGrowth()) ))))) );
				stone.addAmount(-1);
			}
			
			// bfmax is true only when the server's update value is positive, which this method
			// treats as success.
			bool bfmax = global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "update", 117802505, true), 0) > 0;
			// Applies the server's qualityLevel as the new growth, then reads the quality again,
			// because later samples must use the stone for the new quality.
			hero.hmodel.setGrowth(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "qualityLevel", 2036329541, true)));
			qual = hero.getQuality();
			// The notice depends on update: positive shows text 226 with the new growth and "!",
			// exactly 0 shows text 228 with no number, and negative shows text 227 with the
			// growth. heroInfo is the same hmodel object, so getGrowth already returns the new
			// value.
			if (bfmax)
			{
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(226), global::haxe.lang.Runtime.toString(heroInfo.getGrowth())), "!"), default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "update", 117802505, true), 0))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(228), default(global::haxe.lang.Null<int>));
			}
			else
			{
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(227), global::haxe.lang.Runtime.toString(heroInfo.getGrowth())), "!"), default(global::haxe.lang.Null<int>));
			}
			
			// useGuard reports that a protect item was used; one is taken off the local count so
			// the next protect sample matches.
			bool useProtect = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "useGuard", 1666258718, true)) );
			if (useProtect)
			{
				this.GetProtectGood().addAmount(-1);
			}
			
			double currPoten = hero.hmodel.getGrowth();
			// No index is passed, so getHeroInfo leaves selectedIndex alone; it also writes a
			// fresh attribute sample back into AttrArr, which refills the entry nulled above.
			object heroInfo1 = this.getHeroInfo(hero, default(global::haxe.lang.Null<int>));
			sex = global::HxRoleUser.instance().getsex();
			object drugInfo = this.getDrugLvUp(qual);
			// Replaces the fallback object for the success path: LvUpResult, QualityLvUpItem and
			// UserInfo, with the new growth and sex as numbers. SuccessRate and the protect item
			// are added below.
			obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1033810530, 1212651255, 1647457401}), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4200763, 1025039613}), new global::Array<object>(new object[]{"Quality LvUp Failed", false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), drugInfo, heroInfo1}), new global::Array<int>(new int[]{295513247, 1406199649}), new global::Array<double>(new double[]{currPoten, sex}));
			double rate = 0;
			// Same rate formula as above, but fed with qualityLevel from the reply instead of the
			// local growth.
			double dRate = global::System.Math.Pow(0.98, global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "qualityLevel", 2036329541, true)) - 20d) + global::HxRoleUser.instance().getVipValue();
			rate = ( ( dRate < 1 ) ? ( dRate ) : ( 1 ) );
			double currRate1 = global::System.Math.Floor(rate * 100);
			global::System.String succesRate1 = global::Std.@string(((int) (currRate1) ));
			global::haxe.lang.Runtime.setField(obj, "SuccessRate", 748149283, global::haxe.lang.Runtime.concat(succesRate1, "%"));
			// UserInfo.Quality is overwritten with the raw growth number, replacing the colour
			// value that getHeroInfo put there, and the stone sample is attached to UserInfo as
			// well.
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "UserInfo", 1647457401, true), "Quality", 295513247, hero.hmodel.getGrowth());
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "UserInfo", 1647457401, true), "QualityLvUpItem", 1212651255, this.getDrugLvUp(qual));
			// Result mirrors bfmax and the tip follows it; a zero or negative update reports
			// failure even though the request itself succeeded.
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "LvUpResult", 1033810530, true), "Result", 1025039613, bfmax);
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "LvUpResult", 1033810530, true), "Tip", 4200763, ( bfmax ? "Quality LvUp Succeed" : "Quality LvUp Failed" ));
			// The reply carries the updated purse, which replaces the local one.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			// Window id 2 sends the refreshed hero to the tattoo pack with mark 11; any other id
			// sends a Refresh to the property panel.
			if (this.GetWinId() == 2)
			{
				global::HxTatooPack.instance().OperateOut(new global::haxe.lang.Null<int>(11, true), this.peoplePropertyRefresh());
			}
			else
			{
				this.peoplePropertyOut(new global::haxe.lang.Null<int>(2, true), this.peoplePropertyRefresh());
			}
			
			// The protect sample is built after the local decrement, so its amount is already
			// reduced.
			global::haxe.lang.Runtime.setField(obj, "QualityLvUpProtectItem", 1758678110, this.getQualityProtect());
			// Mark 2 emits the QualityLvUp event with the completed result object.
			this.QualityUpOut(new global::haxe.lang.Null<int>(2, true), obj);
		}
		else
		{
			// Failure starts from Result false and an empty tip, before the code-specific
			// handling.
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "LvUpResult", 1033810530, true), "Result", 1025039613, false);
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "LvUpResult", 1033810530, true), "Tip", 4200763, global::System.String.Empty);
			// -1: missing stone, shown as tip text 229 plus the stone's source (mark 6); -2:
			// notice 230; -3: gold message 460 (mark 5); -4: notice 231; -5: missing protect item,
			// text 243 plus its source. Any other non-zero code shows nothing.
			object tempVar = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(tempVar, -1))
			{
				global::Hx_Goods_Goods stone1 = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(global::Hx_Hero_HeroManager.instance().getRoleHero().getQuality()))) );
				this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(229), stone1.getDes_from_where()}));
			}
			else if (global::haxe.lang.Runtime.eq(tempVar, -2))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(230), default(global::haxe.lang.Null<int>));
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(obj, "LvUpResult", 1033810530, true), "Tip", 4200763, global::HxTEXT.OneString(230));
			}
			else if (global::haxe.lang.Runtime.eq(tempVar, -3))
			{
				this.QualityUpOut(new global::haxe.lang.Null<int>(5, true), global::HxTEXT.OneString(460));
			}
			else if (global::haxe.lang.Runtime.eq(tempVar, -4))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(231), default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(tempVar, -5))
			{
				this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(243), this.GetProtectGood().getDes_from_where()}));
			}
			
		}
		
		// Runs after both outcomes: the new-player guide is checked again unless the current
		// task's State is "COMPLETE".
		object task = global::HxTaskList.instance().getOnTask();
		if (! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "State", 389604849, true), "COMPLETE"))
		{
			global::HxNewGuideView.instance().checkBack(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(task, "Id", 16379, true)));
		}
		
		// Runs last, after every branch that did not return early, so the user display reflects
		// the purse and growth changes.
		global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
	}
	
	
	/// <summary>
	/// Sends the quality upgrade request. It registers the UserInfo loading lock and closes
	/// QualityAble, which makes event_in ignore further clicks until D_CodeQualityUp reopens both.
	/// </summary>
	public virtual void sendCodeQualityUp(object _v)
	{
		global::HxLoading.Register(global::HxLoading.UserInfo, new global::haxe.lang.Null<bool>(false, true));
		// Closed here and reopened only in D_CodeQualityUp; if no reply comes, quality clicks stay
		// blocked.
		this.@QualityAble = false;
		this.@QualityUse = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		global::HxMessage messObj = new global::HxMessage();
		messObj.code = global::HxMessageCode.U_UPDATE_QUALITY;
		// Protection becomes useGuard and Qualification becomes useGold. Example: Protection true,
		// Qualification false gives { "useGuard":true,"useGold":false}; Std.string writes Haxe
		// booleans as bare true or false.
		messObj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"useGuard\":", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true))), ",\"useGold\":"), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true))), "}");
		global::HxMessageManager.instance().sendMessage(messObj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Hides the whole property panel and resets NonSelected, so a later star-up reply uses the
	/// lineup routing again. The HIDE path in leftClickOut also empties the AttrArr cache.
	/// </summary>
	public virtual void ClosePanel()
	{
		this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), null);
		this.@NonSelected = global::System.String.Empty;
	}
	
	
	/// <summary>
	/// Handles the server reply to U_UPDATE_STAR from sendCodeStarUp. On code 0 it hides the
	/// star-up window, applies the new star, reduces the stone count, reports success, refreshes
	/// whichever screen NonSelected points to, and updates the purse. Failure codes set a prompt
	/// and flag the effect as failed. Every path ends by sending the prompt to the star-up window
	/// and as a notice, then refreshing user info.
	/// </summary>
	public virtual void D_CodeStarUp(object _v)
	{
		// Releases the Common loading lock registered in sendCodeStarUp.
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::System.String prompt = global::System.String.Empty;
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// Hides the star-up window (mark 4) before any refresh is emitted.
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), true);
			// The hero comes from curStarId, which was stored when the request was sent, not from
			// the current selection; its attribute cache entry is nulled so the new star shows up
			// in the stats.
			global::Hx_Hero_Hero selectHero = global::Hx_Hero_HeroManager.instance().getHeroById(this.@curStarId);
			global::Reflect.setField(this.@AttrArr, selectHero.hmodel.prototypeId, null);
			// If the reply's levelStar equals the current star, nothing changed: prompt 221 is
			// shown and no stones are taken and no skill is loaded.
			if (global::haxe.lang.Runtime.eq(selectHero.hmodel.getStar(), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "levelStar", 36386678, true)))
			{
				prompt = global::HxTEXT.OneString(221);
			}
			else
			{
				// Applies the new star and then reads the skill id, so the id reflects the
				// upgraded model.
				selectHero.hmodel.setStar(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "levelStar", 36386678, true)));
				global::System.String skillId = selectHero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>));
				global::HxGatherHeroControl.instance().setPerfectGatherArr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "loyaltyInfo", 1725669972, true)) ));
				// Skill loading is tagged "UpStar"; the gather array is replaced with the reply's
				// loyaltyInfo first.
				global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"UpStar"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{skillId}));
				// The stone is chosen by the hero's quality, the same rule getStarUpInitsample
				// uses to price it.
				global::Hx_Goods_Goods matGoods = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getStoneId(selectHero.getQuality()))) );
				// When the window was opened from the gather screen, that screen gets mark 8
				// before the local stone count changes.
				if (global::System.String.Equals(this.@NonSelected, "Gather"))
				{
					global::HxGatherHero.instance().GatherHeroOut(new global::haxe.lang.Null<int>(8, true), 0);
				}
				
				// Local stone use follows the new star: star 1 takes 1, star 2 takes 4, anything
				// else 16. These are needNumber[old star] in getStarUpInitsample (0→1, 1→4, 2→16).
				if (selectHero.hmodel.getStar() == 1)
				{
					prompt = global::HxTEXT.OneString(222);
					matGoods.addAmount(-1);
					this.starUpSuccess(skillId, new global::haxe.lang.Null<int>(1, true));
				}
				else if (selectHero.hmodel.getStar() == 2)
				{
					prompt = global::HxTEXT.OneString(223);
					matGoods.addAmount(-4);
					// At star 2 the success view shows the fixed skill "A:099", the same second
					// skill getHeroInfo lists; the other stars show the hero's own skill.
					this.starUpSuccess("A:099", new global::haxe.lang.Null<int>(2, true));
				}
				else
				{
					prompt = global::HxTEXT.OneString(224);
					matGoods.addAmount(-16);
					this.starUpSuccess(skillId, new global::haxe.lang.Null<int>(selectHero.hmodel.getStar(), true));
				}
				
			}
			
			// Routing by NonSelected: "Task" refreshes the tattoo wear window (mark 9) if it is
			// the current window, and the property panel otherwise; "Gather" updates the mission
			// screen or the gather data; anything else refreshes only when the hero is in the
			// lineup.
			if (global::System.String.Equals(this.@NonSelected, "Task"))
			{
				if (global::HxCreate.getCurWinId() == global::HxWinIds.WIN_TattooWear)
				{
					global::HxTatooPack.instance().OperateOut(new global::haxe.lang.Null<int>(9, true), this.peoplePropertyRefresh());
				}
				else
				{
					this.peoplePropertyOut(new global::haxe.lang.Null<int>(2, true), this.peoplePropertyRefresh());
				}
				
			}
			else if (global::System.String.Equals(this.@NonSelected, "Gather"))
			{
				// Gather window id 4 gets the mission view (mark 8); otherwise the legend data is
				// marked changed and the gather list is requested again.
				if (global::HxGatherHero.instance().GetWinId() == 4)
				{
					global::HxMission.instance().missionOut(new global::haxe.lang.Null<int>(8, true), global::HxGatherHeroControl.instance().getHeroInfo(selectHero));
				}
				else
				{
					global::Hx_Hero_HeroManager.instance().SetLegendChanged(new global::haxe.lang.Null<bool>(true, true));
					global::HxGatherHeroControl.instance().sendGatherbyCharter(new global::haxe.lang.Null<int>(- 1, true), new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<bool>));
				}
				
			}
			else if (selectHero.hmodel.getLineupPos() != - 1)
			{
				// A lineup position of -1 means the hero is not in the lineup, so nothing is
				// refreshed for it.
				if (global::HxCreate.getCurWinId() == global::HxWinIds.WIN_TattooWear)
				{
					global::HxTatooPack.instance().OperateOut(new global::haxe.lang.Null<int>(9, true), this.peoplePropertyRefresh());
				}
				else
				{
					this.peoplePropertyOut(new global::haxe.lang.Null<int>(2, true), this.peoplePropertyRefresh());
					this.refreshPeopleProperty(default(global::haxe.lang.Null<int>));
				}
				
			}
			
			// ShowEffect gets 0 here and 1 on every failure path, which tells the right panel
			// whether the upgrade succeeded.
			this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), 0);
			// The purse is optional in the reply and is applied only when present.
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true) != null)
			{
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
		{
			// -1 sets prompt 130 and opens the charge window after hiding the star-up window.
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), false);
			prompt = global::HxTEXT.OneString(130);
			this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), 1);
			global::HxCharge.CallCharge();
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 2))
		{
			// -2 sets prompt 225 with no charge window.
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), false);
			this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), 1);
			prompt = global::HxTEXT.OneString(225);
		}
		else
		{
			// Any other code leaves the prompt empty, so the notice below is sent with an empty
			// string.
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), false);
			this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), 1);
		}
		
		// Reached on every path: the prompt goes to the star-up window as StarUpClick (mark 2) and
		// is also shown as a notice.
		this.StarUpOut(new global::haxe.lang.Null<int>(2, true), prompt);
		global::HxMessageManager.Notice(prompt, default(global::haxe.lang.Null<int>));
		global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
	}
	
	
	/// <summary>
	/// Emits the StarUpSuccess view (mark 5) for the skill the upgrade produced. The info object
	/// comes from the gather controller when the gather window id is 2, and is built here
	/// otherwise.
	/// </summary>
	public virtual void starUpSuccess(global::System.String _skillId, global::haxe.lang.Null<int> __temp_star247)
	{
		// A missing star becomes 0, which matches none of the special cases below.
		int star = ( (! __temp_star247.hasValue) ? ( 0 ) : (__temp_star247.@value) );
		object info;
		global::HxSkill skill = global::HxSkillManager.instance().getSkillById(_skillId);
		// Gather window id 2 hands the skill and star to HxGatherHeroControl and uses its info
		// object.
		if (global::HxGatherHero.instance().GetWinId() == 2)
		{
			info = global::HxGatherHeroControl.instance().getStarUpSuccessInfo(skill, new global::haxe.lang.Null<int>(star, true));
		}
		else
		{
			// The skill name is read dynamically from the hero in LineUpHeros[selectedIndex - 1],
			// so the selection must point at a real slot; map and description come from the passed
			// skill.
			object skillName = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1], "hmodel", 561359425, true), "getSkillName", 1507224838, default(global::Array));
			object skillMap = skill.getSkillMap();
			global::System.String skillDesc = skill.description();
			info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1596598497, 1597045163, 1817358428}), new global::Array<object>(new object[]{skillDesc, skillMap, skillName}), new global::Array<int>(new int[]{926224370}), new global::Array<double>(new double[]{star}));
		}
		
		// At star 2 SkillName is replaced with the passed skill's own name; from D_CodeStarUp that
		// is the "A:099" skill.
		if (star == 2)
		{
			global::haxe.lang.Runtime.setField(info, "SkillName", 1817358428, skill.name());
		}
		
		// Mark 5 emits StarUpSuccess through event_out.
		this.StarUpOut(new global::haxe.lang.Null<int>(5, true), info);
	}
	
	
	/// <summary>
	/// Checks whether a star-up request may be sent and sends it. When StoneCost &gt; 0 (stones are
	/// short and gold must cover them), useGold must be true and the player's gold must reach
	/// StoneCost. Example: StoneCost 30 with gold 20 shows notice 386 and the charge window; gold
	/// 50 sends. StoneCost 0 or below sends without any gold check.
	/// </summary>
	public virtual void sendCodeStarUp(object _v)
	{
		// StoneCost is set by getStarUpInitsample, so this check uses the numbers from the last
		// time the window was filled.
		if (this.@StoneCost > 0)
		{
			if (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "useGold", 1393891975, true)) ))
			{
				if (this.@StoneCost > global::HxRoleUser.instance().getgold())
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(global::haxe.lang.Null<int>));
					global::HxCharge.CallCharge();
					return;
				}
				
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(220), default(global::haxe.lang.Null<int>));
				return;
			}
			
		}
		
		// Keeps useGold for the next getStarUpInitsample and the hero id for D_CodeStarUp, which
		// reads the hero back by this id.
		this.@StarUse = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "useGold", 1393891975, true)) );
		// Must pair with the Release at the start of D_CodeStarUp.
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		this.@curStarId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "heroId", 138734197, true));
		global::HxMessage messObj = new global::HxMessage();
		messObj.code = global::HxMessageCode.U_UPDATE_STAR;
		// Example body: { "heroId":"abc","useGold":false}; the id is wrapped in quotes while
		// useGold is written as a bare boolean.
		messObj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroId\":\"", this.@curStarId), "\",\"useGold\":"), global::Std.@string(this.@StarUse)), "}");
		global::HxMessageManager.instance().sendMessage(messObj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the one-key equip request for the hero in slot selectedIndex; the body is
	/// {"heroid":"&lt;id&gt;"}.
	/// </summary>
	public virtual void sendCodeKeyEquip()
	{
		global::Hx_Hero_Hero tempHero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) );
		global::HxMessage messObj = new global::HxMessage();
		messObj.code = global::HxMessageCode.U_WEAR_EQU_ONEKEY;
		messObj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroid\":\"", tempHero.id), "\"}");
		global::HxMessageManager.instance().sendMessage(messObj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Reloads the full lineup from HeroManager; initPeopleInfo and refreshPeopleProperty call it
	/// before building their samples.
	/// </summary>
	public virtual void InitHeros()
	{
		this.@LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Stores the reply as fightNameList, the table that getTitle searches by id.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		this.@fightNameList = ((global::Array) (_v) );
	}
	
	
	public virtual void getGatherBounsLabel(int param1, int param2, int param3, int param4)
	{
	}
	
	
	/// <summary>
	/// Builds the star-up window sample for a hero and sets StoneCost as a side effect. A null hero
	/// gives notice 326 and null; star 3 gives notice 213 and null; CallStarUpWindow turns a null
	/// result into hiding the window.
	/// </summary>
	public virtual object getStarUpInitsample(global::Hx_Hero_Hero hero)
	{
		// A null hero is the result of a failed proto id lookup in CallStarUpWindow.
		if (hero == default(global::Hx_Hero_Hero))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(326), default(global::haxe.lang.Null<int>));
			return null;
		}
		
		// Star 3 is rejected here, which also keeps the needNumber and needPower lookups below
		// inside indices 0 to 2.
		if (hero.hmodel.getStar() == 3)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(213), default(global::haxe.lang.Null<int>));
			return null;
		}
		
		global::Array<object> needPower = new global::Array<object>(new object[]{global::HxTEXT.OneString(217), global::HxTEXT.OneString(218), global::HxTEXT.OneString(219)});
		// Stones needed to go up from the current star: star 0 needs 1, star 1 needs 4, star 2
		// needs 16.
		global::Array<int> needNumber = new global::Array<int>(new int[]{1, 4, 16});
		global::Hx_Goods_Goods matGood = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getStoneId(hero.getQuality()))) );
		global::Hx_Hero_HeroModel model = hero.hmodel;
		object data = null;
		object matGoodPoint = matGood.getPoint();
		int matGoodNum = matGood.getAmount();
		int matNeedNum = needNumber[model.getStar()];
		// Gold for the missing stones is price × (needed − held), rounded half up with floor(x +
		// 0.5). Example: star 1 needs 4, 1 held, price 12.5 gives floor(37.5 + 0.5) = 38. Holding
		// enough stones makes the value zero or negative.
		int matNeedGold = ((int) (global::System.Math.Floor(global::HxConstant.getStonePrice(matGood.getQuality()) * ( needNumber[hero.hmodel.getStar()] - matGood.getAmount() ) + 0.5)) );
		global::System.String needNum = global::haxe.lang.Runtime.toString(needPower[model.getStar()]);
		data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{543572583, 809428709, 936770264, 1223182655, 1988341542}), new global::Array<object>(new object[]{this.@StarUse, matGoodPoint, needNum, false, hero.id}), new global::Array<int>(new int[]{792903360, 1927691810, 1935733958}), new global::Array<double>(new double[]{matNeedGold, matNeedNum, matGoodNum}));
		// ShowBtn is true only when Gold > 0, meaning there is a shortfall to cover with gold.
		global::haxe.lang.Runtime.setField(data, "ShowBtn", 1223182655, ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(data, "Gold", 792903360, true), 0) > 0 ));
		// StoneCost takes the same value; a zero or negative value makes sendCodeStarUp skip its
		// gold checks.
		this.@StoneCost = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "Gold", 792903360, true));
		int bounsScore = model.getLegendByKey(1) + model.getLegendByKey(2) + model.getLegendByKey(3) + model.getLegendByKey(4);
		global::System.String bounsDescribe = global::System.String.Empty;
		// Legend heroes get a yellow header (text 862), the green attribute name with its value, a
		// grey text 863, and then either text 510 at star 3 or the same attribute with double the
		// value. Example: value 5 shows "+5" and then "+10".
		if (model.isLegend)
		{
			bounsDescribe = global::haxe.lang.Runtime.concat(bounsDescribe, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(862)), global::HxChat.GREEN), model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), "+"), global::haxe.lang.Runtime.toString(model.getLegendAttr(default(global::haxe.lang.Null<int>)))), "\n"), global::HxChat.GRAY), global::HxTEXT.OneString(863)));
			if (model.getStar() == 3)
			{
				bounsDescribe = global::haxe.lang.Runtime.concat(bounsDescribe, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(510), "\n"));
			}
			else
			{
				bounsDescribe = global::haxe.lang.Runtime.concat(bounsDescribe, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), "+"), global::haxe.lang.Runtime.toString(model.getLegendAttr(default(global::haxe.lang.Null<int>)) * 2)), "\n\n"));
			}
			
		}
		else
		{
			// Heroes that are not legends get one grey line: text 864, the attribute name and
			// getLegendAttr(2).
			bounsDescribe = global::haxe.lang.Runtime.concat(bounsDescribe, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GRAY, global::HxTEXT.OneString(864)), model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), "+"), global::haxe.lang.Runtime.toString(model.getLegendAttr(new global::haxe.lang.Null<int>(2, true)))), "\n\n"));
		}
		
		global::haxe.lang.Runtime.setField(data, "BounsDes", 819751845, bounsDescribe);
		return data;
	}
	
	
	/// <summary>
	/// Opens the star-up window for the hero with proto id ID. type is stored in NonSelected so
	/// that D_CodeStarUp knows which screen to refresh. A valid sample gets StarUpInit and then
	/// StarUpShow; a null sample hides the window.
	/// </summary>
	public virtual void CallStarUpWindow(global::System.String ID, global::System.String type)
	{
		// Only a null type becomes "Gather"; an empty string, as event_in passes when nothing is
		// set, stays empty.
		if (global::System.String.Equals(type, default(global::System.String)))
		{
			type = "Gather";
		}
		
		this.@NonSelected = type;
		global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(ID);
		// Also resets StoneCost for sendCodeStarUp when the sample is built.
		object sample = this.getStarUpInitsample(hero);
		if (sample != null)
		{
			this.StarUpOut(new global::haxe.lang.Null<int>(1, true), sample);
			this.StarUpOut(new global::haxe.lang.Null<int>(3, true), null);
		}
		else
		{
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), false);
		}
		
		// The guide check runs whether the window opened or not.
		object onTask = global::HxTaskList.instance().getOnTask();
		global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
	}
	
	
	/// <summary>
	/// Builds the quality-up panel sample for the hero in lineup slot 0: hero info, growth, sex,
	/// success rate, the stone sample for the hero's quality, and the protect sample.
	/// </summary>
	public virtual object getQualityInitsample(global::System.String ID)
	{
		// The id used for the lookup is taken from LineUpHeros[0].
		ID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.@LineUpHeros[0], "id", 23515, true));
		global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(ID);
		// An empty object is returned when HeroManager does not know that id.
		if (hero == default(global::Hx_Hero_Hero))
		{
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
		global::Hx_Hero_HeroModel heroModel = hero.hmodel;
		object sample = null;
		object heroInfo = this.getHeroInfo(((global::Hx_Hero_Hero) (this.@LineUpHeros[0]) ), default(global::haxe.lang.Null<int>));
		double currPoten = hero.hmodel.getGrowth();
		int sex = global::HxRoleUser.instance().getsex();
		double realRate = 0;
		// Same rate rule as in D_CodeQualityUp: min(0.98^(growth - 20) + VIP value, 1) as a
		// floored percent.
		double oldRate = global::System.Math.Pow(0.98, hero.hmodel.getGrowth() - 20d) + global::HxRoleUser.instance().getVipValue();
		realRate = ( ( oldRate < 1 ) ? ( oldRate ) : ( 1 ) );
		double currRate = global::System.Math.Floor(realRate * 100);
		global::System.String showRate = global::Std.@string(((int) (currRate) ));
		global::System.String succesRate = global::haxe.lang.Runtime.concat(showRate, "%");
		object tempGood = this.getDrugLvUp(hero.getQuality());
		sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{748149283, 1212651255, 1647457401}), new global::Array<object>(new object[]{succesRate, tempGood, heroInfo}), new global::Array<int>(new int[]{295513247, 1406199649}), new global::Array<double>(new double[]{currPoten, sex}));
		// The protect sample also refreshes the cached ProtectGood.
		global::haxe.lang.Runtime.setField(sample, "QualityLvUpProtectItem", 1758678110, this.getQualityProtect());
		return sample;
	}
	
	
	/// <summary>
	/// Builds the skill sample for one hero, chosen the same way as in getHerosSample but against
	/// LineUpHeros and a string id. No hero gives an empty object. The number of skill entries
	/// grows with the star level.
	/// </summary>
	public virtual object getSkillsample(global::System.String HeroId, global::haxe.lang.Null<int> __temp_selec248)
	{
		int selected = ( (! __temp_selec248.hasValue) ? ( 0 ) : (__temp_selec248.@value) );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		// Accepts slots 1 through the lineup length; 0 or out-of-range slots fall back to HeroId.
		if (( selected != 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) ), selected) >= 0 ))
		{
			int index = selected - 1;
			hero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[index]) );
		}
		else if (! global::System.String.Equals(HeroId, default(global::System.String)))
		{
			hero = global::Hx_Hero_HeroManager.instance().getHeroById(HeroId);
		}
		
		// Unlike getHerosAttr, no notice is shown when no hero is found.
		if (hero == default(global::Hx_Hero_Hero))
		{
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
		object heroSkill = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxSkill skill = default(global::HxSkill);
		global::haxe.lang.Runtime.setField(heroSkill, "PlayerId", 570769852, global::HxRoleUser.instance().userId);
		global::haxe.lang.Runtime.setField(heroSkill, "Id", 16379, hero.id);
		global::haxe.lang.Runtime.setField(heroSkill, "SkillId", 7160748, new global::Array<object>(new object[]{}));
		global::haxe.lang.Runtime.setField(heroSkill, "StarLevel", 721578034, hero.hmodel.getStar());
		global::haxe.lang.Runtime.setField(heroSkill, "SkillColor", 266306098, global::HxConstant.getColorbyIndex(hero.getQuality()));
		global::haxe.lang.Runtime.setField(heroSkill, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
		global::haxe.lang.Runtime.setField(heroSkill, "SkillDescripts", 5581558, new global::Array<object>(new object[]{}));
		global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{}));
		// Star 1: one name, one description and one target description from the hero's skill.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroSkill, "StarLevel", 721578034, true), 1))
		{
			skill = global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillMap", 1597045163, skill.getSkillMap());
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{skill.description()}));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription()}));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroSkill, "StarLevel", 721578034, true), 2))
		{
			// Star 2: the same skill plus fixed texts 214, 215 and 216 appended as second entries.
			skill = global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillMap", 1597045163, skill.getSkillMap());
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(214)}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{skill.description()}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(215)}));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription(), global::HxTEXT.OneString(216)}));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroSkill, "StarLevel", 721578034, true), 3))
		{
			// Star 3 gives the same content as star 2 but sets SkillDescripts in one assignment.
			// Star 0 or any other value keeps all arrays empty and leaves out SkillMap and
			// SkillTargetMap.
			skill = global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillMap", 1597045163, skill.getSkillMap());
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroSkill, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(214)}));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillDescripts", 5581558, new global::Array<object>(new object[]{skill.description(), global::HxTEXT.OneString(215)}));
			global::haxe.lang.Runtime.setField(heroSkill, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription(), global::HxTEXT.OneString(216)}));
		}
		
		return heroSkill;
	}
	
	
	/// <summary>
	/// Builds the centre attribute view for one hero, using the same selection rule as
	/// getSkillsample. Attributes come from AttrArr when cached, and are computed and cached
	/// otherwise. No hero gives notice 326 and an empty object.
	/// </summary>
	public virtual object getHerosAttr(global::System.String HeroId, global::haxe.lang.Null<int> __temp_selec249)
	{
		int selected = ( (! __temp_selec249.hasValue) ? ( 0 ) : (__temp_selec249.@value) );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		int index = -1;
		if (( selected != 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) ), selected) >= 0 ))
		{
			index = selected - 1;
			hero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[index]) );
		}
		else if (! global::System.String.Equals(HeroId, default(global::System.String)))
		{
			hero = global::Hx_Hero_HeroManager.instance().getHeroById(HeroId);
		}
		
		if (hero == default(global::Hx_Hero_Hero))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(326), default(global::haxe.lang.Null<int>));
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::Hx_Hero_HeroModel heroInfo = hero.hmodel;
		global::haxe.lang.Runtime.setField(info, "PlayerId", 570769852, global::HxRoleUser.instance().userId);
		global::haxe.lang.Runtime.setField(info, "Id", 16379, hero.id);
		global::haxe.lang.Runtime.setField(info, "SelectedIndex", 2085013143, global::HxPeopleProperty.selectedIndex);
		// The quality button shows only for slot 1 at star 3, which matches getQualityInitsample
		// working on lineup slot 0.
		global::haxe.lang.Runtime.setField(info, "ShowQualityBtn", 1794843226, ( ( global::HxPeopleProperty.selectedIndex == 1 ) && ( hero.hmodel.getStar() == 3 ) ));
		global::haxe.lang.Runtime.setField(info, "Level", 93357412, heroInfo.getLevel());
		global::haxe.lang.Runtime.setField(info, "Career", 1869529246, heroInfo.getCareer());
		global::haxe.lang.Runtime.setField(info, "NickName", 1622795182, heroInfo.getallName());
		global::haxe.lang.Runtime.setField(info, "Quality", 295513247, global::HxConstant.getColorbyIndex(hero.getQuality()));
		global::haxe.lang.Runtime.setField(info, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
		// MultiLength is the fixed string "200".
		global::haxe.lang.Runtime.setField(info, "MultiLength", 1871498271, "200");
		object sample = null;
		// A cache hit needs the key present and its value non-null; the reply handlers write null
		// to force a recompute.
		if (global::Reflect.hasField(this.@AttrArr, hero.hmodel.prototypeId) && ( global::Reflect.field(this.@AttrArr, hero.hmodel.prototypeId) != null ))
		{
			sample = global::Reflect.field(this.@AttrArr, hero.hmodel.prototypeId);
		}
		else
		{
			sample = hero.hmodel.getAttributes(default(global::haxe.lang.Null<bool>));
			global::Reflect.setField(this.@AttrArr, hero.hmodel.prototypeId, sample);
		}
		
		// Strength is copied from the sample's FightPower key.
		global::haxe.lang.Runtime.setField(info, "Strength", 1749061281, global::haxe.lang.Runtime.getField(sample, "FightPower", 1016240181, true));
		global::haxe.lang.Runtime.setField(info, "HealthMulti", 990557213, global::haxe.lang.Runtime.getField(sample, "HealthMulti", 990557213, true));
		global::haxe.lang.Runtime.setField(info, "SpeedMulti", 970243474, global::haxe.lang.Runtime.getField(sample, "SpeedMulti", 970243474, true));
		global::haxe.lang.Runtime.setField(info, "ArmorMulti", 1558471578, global::haxe.lang.Runtime.getField(sample, "ArmorMulti", 1558471578, true));
		global::haxe.lang.Runtime.setField(info, "AttackMulti", 473424241, global::haxe.lang.Runtime.getField(sample, "AttackMulti", 473424241, true));
		global::haxe.lang.Runtime.setField(info, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(sample, "Ignore", 1197288754, true));
		global::haxe.lang.Runtime.setField(info, "Crit", 748693626, global::haxe.lang.Runtime.getField(sample, "Crit", 748693626, true));
		global::haxe.lang.Runtime.setField(info, "Miss", 859143964, global::haxe.lang.Runtime.getField(sample, "Miss", 859143964, true));
		// Health is copied from the sample's Hp key; the other stats keep their names.
		global::haxe.lang.Runtime.setField(info, "Health", 832216252, global::haxe.lang.Runtime.getField(sample, "Hp", 16168, true));
		global::haxe.lang.Runtime.setField(info, "Attack", 346320872, global::haxe.lang.Runtime.getField(sample, "Attack", 346320872, true));
		global::haxe.lang.Runtime.setField(info, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(sample, "Accuracy", 1500955225, true));
		global::haxe.lang.Runtime.setField(info, "Armor", 951656031, global::haxe.lang.Runtime.getField(sample, "Armor", 951656031, true));
		global::haxe.lang.Runtime.setField(info, "Speed", 345442151, global::haxe.lang.Runtime.getField(sample, "Speed", 345442151, true));
		global::haxe.lang.Runtime.setField(info, "HeroTitleList", 1596994204, this.@heroTitleList);
		return info;
	}
	
	
	/// <summary>
	/// Builds the full hero info object used by Init, Refresh and HeroInfo views: model and wing,
	/// identity, status, attributes, strengthening text and two skills. An optional index other
	/// than -1 also updates the static selectedIndex.
	/// </summary>
	public virtual object getHeroInfo(global::Hx_Hero_Hero hero, global::haxe.lang.Null<int> __temp__selectedIndex250)
	{
		// A missing index defaults to -1, which leaves the selection unchanged.
		int _selectedIndex = ( (! __temp__selectedIndex250.hasValue) ? ( - 1 ) : (__temp__selectedIndex250.@value) );
		if (_selectedIndex != - 1)
		{
			global::HxPeopleProperty.selectedIndex = _selectedIndex;
		}
		
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::Hx_Hero_HeroModel heroInfo = hero.hmodel;
		// Same model and wing rule as getHerosSample.
		global::haxe.lang.Runtime.setField(info, "ShowHero", 105101239, true);
		global::haxe.lang.Runtime.setField(info, "ModeName", 318511982, heroInfo.getModel());
		global::haxe.lang.Runtime.setField(info, "ShowWing", 271642760, false);
		if (heroInfo.isRole())
		{
			object sobVO = global::HxSobriquet.instance().getCurrentSob(global::HxSobriquet.instance().@currentKnightId);
			if (( sobVO != null ) && global::HxSobriquet.ShowWing)
			{
				global::haxe.lang.Runtime.setField(info, "ShowWing", 271642760, true);
				global::haxe.lang.Runtime.setField(info, "WingId", 119745958, global::haxe.lang.Runtime.getField(sobVO, "module", 1087583404, true));
				global::haxe.lang.Runtime.setField(info, "WingTexturename", 1613586811, global::haxe.lang.Runtime.getField(sobVO, "texture", 518047963, true));
			}
			
		}
		
		global::haxe.lang.Runtime.setField(info, "PlayerId", 570769852, global::HxRoleUser.instance().userId);
		global::haxe.lang.Runtime.setField(info, "Id", 16379, hero.id);
		global::haxe.lang.Runtime.setField(info, "SelectedIndex", 2085013143, global::HxPeopleProperty.selectedIndex);
		// Same slot-1-at-star-3 rule for the quality button as getHerosAttr.
		global::haxe.lang.Runtime.setField(info, "ShowQualityBtn", 1794843226, ( ( global::HxPeopleProperty.selectedIndex == 1 ) && ( heroInfo.getStar() == 3 ) ));
		global::haxe.lang.Runtime.setField(info, "Level", 93357412, heroInfo.getLevel());
		global::haxe.lang.Runtime.setField(info, "Career", 1869529246, heroInfo.getCareer());
		global::haxe.lang.Runtime.setField(info, "NickName", 1622795182, heroInfo.getallName());
		global::haxe.lang.Runtime.setField(info, "Quality", 295513247, global::HxConstant.getColorbyIndex(hero.getQuality()));
		global::haxe.lang.Runtime.setField(info, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
		global::haxe.lang.Runtime.setField(info, "MultiLength", 1871498271, "200");
		global::haxe.lang.Runtime.setField(info, "HeroPoint", 615883222, hero.getHeroPoint());
		global::haxe.lang.Runtime.setField(info, "IsProtagonist", 1475953204, heroInfo.isRole());
		// HeroStatus is the star count for owned heroes, -2 for locked ones and -1 otherwise;
		// isBuy is checked first.
		if (heroInfo.isBuy)
		{
			global::haxe.lang.Runtime.setField(info, "HeroStatus", 151375596, heroInfo.getStar());
		}
		else if (heroInfo.isLock())
		{
			global::haxe.lang.Runtime.setField(info, "HeroStatus", 151375596, - 2);
		}
		else
		{
			global::haxe.lang.Runtime.setField(info, "HeroStatus", 151375596, - 1);
		}
		
		object attr = null;
		attr = heroInfo.getAttributes(new global::haxe.lang.Null<bool>(false, true));
		// Attributes are always recomputed here with getAttributes(false) and written over any
		// cached entry, unlike getHerosAttr, which reuses the cache.
		global::Reflect.setField(this.@AttrArr, heroInfo.prototypeId, attr);
		global::haxe.lang.Runtime.setField(info, "Strength", 1749061281, global::haxe.lang.Runtime.getField(attr, "FightPower", 1016240181, true));
		global::haxe.lang.Runtime.setField(info, "HealthMulti", 990557213, global::haxe.lang.Runtime.getField(attr, "HealthMulti", 990557213, true));
		global::haxe.lang.Runtime.setField(info, "SpeedMulti", 970243474, global::haxe.lang.Runtime.getField(attr, "SpeedMulti", 970243474, true));
		global::haxe.lang.Runtime.setField(info, "ArmorMulti", 1558471578, global::haxe.lang.Runtime.getField(attr, "ArmorMulti", 1558471578, true));
		global::haxe.lang.Runtime.setField(info, "AttackMulti", 473424241, global::haxe.lang.Runtime.getField(attr, "AttackMulti", 473424241, true));
		global::haxe.lang.Runtime.setField(info, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(attr, "Ignore", 1197288754, true));
		global::haxe.lang.Runtime.setField(info, "Crit", 748693626, global::haxe.lang.Runtime.getField(attr, "Crit", 748693626, true));
		global::haxe.lang.Runtime.setField(info, "Miss", 859143964, global::haxe.lang.Runtime.getField(attr, "Miss", 859143964, true));
		global::haxe.lang.Runtime.setField(info, "Health", 832216252, global::haxe.lang.Runtime.getField(attr, "Hp", 16168, true));
		global::haxe.lang.Runtime.setField(info, "Attack", 346320872, global::haxe.lang.Runtime.getField(attr, "Attack", 346320872, true));
		global::haxe.lang.Runtime.setField(info, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(attr, "Accuracy", 1500955225, true));
		global::haxe.lang.Runtime.setField(info, "Armor", 951656031, global::haxe.lang.Runtime.getField(attr, "Armor", 951656031, true));
		global::haxe.lang.Runtime.setField(info, "Speed", 345442151, global::haxe.lang.Runtime.getField(attr, "Speed", 345442151, true));
		global::haxe.lang.Runtime.setField(info, "Description", 1129291996, heroInfo.GetIntro());
		global::haxe.lang.Runtime.setField(info, "HeroTitleList", 1596994204, this.@heroTitleList);
		global::haxe.lang.Runtime.setField(info, "StarLevel", 721578034, heroInfo.getStar());
		// MaxStrengthLev is the length of the strengthening table and StrengthenLv the hero's
		// strengthenPro.
		global::Array strengthMap = heroInfo.getStengthMap();
		global::haxe.lang.Runtime.setField(info, "IsGather", 129485221, heroInfo.isLegend);
		global::haxe.lang.Runtime.setField(info, "MaxStrengthLev", 1417581496, ((int) (global::haxe.lang.Runtime.getField_f(strengthMap, "length", 520590566, true)) ));
		int currLev = heroInfo.strengthenPro;
		global::haxe.lang.Runtime.setField(info, "StrengthenLv", 1698249332, currLev);
		global::haxe.lang.Runtime.setField(info, "ProId", 1539126600, heroInfo.prototypeId);
		// Text 983 has $X$ and $Y$ placeholders replaced by the current and maximum level.
		// Example: level 3 of 10 puts 3 and 10 into it.
		global::haxe.lang.Runtime.setField(info, "StrengthenShowText", 854472628, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(856), global::HxTEXT.OneString(983).Replace("$X$", global::Std.@string(currLev)).Replace("$Y$", global::Std.@string(((int) (global::haxe.lang.Runtime.getField_f(strengthMap, "length", 520590566, true)) )))));
		// Pairs of strengthening-entry key and display label; only keys present in the chosen
		// entry produce text.
		global::Array<object> nameArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(817)}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(818)}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(819)}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(820)})});
		object currValue;
		global::System.String showtext = global::System.String.Empty;
		object a_sbsbtp;
		// Level 0 reads entry 0 only to learn which keys exist and shows "+0"; level n reads entry
		// n − 1 and shows its values. Example: level 2 reads strengthMap[1], and a healthMulti of
		// 15 shows "+15".
		if (currLev == 0)
		{
			a_sbsbtp = strengthMap[currLev];
		}
		else
		{
			a_sbsbtp = strengthMap[currLev - 1];
		}
		
		{
			int _g = 0;
			int _g1 = nameArr.length;
			while (( _g < _g1 ))
			{
				int i = _g++;
				// Reflect.field returns null for a missing key, which skips that attribute.
				currValue = global::Reflect.field(a_sbsbtp, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (nameArr[i]) ).cast<object>()) )[0]));
				if (currValue != null)
				{
					// The [000000] and [00ff00] tags colour the label and the value; the runs of
					// spaces keep the columns apart.
					if (currLev == 0)
					{
						showtext = global::haxe.lang.Runtime.concat(showtext, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (nameArr[i]) ).cast<object>()) )[1])), "     [00ff00]+0          "));
					}
					else
					{
						showtext = global::haxe.lang.Runtime.concat(showtext, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (nameArr[i]) ).cast<object>()) )[1])), "     [00ff00]+"), global::Std.@string(currValue)), "          "));
					}
					
				}
				
			}
			
		}
		
		global::haxe.lang.Runtime.setField(info, "StrengthenEffect", 1051292539, showtext);
		// The view lists the hero's own skill and the fixed skill "A:099" side by side, in that
		// order, in every skill array.
		global::HxSkill skill1 = global::HxSkillManager.instance().getSkillById(heroInfo.getSkillId(default(global::haxe.lang.Null<bool>)));
		global::HxSkill skill2 = global::HxSkillManager.instance().getSkillById("A:099");
		global::haxe.lang.Runtime.setField(info, "SkillId", 7160748, new global::Array<object>(new object[]{heroInfo.getSkillName(), skill2.name()}));
		global::haxe.lang.Runtime.setField(info, "SkillTargetMap", 1164909594, new global::Array<object>(new object[]{skill1.getSkillTargetMap(), skill2.getSkillTargetMap()}));
		global::haxe.lang.Runtime.setField(info, "SkillMap", 1597045163, new global::Array<object>(new object[]{skill1.getSkillMap(), skill2.getSkillMap()}));
		global::haxe.lang.Runtime.setField(info, "SkillDescripts", 5581558, new global::Array<object>(new object[]{skill1.description(), skill2.description()}));
		global::haxe.lang.Runtime.setField(info, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill1.targetDescription(), skill2.targetDescription()}));
		// Both grey flags start true: star 0 keeps both, star 1 clears only SkillGrey, and star 2
		// or more clears both.
		global::haxe.lang.Runtime.setField(info, "SkillGrey", 1740575088, true);
		global::haxe.lang.Runtime.setField(info, "CejiGrey", 1717035008, true);
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(info, "StarLevel", 721578034, true), 1))
		{
			global::haxe.lang.Runtime.setField(info, "SkillGrey", 1740575088, false);
		}
		else if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(info, "StarLevel", 721578034, true), 2) >= 0)
		{
			global::haxe.lang.Runtime.setField(info, "CejiGrey", 1717035008, false);
			global::haxe.lang.Runtime.setField(info, "SkillGrey", 1740575088, false);
		}
		
		return info;
	}
	
	
	/// <summary>
	/// Builds the Refresh payload: hero info for the selected slot, or for curHeroId when the slot
	/// is not valid, plus copper, geste, gold and total fight power from the role user.
	/// </summary>
	public virtual object peoplePropertyRefresh()
	{
		global::Hx_Hero_Hero currentHero = default(global::Hx_Hero_Hero);
		// Same selection rule as getHerosSample, using the static selectedIndex.
		if (( global::HxPeopleProperty.selectedIndex != 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) ), global::HxPeopleProperty.selectedIndex) >= 0 ))
		{
			currentHero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) );
		}
		else if (! global::System.String.Equals(this.@curHeroId, default(global::System.String)))
		{
			currentHero = global::Hx_Hero_HeroManager.instance().getHeroById(this.@curHeroId);
		}
		
		global::HxRoleUser user = global::HxRoleUser.instance();
		// No index is passed, so the selection is not changed by this call.
		object userInfo = this.getHeroInfo(currentHero, default(global::haxe.lang.Null<int>));
		global::haxe.lang.Runtime.setField(userInfo, "Copper", 2109786937, user.getcopper());
		global::haxe.lang.Runtime.setField(userInfo, "Geste", 613246246, user.getGeste());
		global::haxe.lang.Runtime.setField(userInfo, "Gold", 792903360, user.getgold());
		global::haxe.lang.Runtime.setField(userInfo, "FightPower", 1016240181, user.getSumFightPower(default(global::haxe.lang.Null<bool>)));
		return userInfo;
	}
	
	
	/// <summary>
	/// Builds the six-entry equipment view for the 0-based lineup index. It reads equip slots 1 to
	/// 6 (slot 0 is not read) and writes them to display positions through exchangeArr; empty slots
	/// become empty objects.
	/// </summary>
	public virtual global::Array getEquipList(int index)
	{
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		hero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[index]) );
		global::Array equipInfo = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
		// Mapping from equip slot i to display position exchangeArr[i − 1]: slot 1→1, 2→3, 3→2,
		// 4→5, 5→4, 6→0. indexArr in init is its inverse and is used when a displayed equip is
		// clicked.
		global::Array<int> exchangeArr = new global::Array<int>(new int[]{1, 3, 2, 5, 4, 0});
		object tempequip;
		global::Hx_Equip tempEquip;
		global::Array equipList = hero.hmodel.equipList();
		{
			// Runs i from 1 to 6 inclusive.
			int _g1 = 1;
			while (( _g1 < 7 ))
			{
				int i = _g1++;
				tempequip = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// throwErrors is false, so a slot without an id reads as null and gets an empty
				// object instead of an exception.
				if (global::haxe.lang.Runtime.getField(equipList[i], "id", 23515, false) != null)
				{
					tempEquip = ((global::Hx_Equip) (hero.hmodel.equipList()[i]) );
					global::haxe.lang.Runtime.setField(tempequip, "Id", 16379, tempEquip.id);
					global::haxe.lang.Runtime.setField(tempequip, "Level", 93357412, tempEquip.strenthLevel);
					// IsSuccess and IsDeify split on whether strenthLevel exceeds maxForceLevel,
					// so exactly one of them is true.
					global::haxe.lang.Runtime.setField(tempequip, "IsSuccess", 1579123417, ( tempEquip.strenthLevel <= tempEquip.maxForceLevel() ));
					global::haxe.lang.Runtime.setField(tempequip, "IsDeify", 1090216113, ( tempEquip.strenthLevel > tempEquip.maxForceLevel() ));
					global::haxe.lang.Runtime.setField(tempequip, "Head", 803493184, tempEquip.getPoint());
					global::haxe.lang.Runtime.setField(tempequip, "Combine", 1199526495, tempEquip.CombineAble());
					// Whether the equip has a gem is asked from HxGemPanel by equip id.
					global::haxe.lang.Runtime.setField(tempequip, "EquipGem", 1285843935, global::HxGemPanel.instance().equipHasGem(tempEquip.id));
				}
				
				// Every one of the six display positions is written once, because exchangeArr is a
				// permutation of 0 to 5.
				equipInfo[exchangeArr[i - 1]] = tempequip;
			}
			
		}
		
		return equipInfo;
	}
	
	
	/// <summary>
	/// Builds the Init payload for the property panel: purse values, total and single-hero fight
	/// power, the selected slot, hero info, the equipment list and TypeArr. selectedIndex must
	/// point at a real lineup slot, because it is indexed directly.
	/// </summary>
	public virtual object peoplePropertyInit()
	{
		global::HxRoleUser user = global::HxRoleUser.instance();
		object rampageLvUpParam = null;
		int copper = user.getcopper();
		int geste = user.getGeste();
		int gold = user.getgold();
		int fightpower = user.getSumFightPower(default(global::haxe.lang.Null<bool>));
		// Single-hero fight power is asked for with the 0-based index selectedIndex − 1.
		int singlePQ = user.getSingleFightPower(global::HxPeopleProperty.selectedIndex - 1, default(global::haxe.lang.Null<bool>));
		// StrengthenLevel is sent as an array of five zeros.
		rampageLvUpParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{2089879514}), new global::Array<object>(new object[]{new global::Array<int>(new int[5])}), new global::Array<int>(new int[]{344997949, 613246246, 792903360, 1016240181, 2085013143, 2109786937}), new global::Array<double>(new double[]{singlePQ, geste, gold, fightpower, global::HxPeopleProperty.selectedIndex, copper}));
		// Hero info is built without an index, so the selection stays as it is.
		global::haxe.lang.Runtime.setField(rampageLvUpParam, "HeroInfo", 753261992, this.getHeroInfo(((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) ), default(global::haxe.lang.Null<int>)));
		global::haxe.lang.Runtime.setField(rampageLvUpParam, "EquipList", 1183520526, this.getEquipList(global::HxPeopleProperty.selectedIndex - 1));
		global::haxe.lang.Runtime.setField(rampageLvUpParam, "TypeList", 238017624, this.@TypeArr);
		return rampageLvUpParam;
	}
	
	
	/// <summary>
	/// Opens the property panel on the hero with id Id from a task. NonSelected "Task" routes a
	/// later star-up reply to the tattoo wear window or the property panel, and curHeroId is kept
	/// as the fallback hero.
	/// </summary>
	public virtual void StarUpOpenPanel(global::System.String Id)
	{
		this.@NonSelected = "Task";
		// The 0-based position in the full lineup becomes the 1-based slot. Example: a hero at
		// position 2 gives selectedIndex 3.
		global::HxPeopleProperty.selectedIndex = global::HxArraySort.GetArrayIndex(global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>)), Id, "id") + 1;
		this.@curHeroId = Id;
		this.MenuOpen(new global::haxe.lang.Null<int>(global::HxPeopleProperty.selectedIndex, true));
	}
	
	
	/// <summary>
	/// Opens the property window, but only when the user menu is open and heroes are unlocked;
	/// otherwise notice 41 is shown. A missing selection becomes 0 and is applied, while -1 keeps
	/// the current one.
	/// </summary>
	public virtual void MenuOpen(global::haxe.lang.Null<int> __temp_selec251)
	{
		int selected = ( (! __temp_selec251.hasValue) ? ( 0 ) : (__temp_selec251.@value) );
		// When CheckOpen fails, the method does nothing and shows no notice.
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_USER, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
		{
			if (global::HxMainMenu.heroOpen)
			{
				// Both GuildSelect and the static selectedIndex take the new value.
				if (selected != - 1)
				{
					this.@GuildSelect = global::HxPeopleProperty.selectedIndex = selected;
				}
				
				// Both window ids are set to 1; D_CodeQualityUp only routes to the tattoo pack
				// when this controller's id is 2.
				global::HxGatherHero.instance().SetWinId(1);
				this.SetWinId(1);
				// The create call gets this controller and the window id WIN_PeopleProperty.
				object createParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_PeopleProperty}));
				global::HxCreate.Create(createParam, default(global::haxe.lang.Null<bool>));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
			}
			
		}
		
	}
	
	
	public virtual int GetWinId()
	{
		return this.@winId;
	}
	
	
	/// <summary>
	/// A value of 2 is what sends D_CodeQualityUp's refresh to the tattoo pack.
	/// </summary>
	public virtual void SetWinId(int id)
	{
		this.@winId = id;
	}
	
	
	/// <summary>
	/// Fills the window after creation. With a non-empty lineup it emits the LEFT sample, which
	/// also sets selectedIndex, then the Init payload, and resets the type flags. In every case it
	/// clears curHeroId, leaves title mode and emits SHOW.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		// With an empty lineup only SHOW is emitted and the type flags are not reset.
		if (((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) ) != 0)
		{
			object heroSample = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(global::HxPeopleProperty.selectedIndex, true), this.@LineUpHeros, this.@curHeroId);
			this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), heroSample);
			this.peoplePropertyOut(new global::haxe.lang.Null<int>(1, true), this.peoplePropertyInit());
			this.@TypeMain = false;
			this.@TypeArr = new global::Array<bool>(new bool[]{false, false, false, false, false, false});
		}
		
		// curHeroId is cleared only after getHerosSample has used it as a fallback, so the order
		// of these steps matters.
		this.@curHeroId = default(global::System.String);
		this.@inTitleInterface = false;
		this.leftClickOut(new global::haxe.lang.Null<int>(this.SHOW, true), null);
	}
	
	
	/// <summary>
	/// Reloads the lineup and selects slot 1 by sending a LEFT sample built for slot 1.
	/// </summary>
	public virtual void initPeopleInfo()
	{
		this.InitHeros();
		object heroSample = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(1, true), this.@LineUpHeros, default(global::System.String));
		this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), heroSample);
	}
	
	
	/// <summary>
	/// Reloads the lineup and rebuilds the left list and Init payload. -1 keeps the current slot,
	/// -2 selects the last slot, and any other value is used as the slot directly. Example: with 5
	/// heroes, -2 selects 5.
	/// </summary>
	public virtual void refreshPeopleProperty(global::haxe.lang.Null<int> __temp__selectedIndex252)
	{
		int _selectedIndex = ( (! __temp__selectedIndex252.hasValue) ? ( - 1 ) : (__temp__selectedIndex252.@value) );
		this.InitHeros();
		if (_selectedIndex != - 1)
		{
			global::HxPeopleProperty.selectedIndex = _selectedIndex;
		}
		
		// -2 was stored just above and is replaced here with the lineup length.
		if (_selectedIndex == - 2)
		{
			global::HxPeopleProperty.selectedIndex = ((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) );
		}
		
		object heroSample = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(global::HxPeopleProperty.selectedIndex, true), this.@LineUpHeros, default(global::System.String));
		this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), heroSample);
		this.peoplePropertyOut(new global::haxe.lang.Null<int>(1, true), this.peoplePropertyInit());
	}
	
	
	/// <summary>
	/// Handles the reply to the ACTIVITE_HEROTITLE request. Code 0 stores the activated titles,
	/// marks each user title as shown or not, shows notice 780 and re-emits the centre view. Codes
	/// -1, -2 and -3 give notices; other codes do nothing.
	/// </summary>
	public virtual void DactiviteHeroTitle(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		// The loading lock from activiteHeroTitle is released first, on every code.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::Array tempList = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			this.setHeroTitleList(tempList);
			{
				int _g = 0;
				// Each user title is reset to Show 0 and set to 1 when its Id appears in the
				// reply. Example: titles A, B, C with reply [B] give 0, 1, 0.
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.@userTitleList, "length", 520590566, true)) );
				while (( _g < _g1 ))
				{
					int i = _g++;
					global::haxe.lang.Runtime.setField(this.@userTitleList[i], "Show", 925630749, 0);
					{
						int _g2 = 0;
						while (( global::haxe.lang.Runtime.compare(_g2, ((int) (global::haxe.lang.Runtime.getField_f(tempList, "length", 520590566, true)) )) < 0 ))
						{
							object ids = tempList[_g2];
							_g2++;
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.@userTitleList[i], "Id", 16379, true), global::haxe.lang.Runtime.getField(ids, "id", 23515, true)))
							{
								global::haxe.lang.Runtime.setField(this.@userTitleList[i], "Show", 925630749, 1);
							}
							
						}
						
					}
					
				}
				
			}
			
			global::HxMessageManager.Notice(global::HxTEXT.OneString(780), default(global::haxe.lang.Null<int>));
			// The centre view is rebuilt with getHerosAttr, so the new title list reaches it
			// through heroTitleList.
			this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), this.getHerosAttr(this.@curHeroId, new global::haxe.lang.Null<int>(global::HxPeopleProperty.selectedIndex, true)));
		}
		else
		{
			// Codes -1, -2 and -3 map to notices 773, 129 and 927.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, - 1))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(773), default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(code, - 2))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(129), default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(code, - 3))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(927), default(global::haxe.lang.Null<int>));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns the progress text for a title condition, read from current by the condition's type
	/// key. A null current returns an empty string.
	/// </summary>
	public virtual global::System.String getCondition(object current, object cond)
	{
		if (current == null)
		{
			return global::System.String.Empty;
		}
		
		global::System.String str = global::System.String.Empty;
		object type = global::haxe.lang.Runtime.getField(cond, "type", 1292432058, true);
		// "GET_SUIT" and "PASS_STAGE" conditions show no progress count.
		if (( global::haxe.lang.Runtime.eq(type, "GET_SUIT") || global::haxe.lang.Runtime.eq(type, "PASS_STAGE") ))
		{
			str = global::System.String.Empty;
		}
		else
		{
			// Example: type key K with current.K = 3 and complete 5 gives "(3/5)".
			str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("(", global::Std.@string(global::Reflect.field(current, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(cond, "type", 1292432058, true))))), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(cond, "complete", 2143813817, true))), ")");
		}
		
		return str;
	}
	
	
	/// <summary>
	/// Linear search of fightNameList for the entry whose id equals id; returns null when none
	/// matches.
	/// </summary>
	public virtual object getTitle(global::System.String id)
	{
		int i = 0;
		global::Array sence = this.@fightNameList;
		while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(sence, "length", 520590566, true)) )) < 0 ))
		{
			object current = sence[i];
			++i;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(current, "id", 23515, true), id))
			{
				return current;
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Handles the reply to INIT_HEROTITLE. Code 0 rebuilds both title lists from scratch, sets
	/// title mode, and emits the user list as page 1 together with the role hero's model. Any other
	/// code shows notice 594.
	/// </summary>
	public virtual void DinitHeroTitle(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// Title mode lets a later "MyList" click reuse userTitleList instead of sending a new
			// request.
			this.@inTitleInterface = true;
			global::Array userInfo = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userInfo", 142637145, true)) );
			global::Array allInfo = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "allInfo", 1342702127, true)) );
			// Both lists start empty on each reply, so older entries never remain.
			this.@userTitleList = new global::Array<object>(new object[]{});
			this.@allTitleList = new global::Array<object>(new object[]{});
			object user;
			object details;
			{
				int _g = 0;
				while (( global::haxe.lang.Runtime.compare(_g, ((int) (global::haxe.lang.Runtime.getField_f(userInfo, "length", 520590566, true)) )) < 0 ))
				{
					object current = userInfo[_g];
					_g++;
					user = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(user, "Id", 16379, global::haxe.lang.Runtime.getField(current, "id", 23515, true));
					// Show takes the server's isactivated value; DactiviteHeroTitle later
					// overwrites it with 0 or 1.
					global::haxe.lang.Runtime.setField(user, "Show", 925630749, global::haxe.lang.Runtime.getField(current, "isactivated", 1301936167, true));
					details = this.getTitle(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(current, "id", 23515, true)));
					global::haxe.lang.Runtime.setField(user, "Title", 594052472, global::haxe.lang.Runtime.getField(details, "name", 1224700491, true));
					// The title's point field is a JSON string and is parsed into an object for
					// the picture.
					global::haxe.lang.Runtime.setField(user, "Pic", 4001834, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(details, "point", 1183822928, true))));
					global::haxe.lang.Runtime.setField(user, "Required", 202657151, global::haxe.lang.Runtime.getField(details, "desc", 1114005073, true));
					global::haxe.lang.Runtime.callField(this.@userTitleList, "push", 1247875546, new global::Array<object>(new object[]{user}));
				}
				
			}
			
			{
				int _g1 = 0;
				while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(allInfo, "length", 520590566, true)) )) < 0 ))
				{
					object current1 = allInfo[_g1];
					_g1++;
					user = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(user, "Id", 16379, global::haxe.lang.Runtime.getField(current1, "id", 23515, true));
					// AlreadyGet takes the server's state value for each title.
					global::haxe.lang.Runtime.setField(user, "AlreadyGet", 1578136574, global::haxe.lang.Runtime.getField(current1, "state", 67859985, true));
					details = this.getTitle(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(current1, "id", 23515, true)));
					global::haxe.lang.Runtime.setField(user, "Title", 594052472, global::haxe.lang.Runtime.getField(details, "name", 1224700491, true));
					global::haxe.lang.Runtime.setField(user, "Pic", 4001834, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(details, "point", 1183822928, true))));
					// Required for the full list is the description followed by the progress from
					// getCondition, for example the description plus "(3/5)".
					global::haxe.lang.Runtime.setField(user, "Required", 202657151, global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(details, "desc", 1114005073, true)), this.getCondition(global::haxe.lang.Runtime.getField(current1, "conditionsVo", 1328502737, true), global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(details, "conditions", 825785976, true))))));
					global::haxe.lang.Runtime.callField(this.@allTitleList, "push", 1247875546, new global::Array<object>(new object[]{user}));
				}
				
			}
			
			// Page 1 is the MyList branch of titleOut.
			global::haxe.lang.Null<int> page = new global::haxe.lang.Null<int>(1, true);
			object allData = null;
			global::System.String roleModel = global::Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getModel();
			allData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{939689515, 1124674164}), new global::Array<object>(new object[]{this.@userTitleList, roleModel}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.titleOut(page, allData);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(594), default(global::haxe.lang.Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Turns a "|"-separated id string into JSON array text. Example: "a|b" becomes ["a","b"], and
	/// an empty string becomes [].
	/// </summary>
	public virtual global::System.String getJsonString(global::System.String str)
	{
		if (global::System.String.Equals(str, global::System.String.Empty))
		{
			return "[]";
		}
		
		// Each "|" is replaced by "," with quotes, and the whole is wrapped in [" and "].
		global::System.String temp = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[\"", str.Replace("|", "\",\"")), "\"]");
		return temp;
	}
	
	
	/// <summary>
	/// Sends the title activation request; ids must already be JSON array text, as getJsonString
	/// produces.
	/// </summary>
	public virtual void activiteHeroTitle(global::System.String ids)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage messObj = new global::HxMessage();
		messObj.code = global::HxMessageCode.ACTIVITE_HEROTITLE;
		// Example body: {"ids":["a","b"]}.
		messObj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"ids\":", ids), "}");
		global::HxMessageManager.instance().sendMessage(messObj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests the title data with no payload; DinitHeroTitle handles the reply and releases the
	/// lock registered here.
	/// </summary>
	public virtual void initHeroTitle()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage messObj = new global::HxMessage();
		messObj.code = global::HxMessageCode.INIT_HEROTITLE;
		global::HxMessageManager.instance().sendMessage(messObj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Replaces heroTitleList with the point of each activated title, and asks for the fight-name
	/// table if it has not been received yet.
	/// </summary>
	public virtual void setHeroTitleList(global::Array tempList)
	{
		this.@heroTitleList = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			while (( global::haxe.lang.Runtime.compare(_g, ((int) (global::haxe.lang.Runtime.getField_f(tempList, "length", 520590566, true)) )) < 0 ))
			{
				object detail = tempList[_g];
				_g++;
				// Only the point values are kept, not the whole entries.
				global::haxe.lang.Runtime.callField(this.@heroTitleList, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(detail, "point", 1183822928, true)}));
			}
			
		}
		
		// fightNameList is set only by DataReady or by a dynamic write.
		if (this.@fightNameList == default(global::Array))
		{
			global::HxDataManager.instance().loadFightNameSample();
		}
		
	}
	
	
	/// <summary>
	/// Re-emits the HeroInfo view (mark 3) for the selected slot.
	/// </summary>
	public virtual void refreshHeroInfo()
	{
		this.peoplePropertyOut(new global::haxe.lang.Null<int>(3, true), this.getHeroInfo(((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) ), default(global::haxe.lang.Null<int>)));
	}
	
	
	/// <summary>
	/// Emits a title list page: mark 1 (the default) for MyList and mark 2 for TotalList. Other
	/// marks do nothing.
	/// </summary>
	public virtual void titleOut(global::haxe.lang.Null<int> __temp_mark253, object param)
	{
		int mark = ( (! __temp_mark253.hasValue) ? ( 1 ) : (__temp_mark253.@value) );
		// Both pages use event_out_asyn with EventFrom "HxPeoplePropertyTitleList", the same key
		// names that event_in reads.
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyTitleList", "PeopleProperty", "click", param, "MyList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyTitleList", "PeopleProperty", "click", param, "TotalList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Entry point for UI events. It dispatches on EventNode ("PersonQualityLvUp", "HeroStarUp",
	/// "PeopleProperty"), then on EventFrom, then on EventThingsName; anything that matches none of
	/// them is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PersonQualityLvUp"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPersonQualityUp"))
			{
				// "Explain" shows the tip for the bag item whose proto id is EventParam.
				if (global::haxe.lang.Runtime.eq("Explain", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					global::HxDes.CreateTips(global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))), default(global::haxe.lang.Null<int>), null);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISystemPromt"))
			{
				if (global::haxe.lang.Runtime.eq("Money", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					// "Money" from the system prompt resets the stored gold shortfall to 0.
					this.@GoldCoost = 0;
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPersonQualityLvUp") && global::haxe.lang.Runtime.eq("QualityLvUp", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
			{
				// QualityAble is false while a quality request is waiting for its reply, so
				// repeated clicks are ignored.
				if (! this.@QualityAble)
				{
					return;
				}
				
				// The toggles are kept so the protect and stone samples show the same state.
				this.@ProtectBtn = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true)) );
				this.@DrugBtn = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true)) );
				global::Hx_Goods_Goods good = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
				// Order of checks: protect requested but none held gives tip 210; otherwise, with
				// no stone held and gold buying on, gold is compared to the stone price; with gold
				// buying off, tip 211 is shown; with a stone held, the request is sent.
				if (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true)) ) && ( good.getAmount() < 1 ))
				{
					this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(210), good.getDes_from_where()}));
				}
				else
				{
					global::Hx_Goods_Goods tempDrug = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(global::Hx_Hero_HeroManager.instance().getRoleHero().getQuality()))) );
					// The stone checked is the one for the role hero's quality, the hero that
					// D_CodeQualityUp upgrades.
					if (tempDrug.getAmount() < 1)
					{
						if (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true)) ))
						{
							if (global::HxRoleUser.instance().getgold() < tempDrug.getGoldBuyPrice())
							{
								// The shortfall is kept in GoldCoost. Example: price 50 with gold
								// 30 stores 20 before the gold message and the charge window.
								this.@GoldCoost = tempDrug.getGoldBuyPrice() - global::HxRoleUser.instance().getgold();
								this.QualityUpOut(new global::haxe.lang.Null<int>(5, true), global::HxTEXT.OneString(130));
								global::HxCharge.CallCharge();
							}
							else
							{
								this.sendCodeQualityUp(_v);
							}
							
						}
						else
						{
							this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(211), tempDrug.getDes_from_where()}));
						}
						
					}
					else
					{
						this.sendCodeQualityUp(_v);
					}
					
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "HeroStarUp"))
		{
			// Only the star-up window's own events are handled here.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStarUp"))
			{
				object EventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// "StarUpHide" only hides the window; "StarUpClick" goes to sendCodeStarUp, which
				// does its own gold checks.
				if (global::haxe.lang.Runtime.eq(EventName, "StarUpHide"))
				{
					this.StarUpOut(new global::haxe.lang.Null<int>(4, true), false);
				}
				else if (global::haxe.lang.Runtime.eq(EventName, "StarUpClick"))
				{
					this.sendCodeStarUp(_v);
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PeopleProperty"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyHide"))
			{
				// Hiding the panel also clears NonSelected and sets GuildSelect back to -1.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), null);
					this.@NonSelected = global::System.String.Empty;
					this.@GuildSelect = - 1;
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyPeople"))
			{
				// A click on the slot that is already selected does nothing.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click") && ! global::haxe.lang.Runtime.eq(global::HxPeopleProperty.selectedIndex, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)))
				{
					this.@NonSelected = global::System.String.Empty;
					// Only slots 1 to the lineup length are accepted. Example: with 4 heroes, 0
					// and 5 are ignored.
					if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((int) (global::haxe.lang.Runtime.getField_f(this.@LineUpHeros, "length", 520590566, true)) )) <= 0 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 0) > 0 ))
					{
						global::HxPeopleProperty.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						object heroSample = global::HxPeopleProperty.getHerosSample(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), this.@LineUpHeros, default(global::System.String));
						this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), heroSample);
						this.peoplePropertyOut(new global::haxe.lang.Null<int>(1, true), this.peoplePropertyInit());
					}
					
				}
				else if (global::haxe.lang.Runtime.eq("heroInfo", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					// The slot is stored as given, and getHeroInfo then reads LineUpHeros at that
					// slot minus one.
					global::HxPeopleProperty.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					this.peoplePropertyOut(new global::haxe.lang.Null<int>(3, true), this.getHeroInfo(((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) ), default(global::haxe.lang.Null<int>)));
				}
				else if (global::haxe.lang.Runtime.eq("equipInfo", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					global::Hx_Hero_Hero secletNextHero = default(global::Hx_Hero_Hero);
					// EventParam is a display position, and indexArr maps it back to the equip
					// slot. Example: position 0 is equip slot 6.
					secletNextHero = ((global::Hx_Hero_Hero) (this.@LineUpHeros[global::HxPeopleProperty.selectedIndex - 1]) );
					int equipIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					// A null entry at that slot gives notice 982 instead of the item view.
					global::Hx_Equip detailEquip = ((global::Hx_Equip) (secletNextHero.hmodel.equipList()[this.@indexArr[equipIndex]]) );
					if (detailEquip != default(global::Hx_Equip))
					{
						// bagGoodSample is on only around the getGoodsSample call and is turned
						// off again right after it.
						global::HxBagControl.instance().bagGoodSample = true;
						global::HxBag.instance().bagOperatOut(new global::haxe.lang.Null<int>(1, true), global::HxBagControl.instance().getGoodsSample(detailEquip, new global::haxe.lang.Null<int>(equipIndex, true), "on"));
						global::HxBagControl.instance().bagGoodSample = false;
						global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), new global::haxe.lang.Null<int>(global::HxGuideCondition.EQUIP_INFO, true));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(982), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq("WearTattoo", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					// Opens the tattoo wear window only when tattoos are unlocked for the current
					// task.
					if (global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_TATTOO, default(global::haxe.lang.Null<bool>)))
					{
						// A null EventParam selects slot 1.
						if (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) == null)
						{
							global::HxPeopleProperty.selectedIndex = 1;
						}
						else
						{
							global::HxPeopleProperty.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						}
						
						global::HxTatooPack.instance().OpenTattooWear(new global::haxe.lang.Null<int>(global::HxPeopleProperty.selectedIndex, true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq("OneKeyEquip", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
				{
					// The hero's fight power before the request is stored in
					// HxBagControl.fightTemp.
					global::HxBagControl.instance().fightTemp = global::HxRoleUser.instance().getSingleFightPower(global::HxPeopleProperty.selectedIndex - 1, default(global::haxe.lang.Null<bool>));
					this.sendCodeKeyEquip();
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyCenter"))
			{
				// "QualityUpClick" sends the quality sample (GetAllInfo) and then Show.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "QualityUpClick"))
				{
					this.QualityUpOut(new global::haxe.lang.Null<int>(1, true), this.getQualityInitsample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
					this.QualityUpOut(new global::haxe.lang.Null<int>(3, true), null);
					global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyRight"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "StarUpClick"))
				{
					// NonSelected is passed as the type, so CallStarUpWindow keeps whatever origin
					// was set, and only a null type becomes "Gather".
					this.CallStarUpWindow(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), this.@NonSelected);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyTitleList"))
			{
				object temp = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// "MyList" reuses the cached list while in title mode, and otherwise requests the
				// data again through initHeroTitle.
				if (global::haxe.lang.Runtime.eq(temp, "MyList"))
				{
					if (this.@inTitleInterface)
					{
						global::haxe.lang.Null<int> page = new global::haxe.lang.Null<int>(1, true);
						object allData = null;
						global::System.String roleModel = global::Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getModel();
						allData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{939689515, 1124674164}), new global::Array<object>(new object[]{this.@userTitleList, roleModel}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						this.titleOut(page, allData);
					}
					else
					{
						// The list then arrives through DinitHeroTitle.
						this.initHeroTitle();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(temp, "TotalList"))
				{
					// "TotalList" sends the list from the last DinitHeroTitle reply.
					this.titleOut(new global::haxe.lang.Null<int>(2, true), this.@allTitleList);
				}
				else if (global::haxe.lang.Runtime.eq(temp, "Commit"))
				{
					// EventParam is a "|"-separated id string, which getJsonString turns into
					// JSON.
					this.activiteHeroTitle(this.getJsonString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
				}
				else if (global::haxe.lang.Runtime.eq(temp, "Hide"))
				{
					// Leaving title mode makes the next "MyList" click fetch the data again.
					this.@inTitleInterface = false;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends an event to the star-up window; mark defaults to 1. 1 StarUpInit and 2 StarUpClick go
	/// through event_out_asyn; 3 StarUpShow, 4 StarUpHide and 5 StarUpSuccess go through event_out.
	/// Other marks do nothing.
	/// </summary>
	public virtual void StarUpOut(global::haxe.lang.Null<int> __temp_mark254, object param)
	{
		int mark = ( (! __temp_mark254.hasValue) ? ( 1 ) : (__temp_mark254.@value) );
		// Every case sends EventFrom "HxStarUp" and EventNode "HeroStarUp" and differs only in
		// EventThingsName.
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpClick"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpSuccess"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends an event to the quality panel; mark defaults to 1. 1 GetAllInfo and 2 QualityLvUp
	/// carry the sample; 3 Show and 4 Hide carry null; 5 MsgGold and 6 Msg go to the upgrade-tip
	/// window.
	/// </summary>
	public virtual void QualityUpOut(global::haxe.lang.Null<int> __temp_mark255, object param)
	{
		int mark = ( (! __temp_mark255.hasValue) ? ( 1 ) : (__temp_mark255.@value) );
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQualityLvUp", "PersonQualityLvUp", "click", param, "GetAllInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQualityLvUp", "PersonQualityLvUp", "click", param, "QualityLvUp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				// Marks 3 and 4 ignore param and always send null.
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQuality", "PersonQualityLvUp", "click", null, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQuality", "PersonQualityLvUp", "click", null, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxQualityUpgradeTip", "PersonQualityLvUp", "click", param, "MsgGold"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxQualityUpgradeTip", "PersonQualityLvUp", "click", param, "Msg"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends to the right panel: RIGHT (3) sends "Initial" and ShowEffect (6) sends "ShowEffect".
	/// The default mark 1 matches neither, so nothing is sent for it.
	/// </summary>
	public virtual void rightClickOut(global::haxe.lang.Null<int> __temp_mark256, object param)
	{
		int mark = ( (! __temp_mark256.hasValue) ? ( 1 ) : (__temp_mark256.@value) );
		int _g_3 = mark;
		// The comparisons use the instance fields, so the result depends on __hx_ctor having set
		// them.
		if (_g_3 == this.@RIGHT)
		{
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyRight", "PeopleProperty", "click", param, "Initial"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (_g_3 == this.@ShowEffect)
		{
			global::haxe.lang.Runtime.callField(this.@root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyRight", "PeopleProperty", "click", param, "ShowEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Sends to the property panel; mark defaults to 1. 1 Init, 2 Refresh, 3 HeroInfo and 4
	/// ChangeHeroInfo; the first three are followed by a guide check.
	/// </summary>
	public virtual void peoplePropertyOut(global::haxe.lang.Null<int> __temp_mark257, object param)
	{
		int mark = ( (! __temp_mark257.hasValue) ? ( 1 ) : (__temp_mark257.@value) );
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// Init checks the guide by the highest stage point reached, while Refresh and
				// HeroInfo check it by the current task id.
				global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), new global::haxe.lang.Null<int>(global::HxGuideCondition.PEOPLE_PROPERTY, true));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "Refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "HeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "ChangeHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends "HeroClick" only for CENTER (2); the default mark 1 sends nothing.
	/// </summary>
	public virtual void centerClickOut(global::haxe.lang.Null<int> __temp_mark258, object param)
	{
		int mark = ( (! __temp_mark258.hasValue) ? ( 1 ) : (__temp_mark258.@value) );
		int _g_3 = mark;
		// Same field-based comparison as rightClickOut.
		if (_g_3 == this.@CENTER)
		{
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyCenter", "PeopleProperty", "click", param, "HeroClick"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Sends to the left panel; mark defaults to 1, which is LEFT. LEFT and MainSence copy
	/// param.SelectedIndex into the static selection, so param must carry that key. SHOW and HIDE
	/// send null.
	/// </summary>
	public virtual void leftClickOut(global::haxe.lang.Null<int> __temp_mark259, object param)
	{
		int mark = ( (! __temp_mark259.hasValue) ? ( 1 ) : (__temp_mark259.@value) );
		int _g_3 = mark;
		if (_g_3 == this.@LEFT)
		{
			// The selection is set before the event is emitted, so handlers of the event see the
			// new slot.
			global::HxPeopleProperty.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "SelectedIndex", 2085013143, true));
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (_g_3 == this.@MainSence)
		{
			global::HxPeopleProperty.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "SelectedIndex", 2085013143, true));
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "MainSenceSelect", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (_g_3 == this.@SHOW)
		{
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", null, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (_g_3 == this.@HIDE)
		{
			// HIDE throws the attribute cache away, so the next opening recomputes every hero's
			// stats.
			this.@AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.@root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", null, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Resets the controller to a usable state: empty lineup, slot 1, toggles off, quality clicks
	/// enabled, empty cache, no guild selection, and the fixed display-to-slot table.
	/// </summary>
	public virtual void init()
	{
		this.@LineUpHeros = new global::Array<object>(new object[]{});
		global::HxPeopleProperty.selectedIndex = 1;
		this.@ProtectBtn = false;
		this.@DrugBtn = false;
		this.@QualityAble = true;
		this.@AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.@GuildSelect = - 1;
		// Display position to equip slot table: position k opens equip slot indexArr[k]; it is the
		// inverse of exchangeArr in getEquipList.
		this.@indexArr = new global::Array<int>(new int[]{6, 1, 3, 2, 5, 4});
		this.@TypeArr = new global::Array<bool>(new bool[]{false, false, false, false, false, false});
		this.@TypeMain = false;
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Writes a numeric value to a field by hash for dynamic access. Int fields truncate the double
	/// (2.9 becomes 2); root, AttrArr and QualityUse receive the value as an object and return it
	/// converted back. Unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(global::System.String field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				// root is object-typed, so it stores the double as an object.
				return global::haxe.lang.Runtime.toDouble(this.@root = @value);
			}
			
			
			case 846254087:
			{
				// The int cast truncates toward zero.
				return this.@LEFT = ((int) (@value) );
			}
			
			
			case 945672661:
			{
				return this.@CENTER = ((int) (@value) );
			}
			
			
			case 1733444540:
			{
				return this.@RIGHT = ((int) (@value) );
			}
			
			
			case 924032253:
			{
				return this.@SHOW = ((int) (@value) );
			}
			
			
			case 802094274:
			{
				return this.@HIDE = ((int) (@value) );
			}
			
			
			case 1086915470:
			{
				return this.@ShowEffect = ((int) (@value) );
			}
			
			
			case 899791397:
			{
				return this.@MainSence = ((int) (@value) );
			}
			
			
			case 590262511:
			{
				return this.@GuildSelect = ((int) (@value) );
			}
			
			
			case 840824004:
			{
				return this.@GoldCoost = ((int) (@value) );
			}
			
			
			case 1248470807:
			{
				return this.@winId = ((int) (@value) );
			}
			
			
			case 106976656:
			{
				return global::haxe.lang.Runtime.toDouble(this.@AttrArr = @value);
			}
			
			
			case 642216242:
			{
				return this.@StoneCost = ((int) (@value) );
			}
			
			
			case 222307560:
			{
				return global::haxe.lang.Runtime.toDouble(this.@QualityUse = @value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes a value to a field by hash for dynamic access. Ints and strings go through
	/// Runtime.toInt and toString, bools through a cast, and the typed arrays through
	/// cast&lt;bool&gt; or cast&lt;int&gt;. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(global::System.String field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.@root = @value;
			}
			
			
			case 846254087:
			{
				return this.@LEFT = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 945672661:
			{
				return this.@CENTER = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1733444540:
			{
				return this.@RIGHT = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 924032253:
			{
				return this.@SHOW = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 802094274:
			{
				return this.@HIDE = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1086915470:
			{
				return this.@ShowEffect = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 899791397:
			{
				return this.@MainSence = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1175378855:
			{
				// cast<bool> returns an Array<bool> view that the typed field can hold.
				return this.@TypeArr = ((global::Array<bool>) (((global::Array) (@value) ).cast<bool>()) );
			}
			
			
			case 248707123:
			{
				return this.@TypeMain = ((bool) (@value) );
			}
			
			
			case 599863594:
			{
				return this.@LineUpHeros = ((global::Array) (@value) );
			}
			
			
			case 1184223855:
			{
				return this.@indexArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
			}
			
			
			case 357801926:
			{
				return this.@inTitleInterface = ((bool) (@value) );
			}
			
			
			case 390062780:
			{
				return this.@heroTitleList = ((global::Array) (@value) );
			}
			
			
			case 1833131577:
			{
				return this.@fightNameList = ((global::Array) (@value) );
			}
			
			
			case 1945715893:
			{
				return this.@allTitleList = ((global::Array) (@value) );
			}
			
			
			case 1880241739:
			{
				return this.@userTitleList = ((global::Array) (@value) );
			}
			
			
			case 590262511:
			{
				return this.@GuildSelect = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 840824004:
			{
				return this.@GoldCoost = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 2027029525:
			{
				return this.@curHeroId = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 1248470807:
			{
				return this.@winId = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 106976656:
			{
				return this.@AttrArr = @value;
			}
			
			
			case 642216242:
			{
				return this.@StoneCost = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1988580845:
			{
				return this.@curStarId = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 39114613:
			{
				return this.@StarUse = ((bool) (@value) );
			}
			
			
			case 1390980200:
			{
				return this.@NonSelected = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 2107310553:
			{
				return this.@QualityAble = ((bool) (@value) );
			}
			
			
			case 222307560:
			{
				return this.@QualityUse = @value;
			}
			
			
			case 1061011916:
			{
				return this.@ProtectGood = ((global::Hx_Goods_Goods) (@value) );
			}
			
			
			case 1526045869:
			{
				return this.@ProtectBtn = ((bool) (@value) );
			}
			
			
			case 1116471484:
			{
				return this.@DrugBtn = ((bool) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads a field by hash for dynamic access. Data fields are returned as they are, and methods
	/// as a Closure bound to this, which __hx_invokeField can call later. Unknown hashes go to the
	/// base class.
	/// </summary>
	public override object __hx_getField(global::System.String field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				// A Closure keeps the target object, the name and the hash, so a later call
				// reaches this same instance.
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.@root;
			}
			
			
			case 846254087:
			{
				return this.@LEFT;
			}
			
			
			case 945672661:
			{
				return this.@CENTER;
			}
			
			
			case 1733444540:
			{
				return this.@RIGHT;
			}
			
			
			case 924032253:
			{
				return this.@SHOW;
			}
			
			
			case 802094274:
			{
				return this.@HIDE;
			}
			
			
			case 1086915470:
			{
				return this.@ShowEffect;
			}
			
			
			case 899791397:
			{
				return this.@MainSence;
			}
			
			
			case 1175378855:
			{
				return this.@TypeArr;
			}
			
			
			case 248707123:
			{
				return this.@TypeMain;
			}
			
			
			case 599863594:
			{
				return this.@LineUpHeros;
			}
			
			
			case 1184223855:
			{
				return this.@indexArr;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 233725005:
			{
				return new global::haxe.lang.Closure(this, "leftClickOut", 233725005);
			}
			
			
			case 104921115:
			{
				return new global::haxe.lang.Closure(this, "centerClickOut", 104921115);
			}
			
			
			case 2115556650:
			{
				return new global::haxe.lang.Closure(this, "peoplePropertyOut", 2115556650);
			}
			
			
			case 1522122018:
			{
				return new global::haxe.lang.Closure(this, "rightClickOut", 1522122018);
			}
			
			
			case 1999978452:
			{
				return new global::haxe.lang.Closure(this, "QualityUpOut", 1999978452);
			}
			
			
			case 1623551905:
			{
				return new global::haxe.lang.Closure(this, "StarUpOut", 1623551905);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1289015766:
			{
				return new global::haxe.lang.Closure(this, "titleOut", 1289015766);
			}
			
			
			case 1351387779:
			{
				return new global::haxe.lang.Closure(this, "refreshHeroInfo", 1351387779);
			}
			
			
			case 357801926:
			{
				return this.@inTitleInterface;
			}
			
			
			case 390062780:
			{
				return this.@heroTitleList;
			}
			
			
			case 1833131577:
			{
				return this.@fightNameList;
			}
			
			
			case 1945715893:
			{
				return this.@allTitleList;
			}
			
			
			case 1880241739:
			{
				return this.@userTitleList;
			}
			
			
			case 1470265786:
			{
				return new global::haxe.lang.Closure(this, "setHeroTitleList", 1470265786);
			}
			
			
			case 1200481806:
			{
				return new global::haxe.lang.Closure(this, "initHeroTitle", 1200481806);
			}
			
			
			case 1340524035:
			{
				return new global::haxe.lang.Closure(this, "activiteHeroTitle", 1340524035);
			}
			
			
			case 781666639:
			{
				return new global::haxe.lang.Closure(this, "getJsonString", 781666639);
			}
			
			
			case 2107116362:
			{
				return new global::haxe.lang.Closure(this, "DinitHeroTitle", 2107116362);
			}
			
			
			case 1880237346:
			{
				return new global::haxe.lang.Closure(this, "getTitle", 1880237346);
			}
			
			
			case 193627685:
			{
				return new global::haxe.lang.Closure(this, "getCondition", 193627685);
			}
			
			
			case 846346559:
			{
				return new global::haxe.lang.Closure(this, "DactiviteHeroTitle", 846346559);
			}
			
			
			case 2143964415:
			{
				return new global::haxe.lang.Closure(this, "refreshPeopleProperty", 2143964415);
			}
			
			
			case 58258829:
			{
				return new global::haxe.lang.Closure(this, "initPeopleInfo", 58258829);
			}
			
			
			case 590262511:
			{
				return this.@GuildSelect;
			}
			
			
			case 840824004:
			{
				return this.@GoldCoost;
			}
			
			
			case 2027029525:
			{
				return this.@curHeroId;
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1248470807:
			{
				return this.@winId;
			}
			
			
			case 844123189:
			{
				return new global::haxe.lang.Closure(this, "SetWinId", 844123189);
			}
			
			
			case 66253505:
			{
				return new global::haxe.lang.Closure(this, "GetWinId", 66253505);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 1980090925:
			{
				return new global::haxe.lang.Closure(this, "StarUpOpenPanel", 1980090925);
			}
			
			
			case 1403326196:
			{
				return new global::haxe.lang.Closure(this, "peoplePropertyInit", 1403326196);
			}
			
			
			case 873386936:
			{
				return new global::haxe.lang.Closure(this, "getEquipList", 873386936);
			}
			
			
			case 1167166583:
			{
				return new global::haxe.lang.Closure(this, "peoplePropertyRefresh", 1167166583);
			}
			
			
			case 2032657470:
			{
				return new global::haxe.lang.Closure(this, "getHeroInfo", 2032657470);
			}
			
			
			case 106976656:
			{
				return this.@AttrArr;
			}
			
			
			case 450902420:
			{
				return new global::haxe.lang.Closure(this, "getHerosAttr", 450902420);
			}
			
			
			case 424496005:
			{
				return new global::haxe.lang.Closure(this, "getSkillsample", 424496005);
			}
			
			
			case 1175227235:
			{
				return new global::haxe.lang.Closure(this, "getQualityInitsample", 1175227235);
			}
			
			
			case 1528601723:
			{
				return new global::haxe.lang.Closure(this, "CallStarUpWindow", 1528601723);
			}
			
			
			case 642216242:
			{
				return this.@StoneCost;
			}
			
			
			case 599547165:
			{
				return new global::haxe.lang.Closure(this, "getStarUpInitsample", 599547165);
			}
			
			
			case 1010490616:
			{
				return new global::haxe.lang.Closure(this, "getGatherBounsLabel", 1010490616);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1646968297:
			{
				return new global::haxe.lang.Closure(this, "InitHeros", 1646968297);
			}
			
			
			case 605094982:
			{
				return new global::haxe.lang.Closure(this, "sendCodeKeyEquip", 605094982);
			}
			
			
			case 1988580845:
			{
				return this.@curStarId;
			}
			
			
			case 39114613:
			{
				return this.@StarUse;
			}
			
			
			case 1414924098:
			{
				return new global::haxe.lang.Closure(this, "sendCodeStarUp", 1414924098);
			}
			
			
			case 1390980200:
			{
				return this.@NonSelected;
			}
			
			
			case 729754230:
			{
				return new global::haxe.lang.Closure(this, "starUpSuccess", 729754230);
			}
			
			
			case 231209813:
			{
				return new global::haxe.lang.Closure(this, "D_CodeStarUp", 231209813);
			}
			
			
			case 2128927820:
			{
				return new global::haxe.lang.Closure(this, "ClosePanel", 2128927820);
			}
			
			
			case 2107310553:
			{
				return this.@QualityAble;
			}
			
			
			case 222307560:
			{
				return this.@QualityUse;
			}
			
			
			case 95974309:
			{
				return new global::haxe.lang.Closure(this, "sendCodeQualityUp", 95974309);
			}
			
			
			case 1569066354:
			{
				return new global::haxe.lang.Closure(this, "D_CodeQualityUp", 1569066354);
			}
			
			
			case 1255422907:
			{
				return new global::haxe.lang.Closure(this, "getDrugLvUp", 1255422907);
			}
			
			
			case 1061011916:
			{
				return this.@ProtectGood;
			}
			
			
			case 218042646:
			{
				return new global::haxe.lang.Closure(this, "GetProtectGood", 218042646);
			}
			
			
			case 1526045869:
			{
				return this.@ProtectBtn;
			}
			
			
			case 1116471484:
			{
				return this.@DrugBtn;
			}
			
			
			case 1340845382:
			{
				return new global::haxe.lang.Closure(this, "getQualityProtect", 1340845382);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(global::System.String field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.@root);
			}
			
			
			case 846254087:
			{
				return this.@LEFT;
			}
			
			
			case 945672661:
			{
				return this.@CENTER;
			}
			
			
			case 1733444540:
			{
				return this.@RIGHT;
			}
			
			
			case 924032253:
			{
				return this.@SHOW;
			}
			
			
			case 802094274:
			{
				return this.@HIDE;
			}
			
			
			case 1086915470:
			{
				return this.@ShowEffect;
			}
			
			
			case 899791397:
			{
				return this.@MainSence;
			}
			
			
			case 590262511:
			{
				return this.@GuildSelect;
			}
			
			
			case 840824004:
			{
				return this.@GoldCoost;
			}
			
			
			case 1248470807:
			{
				return this.@winId;
			}
			
			
			case 106976656:
			{
				return global::haxe.lang.Runtime.toDouble(this.@AttrArr);
			}
			
			
			case 642216242:
			{
				return this.@StoneCost;
			}
			
			
			case 222307560:
			{
				return global::haxe.lang.Runtime.toDouble(this.@QualityUse);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with dynamically typed arguments. Optional ints are rebuilt with
	/// Null.ofDynamic and other arguments are converted or cast. Methods that return a value return
	/// it here; void methods break out and return null at the end.
	/// </summary>
	public override object __hx_invokeField(global::System.String field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 233725005:
			{
				// Null.ofDynamic keeps a missing argument as an empty Null<int>, so the method's
				// own default (mark 1, for example) still applies.
				this.leftClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 104921115:
			{
				this.centerClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 2115556650:
			{
				this.peoplePropertyOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1522122018:
			{
				this.rightClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1999978452:
			{
				this.QualityUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1623551905:
			{
				this.StarUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1289015766:
			{
				this.titleOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1351387779:
			{
				this.refreshHeroInfo();
				break;
			}
			
			
			case 1470265786:
			{
				this.setHeroTitleList(((global::Array) (dynargs[0]) ));
				break;
			}
			
			
			case 1200481806:
			{
				this.initHeroTitle();
				break;
			}
			
			
			case 1340524035:
			{
				this.activiteHeroTitle(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 781666639:
			{
				return this.getJsonString(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 2107116362:
			{
				this.DinitHeroTitle(dynargs[0]);
				break;
			}
			
			
			case 1880237346:
			{
				return this.getTitle(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 193627685:
			{
				return this.getCondition(dynargs[0], dynargs[1]);
			}
			
			
			case 846346559:
			{
				this.DactiviteHeroTitle(dynargs[0]);
				break;
			}
			
			
			case 2143964415:
			{
				this.refreshPeopleProperty(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				break;
			}
			
			
			case 58258829:
			{
				this.initPeopleInfo();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 844123189:
			{
				this.SetWinId(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 66253505:
			{
				return this.GetWinId();
			}
			
			
			case 701820201:
			{
				this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				break;
			}
			
			
			case 1980090925:
			{
				this.StarUpOpenPanel(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1403326196:
			{
				return this.peoplePropertyInit();
			}
			
			
			case 873386936:
			{
				return this.getEquipList(global::haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			
			case 1167166583:
			{
				return this.peoplePropertyRefresh();
			}
			
			
			case 2032657470:
			{
				return this.getHeroInfo(((global::Hx_Hero_Hero) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
			}
			
			
			case 450902420:
			{
				return this.getHerosAttr(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
			}
			
			
			case 424496005:
			{
				return this.getSkillsample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
			}
			
			
			case 1175227235:
			{
				return this.getQualityInitsample(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1528601723:
			{
				this.CallStarUpWindow(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				break;
			}
			
			
			case 599547165:
			{
				return this.getStarUpInitsample(((global::Hx_Hero_Hero) (dynargs[0]) ));
			}
			
			
			case 1010490616:
			{
				this.getGatherBounsLabel(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 1646968297:
			{
				this.InitHeros();
				break;
			}
			
			
			case 605094982:
			{
				this.sendCodeKeyEquip();
				break;
			}
			
			
			case 1414924098:
			{
				this.sendCodeStarUp(dynargs[0]);
				break;
			}
			
			
			case 729754230:
			{
				this.starUpSuccess(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 231209813:
			{
				this.D_CodeStarUp(dynargs[0]);
				break;
			}
			
			
			case 2128927820:
			{
				this.ClosePanel();
				break;
			}
			
			
			case 95974309:
			{
				this.sendCodeQualityUp(dynargs[0]);
				break;
			}
			
			
			case 1569066354:
			{
				this.D_CodeQualityUp(dynargs[0]);
				break;
			}
			
			
			case 1255422907:
			{
				return this.getDrugLvUp(global::haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			
			case 218042646:
			{
				return this.GetProtectGood();
			}
			
			
			case 1340845382:
			{
				return this.getQualityProtect();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only by void methods; the value-returning cases have returned already.
		return null;
	}
	
	
	/// <summary>
	/// Adds the names of the data fields to baseArr for reflection, then lets the base class add
	/// its own; methods are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("LEFT");
		baseArr.push("CENTER");
		baseArr.push("RIGHT");
		baseArr.push("SHOW");
		baseArr.push("HIDE");
		baseArr.push("ShowEffect");
		baseArr.push("MainSence");
		baseArr.push("TypeArr");
		baseArr.push("TypeMain");
		baseArr.push("LineUpHeros");
		baseArr.push("indexArr");
		baseArr.push("inTitleInterface");
		baseArr.push("heroTitleList");
		baseArr.push("fightNameList");
		baseArr.push("allTitleList");
		baseArr.push("userTitleList");
		baseArr.push("GuildSelect");
		baseArr.push("GoldCoost");
		baseArr.push("curHeroId");
		baseArr.push("winId");
		baseArr.push("AttrArr");
		baseArr.push("StoneCost");
		baseArr.push("curStarId");
		baseArr.push("StarUse");
		baseArr.push("NonSelected");
		baseArr.push("QualityAble");
		baseArr.push("QualityUse");
		baseArr.push("ProtectGood");
		baseArr.push("ProtectBtn");
		baseArr.push("DrugBtn");
		{
			// The base fields are appended after this class's names.
			base.__hx_getFields(baseArr);
		}
		
	}
	
	/// <summary>
	/// 1-based lineup slot shared by all builders; 0 or a value above the lineup length makes the
	/// slot lookups fall back to curHeroId or HeroId.
	/// </summary>
	public static int selectedIndex;
	
	/// <summary>
	/// The instance created lazily by instance().
	/// </summary>
	public static global::HxPeopleProperty proterty;
	
	/// <summary>
	/// Starts the selection at slot 1 before any instance exists; init sets it to 1 again.
	/// </summary>
	static HxPeopleProperty()
	{
		global::HxPeopleProperty.selectedIndex = 1;
	}
	
	/// <summary>
	/// Last Qualification toggle from the quality panel, echoed in the stone sample.
	/// </summary>
	public bool DrugBtn;
	
	/// <summary>
	/// Last Protection toggle from the quality panel, echoed in the protect sample.
	/// </summary>
	public bool ProtectBtn;
	
	/// <summary>
	/// Protect item cached by getQualityProtect; GetProtectGood looks it up again instead of using
	/// this field.
	/// </summary>
	public global::Hx_Goods_Goods ProtectGood;
	
	/// <summary>
	/// EventParam of the last quality request sent.
	/// </summary>
	public object QualityUse;
	
	/// <summary>
	/// False between sendCodeQualityUp and its reply; event_in drops quality clicks while it is
	/// false.
	/// </summary>
	public bool QualityAble;
	
	/// <summary>
	/// Origin of the star-up window: "Task", "Gather", an empty string or the type passed in. It
	/// decides what D_CodeStarUp refreshes.
	/// </summary>
	public global::System.String NonSelected;
	
	/// <summary>
	/// useGold flag of the last star-up request, shown again in the next star-up sample.
	/// </summary>
	public bool StarUse;
	
	/// <summary>
	/// Hero id of the star-up request in flight, read by D_CodeStarUp.
	/// </summary>
	public global::System.String curStarId;
	
	/// <summary>
	/// Gold needed to cover missing stones, from the last star-up sample; sendCodeStarUp checks it
	/// against the player's gold.
	/// </summary>
	public int StoneCost;
	
	/// <summary>
	/// Attribute samples keyed by prototype id. A null entry forces getHerosAttr to recompute; HIDE
	/// replaces the whole object.
	/// </summary>
	public object AttrArr;
	
	/// <summary>
	/// Window id set through SetWinId; a value of 2 routes D_CodeQualityUp's refresh to the tattoo
	/// pack.
	/// </summary>
	public int winId;
	
	/// <summary>
	/// Fallback hero id used when selectedIndex does not point at a lineup slot; set by
	/// StarUpOpenPanel and cleared in UICreated.
	/// </summary>
	public global::System.String curHeroId;
	
	/// <summary>
	/// Gold missing for a quality stone purchase; set in event_in and reset by the "Money" event.
	/// </summary>
	public int GoldCoost;
	
	/// <summary>
	/// Mirrors the slot chosen in MenuOpen, and is -1 after init or after hiding the panel.
	/// </summary>
	public int GuildSelect;
	
	/// <summary>
	/// The player's titles from the last DinitHeroTitle reply, each with Id, Show, Title, Pic and
	/// Required.
	/// </summary>
	public global::Array userTitleList;
	
	/// <summary>
	/// All titles with AlreadyGet and progress text, rebuilt on each DinitHeroTitle reply.
	/// </summary>
	public global::Array allTitleList;
	
	/// <summary>
	/// Title definitions from DataReady, searched by id in getTitle.
	/// </summary>
	public global::Array fightNameList;
	
	/// <summary>
	/// Points of the activated titles, copied by reference into the hero info and attribute views.
	/// </summary>
	public global::Array heroTitleList;
	
	/// <summary>
	/// True while title data is loaded and the title view is open; it decides whether "MyList"
	/// reuses the cached list.
	/// </summary>
	public bool inTitleInterface;
	
	public global::Array<int> indexArr;
	
	/// <summary>
	/// Lineup heroes from HeroManager; slot s is LineUpHeros[s − 1].
	/// </summary>
	public global::Array LineUpHeros;
	
	public bool TypeMain;
	
	/// <summary>
	/// Six flags sent as TypeList in the Init payload; reset to all false by init and UICreated.
	/// </summary>
	public global::Array<bool> TypeArr;
	
	public int MainSence;
	
	public int ShowEffect;
	
	public int HIDE;
	
	public int SHOW;
	
	public int RIGHT;
	
	public int CENTER;
	
	public int LEFT;
	
	/// <summary>
	/// Target of every event_out and event_out_asyn call; in this class it is assigned only through
	/// dynamic field writes.
	/// </summary>
	public object root;
}
