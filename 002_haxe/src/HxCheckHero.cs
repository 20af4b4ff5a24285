/*
 * Loads another player's heroes from a server reply and feeds them, one hero at a time, to a
 * check-equipment panel. sendCodeViewEquip stores the target, shows a loading marker and sends a
 * U_CHECK_ENEMY request with the target's name. ViewEquip takes a payload with a "content" object
 * and rebuilds the hero list (HxEnemy objects), gem and buff data, titles and wing. It then calls
 * InitPart(1, true). InitPart builds plain dynamic objects for the selected hero and pushes them
 * to `root` through InitOut and WatchOut. event_in maps panel events back onto these methods, and
 * the __hx_* members expose fields and methods by name hash to the Haxe runtime.
 */
using haxe.lang;

/// <summary>
/// One shared instance is reached through instance(); the panel state (Heros, selectedIndex,
/// equipList, Show) lives on it between calls.
/// </summary>
public class HxCheckHero : haxe.lang.HxObject
{
	/// <summary>
	/// Leaves all fields at their defaults; __hx_createEmpty uses this path so that __hx_ctor does
	/// not run.
	/// </summary>
	public HxCheckHero(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Normal construction runs __hx_ctor, so a new object starts with FightPower 0 and Show true.
	/// </summary>
	public HxCheckHero()
	{
		HxCheckHero.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Static constructor body, kept apart from the C# constructor so the runtime can call it on an
	/// already allocated object.
	/// </summary>
	public static void __hx_ctor(HxCheckHero __temp_me71)
	{
		__temp_me71.FightPower = 0;
		__temp_me71.Show = true;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new HxCheckHero(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The argument array is ignored; the result is the same as calling the default constructor.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxCheckHero();
	}
	
	
	/// <summary>
	/// Backing field for instance(); it stays null until the first instance() call.
	/// </summary>
	public static HxCheckHero m_instance;
	
	/// <summary>
	/// Mark passed to InitOut for the hero list and model view; the static constructor sets it to
	/// 5.
	/// </summary>
	public static int headInit;
	
	/// <summary>
	/// Mark for the hero attribute view; set to 6, the case in InitOut that sends "PropertyInit".
	/// </summary>
	public static int InfoInit;
	
	/// <summary>
	/// Mark for the equipment and tattoo view; set to 7, which InitOut sends as "TexEquipInit".
	/// </summary>
	public static int EquipsInit;
	
	/// <summary>
	/// Mark for the gather view; set to 8, which InitOut sends as "GatherInit".
	/// </summary>
	public static int GatherInfoInit;
	
	/// <summary>
	/// Name of the player being viewed, taken from the "Name" field in sendCodeViewEquip and then
	/// put into the request that SendCodeView builds.
	/// </summary>
	public static string roleName;
	
	/// <summary>
	/// Gem equipment array from the last payload; ViewEquip passes it to HxGemPanel.LoadEquipGems.
	/// </summary>
	public Array m_gemEquips;
	
	/// <summary>
	/// Wing data from the payload's "knight" field; getHerosSample reads "module" and "texture"
	/// from it, but only for the role hero.
	/// </summary>
	public object Wing;
	
	/// <summary>
	/// Rebuilds all hero state from a payload whose data sits under "content". FightPower, Heros
	/// and m_gemEquips are reset first, so a second call replaces the earlier results rather than
	/// adding to them.
	/// </summary>
	public virtual void  ViewEquip(object _v)
	{
		this.FightPower = 0;
		this.Heros = new Array<object>(new object[]{});
		this.m_gemEquips = new Array<object>(new object[]{});
		// Kept dynamic because the loop below reads it through Runtime calls; its order decides
		// hero positions, and so the 1-based selec values used by every getter.
		object heroShows = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "heroShows", 947558012, true);
		this.m_gemEquips = ((Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true));
		// gembuffLevel is a nested object: its "level" goes into gemBuffLevel and its "buff" into
		// gemBuff, and both are later shown through text templates 876 and 877.
		this.gemBuffLevel = Runtime.toInt(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gembuffLevel", 1870099522, true), "level", 1919096196, true));
		this.gemBuff = Runtime.toInt(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gembuffLevel", 1870099522, true), "buff", 1092618707, true));
		this.drugsoul = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "drugsoul", 1050842963, true);
		this.heroTitleList = ((Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "namePoint", 1078231557, true));
		this.Wing = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knight", 1677284749, true);
		object capacitys;
		global::HxEnemy enemy;
		
		object hero;
		
		object pros;
		
		int i = 0;
		
		Array<object> Equips = new Array<object>(new object[]{});
		
		Array<object> ids = new Array<object>(new object[]{});
		
		// Finds the role hero's position in heroShows; -1 means there isn't one, and the order is
		// then left as it is.
		int roleIndex = global::HxArraySort.GetArrayIndex(((Array) heroShows), true, "hero.role");
		if (roleIndex != -1)
		{
			// Moves the role hero to the front. With [a, b, r] and roleIndex 2, splice(2,1)
			// returns [r], __get(0) gives r, and unshift makes [r, a, b], so selec 1 then picks
			// the role hero.
			object temp = Runtime.callField(Runtime.callField(heroShows, "splice", 1067353468, new Array<object>(new object[]{roleIndex, 1})), "__get", 1915412854, new Array<object>(new object[]{0}));
			Runtime.callField(heroShows, "unshift", 2025055113, new Array<object>(new object[]{temp}));
		}
		
		// Loads the gem data with the enemy-equipment type before the heroes are built.
		global::HxGemPanel.instance().LoadEquipGems(this.m_gemEquips, string.Empty, new Null<bool>(false, true), new Null<int>(global::Hx_Equip.TYPE_ENEMY_EQUIP, true));
		// The length is read once, after the reorder; reordering does not change the count.
		int len = Runtime.toInt(Runtime.getField(heroShows, "length", 520590566, true));
		// One HxEnemy per hero entry. Stats come from "pros" and identity from "hero", and the raw
		// "equips" and "tattoos" arrays are handed to the enemy.
		while (i < len)
		{
			int tt = i++;
			enemy = new global::HxEnemy();
			capacitys = Runtime.callField(heroShows, "__get", 1915412854, new Array<object>(new object[]{tt}));
			hero = Runtime.getField(capacitys, "hero", 1158363130, true);
			pros = Runtime.getField(capacitys, "pros", 1247725478, true);
			enemy.equipList = ((Array) Runtime.getField(capacitys, "equips", 1073284035, true));
			enemy.InitTattoos(((Array) Runtime.getField(capacitys, "tattoos", 936670534, true)));
			enemy.star = Runtime.toInt(Runtime.getField(hero, "star", 1281090514, true));
			enemy.protoId = Runtime.toString(Runtime.getField(hero, "sampleId", 1287814821, true));
			enemy.growth = Runtime.toInt(Runtime.getField(hero, "qualityLevel", 2036329541, true));
			enemy.isRole = ((bool) Runtime.getField(hero, "role", 1269754742, true));
			enemy.soulId = Runtime.toString(Runtime.getField(hero, "issoul", 2128986845, true));
			enemy.strengthLevel = Runtime.toInt(Runtime.getField(hero, "strengthLevel", 2047999811, true));
			enemy.accuracy = Runtime.toInt(Runtime.getField(pros, "ACCURACY", 1498060345, true));
			enemy.attack = Runtime.toInt(Runtime.getField(pros, "ATTACK", 311601096, true));
			enemy.crit = Runtime.toInt(Runtime.getField(pros, "CRIT", 747095130, true));
			enemy.hp = Runtime.toInt(Runtime.getField(pros, "HEALTH", 797496476, true));
			enemy.ignores = Runtime.toInt(Runtime.getField(pros, "IGNORE", 1162568978, true));
			enemy.miss = Runtime.toInt(Runtime.getField(pros, "MISS", 857545468, true));
			enemy.defense = Runtime.toInt(Runtime.getField(pros, "ARMOR", 595191391, true));
			enemy.speed = Runtime.toInt(Runtime.getField(pros, "SPEED", 2136461159, true));
			// The hero's "strength" is stored as its fightPower and added to the total. For
			// example, heroes with 1200 and 800 give FightPower 2000, which getGatherAttr reports.
			enemy.fightPower = Runtime.toInt(Runtime.getField(hero, "strength", 244241025, true));
			this.FightPower += enemy.fightPower;
			Runtime.callField(((object) (Heros)), "push", 1247875546, new Array<object>(new object[]{enemy}));
			// Collects sample ids so the hero samples can be loaded in one batch after the loop.
			ids.push(Runtime.getField(hero, "sampleId", 1287814821, true));
			int i1 = 0;
			int max1 = Runtime.toInt(Runtime.getField(Runtime.getField(capacitys, "equips", 1073284035, true), "length", 520590566, true));
			// Null equipment slots are skipped, so Equips can hold fewer entries than there are
			// slots. Each entry that is kept is a new dynamic object that carries only the slot's
			// sampleId.
			while (i1 < max1)
			{
				int j = i1++;
				if (Runtime.callField(Runtime.getField(capacitys, "equips", 1073284035, true), "__get", 1915412854, new Array<object>(new object[]{j})) != null)
				{
					object equip = null;
					object sampleid = Runtime.getField(Runtime.callField(Runtime.getField(capacitys, "equips", 1073284035, true), "__get", 1915412854, new Array<object>(new object[]{j})), "sampleId", 1287814821, true);
					equip = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{sampleid}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(Equips, "push", 1247875546, new Array<object>(new object[]{equip}));
				}
				
			}
			
		}
		
		// Requests hero samples for all collected ids, with a single float option set to
		// HxDataManager.LOAD_HEROSAMPLE_ID.
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})), ids, default(Null<bool>));
		global::HxBagControl.instance().LoadGoodSample(Equips, null);
		// The level is stored on HxEnemy as a static, so every hero shown afterwards reports this
		// same level in getHerosAttr.
		global::HxEnemy.level = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "level", 1919096196, true));
		global::HxEnemy.setjuyiGroup(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "loyPros", 1298090844, true));
		// Shows the first hero together with the gather view. If Show is still set from
		// sendCodeViewEquip, this call also opens the panel and releases the loading marker.
		this.InitPart(1, new Null<bool>(true, true));
	}
	
	
	/// <summary>
	/// Replaces heroTitleList with just the "point" value of each entry in tempArr, in order; an
	/// empty tempArr leaves an empty list.
	/// </summary>
	public virtual void  setHeroTitle(Array tempArr)
	{
		this.heroTitleList = new Array<object>(new object[]{});
		int i = 0;
		while (Runtime.compare(i, ((int) Runtime.getField_f(tempArr, "length", 520590566, true))) < 0)
		{
			object tempValue = ((object) tempArr[i]);
			 ++ i;
			Runtime.callField(((object) (this.heroTitleList)), "push", 1247875546, new Array<object>(new object[]{Runtime.getField(tempValue, "point", 1183822928, true)}));
		}
	}
	
	
	public Array heroTitleList;
	
	/// <summary>
	/// Returns gemBuff as a double; the int value is unchanged.
	/// </summary>
	public virtual double  getGemBuff()
	{
		return ((double) (this.gemBuff) );
	}
	
	
	public int gemBuffLevel;
	
	public int gemBuff;
	
	public object drugsoul;
	
	public Array EquipGemArr;
	
	/// <summary>
	/// Simple store and read of EquipGemArr; no other method here reads it.
	/// </summary>
	public virtual void  SetGemsEnemy(Array val)
	{
		this.EquipGemArr = val;
	}
	
	
	public virtual object  GetGemsEnemy()
	{
		return this.EquipGemArr;
	}
	
	
	/// <summary>
	/// Sends the view request. The body is a small JSON string holding the name, e.g. a roleName of
	/// Ann gives { "name":"Ann"}.
	/// </summary>
	public virtual void  SendCodeView()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_CHECK_ENEMY;
		msg.serverData = "{ \"name\":\"" + HxCheckHero.roleName + "\"}";
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
	}
	
	
	public int FightPower;
	
	/// <summary>
	/// Builds the colored tooltip text for the "UICheckDrugsoul" event. Each line fills a
	/// template's $X with the "level" from one expMap entry and adds bonuses read from bufferMap.
	/// </summary>
	public virtual string  getDrugsoul()
	{
		string tips = "";
		object explev = Runtime.getField(this.drugsoul, "expMap", 1147385343, true);
		object attr = Runtime.getField(this.drugsoul, "bufferMap", 830088572, true);
		// The expMap keys are read as strings in the order "2", "3", "1", "4", "999"; the first
		// two lines each carry two bonuses, with the second one indented by tabs.
		tips = tips + global::HxChat.YELLOW + global::HxTEXT.OneString(878).Replace("$X", global::Std.@string(Runtime.getField(Runtime.getField(explev, "2", 50, false), "level", 1919096196, true))) + global::HxChat.GREEN + "   " + global::HxTEXT.OneString(51) + " +" + global::Std.@string(Runtime.getField(attr, "ATTACK2", 767567722, true)) + "\n\t\t\t\t     " + global::HxTEXT.OneString(835) + " +" + global::Std.@string(Runtime.getField(attr, "UNCRITI1", 1519346107, true)) + "\n";
		tips = tips + global::HxChat.YELLOW + global::HxTEXT.OneString(879).Replace("$X", global::Std.@string(Runtime.getField(Runtime.getField(explev, "3", 51, false), "level", 1919096196, true))) + global::HxChat.GREEN + "   " + global::HxTEXT.OneString(52) + " +" + global::Std.@string(Runtime.getField(attr, "ARMOR2", 1731177715, true)) + "\n\t\t\t\t     " + global::HxTEXT.OneString(836) + " +" + global::Std.@string(Runtime.getField(attr, "UNIGNORE1", 1412672934, true)) + "\n";
		tips = tips + global::HxChat.YELLOW + global::HxTEXT.OneString(880).Replace("$X", global::Std.@string(Runtime.getField(Runtime.getField(explev, "1", 49, false), "level", 1919096196, true))) + global::HxChat.GREEN + "   " + global::HxTEXT.OneString(53) + " +" + global::Std.@string(Runtime.getField(attr, "HEALTH2", 1748055062, true)) + "\n";
		tips = tips + global::HxChat.YELLOW + global::HxTEXT.OneString(881).Replace("$X", global::Std.@string(Runtime.getField(Runtime.getField(explev, "4", 52, false), "level", 1919096196, true))) + global::HxChat.GREEN + "   " + global::HxTEXT.OneString(57) + " +" + global::Std.@string(Runtime.getField(attr, "SPEED2", 1836952299, true)) + "\n";
		tips = tips + global::HxChat.YELLOW + global::HxTEXT.OneString(882).Replace("$X", global::Std.@string(Runtime.getField(Runtime.getField(explev, "999", 2847321, false), "level", 1919096196, true))) + global::HxChat.GREEN + "   " + global::HxTEXT.OneString(883) + " +" + global::Std.@string(Runtime.getField(attr, "ATTACK2", 767567722, true)) + "\n";
		// Ends with one more yellow line, from template 873, with no value in it.
		tips = tips + ( ( global::HxChat.YELLOW + global::HxTEXT.OneString(873) ) );
		return tips;
	}
	
	
	/// <summary>
	/// Entry point for viewing a player: it registers the CheckHero loading marker, sets Show so
	/// the next InitPart opens the panel, keeps _v in Mark and takes roleName from its "Name" field
	/// before sending the request.
	/// </summary>
	public virtual void  sendCodeViewEquip(object _v)
	{
		global::HxLoading.Register(global::HxLoading.CheckHero, default(Null<bool>));
		this.Show = true;
		this.Mark = _v;
		HxCheckHero.roleName = Runtime.toString(Runtime.getField(_v, "Name", 869834347, true));
		this.UICreated(((object) null));
	}
	
	
	/// <summary>
	/// The argument is ignored. The result carries the static gather group from HxEnemy, Mark, and
	/// the total FightPower as a float field.
	/// </summary>
	public virtual object  getGatherAttr(Null<int> __temp_selec64)
	{
		object result = null;
		Array gather = global::HxEnemy.getjuyiGroup();
		result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{170976795, 1467968523}), new Array<object>(new object[]{gather, this.Mark}), new Array<int>(new int[]{1016240181}), new Array<double>(new double[]{((double) (this.FightPower) )}));
		return result;
	}
	
	
	/// <summary>
	/// selec is 1-based and a missing value counts as 0. With three heroes, selec 3 reads Heros[2];
	/// selec 0 or 4 shows notice text 326 and returns an empty object.
	/// </summary>
	public virtual object  getTatooAttr(Null<int> __temp_selec65)
	{
		int selec = ( ( ! ( __temp_selec65.hasValue ) ) ? (0) : __temp_selec65.value );
		global::HxEnemy he = null;
		if ((selec != 0) && Runtime.compare(((int) Runtime.getField_f(this.Heros, "length", 520590566, true)), selec) >= 0)
		{
			he = ((global::HxEnemy) this.Heros[selec - 1] );
		}
		
		if (he == null)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(326), null);
			return new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
		
		// Eight tattoo slots, each starting as a dynamic object with its lock flag set to true.
		Array tatooArr = new Array<object>(new object[]{
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{848349195}), new Array<object>(new object[]{true}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		object tatooObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Array tattoos = he.tattooList;
		
		global::HxTattoo capacitys;
		int i = 0;
		int i3 = ((int) Runtime.getField_f(tattoos, "length", 520590566, true));
		while (i < i3)
		{
			int tt = i++;
			// Each tattoo that is present replaces the slot at its own bagPos, so the list order
			// doesn't matter. A tattoo placed this way also starts locked and may be unlocked by
			// the loop below.
			capacitys = ((global::HxTattoo) tattoos[tt] );
			if (capacitys != null)
			{
				tatooObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				Runtime.setField(tatooObj, "SampleId", 645151429, ((object) capacitys.protoId));
				Runtime.setField(tatooObj, "Index", 1363282674, ((object) capacitys.bagPos));
				// The level is sent as display text, e.g. level 3 becomes "Lv.3".
				Runtime.setField(tatooObj, "Level", 93357412, ((object) ("Lv." + Runtime.toString(((object) capacitys.Level())))));
				Runtime.setField(tatooObj, "Map", 3850876, ((object) capacitys.HeadMap()));
				Runtime.setField(tatooObj, "Map", 3850876, ((object) capacitys.HeadMap()));
				Runtime.setField(tatooObj, "Lock", 848349195, true);
				Runtime.setField(tatooObj, "Bouns", 1244274733, ((object) capacitys.GetFirstAttribute()));
				tatooArr[capacitys.bagPos] = tatooObj;
			}
			
		}
		
		// Tattoo slots unlocked from star: (star+1)*2, e.g. star 2 gives 6 open slots. With 8
		// slots, count is capped at the slot count so a high star opens all of them.
		int count = System.Math.Min((he.star + 1) * 2, ((int) Runtime.getField_f(tatooArr, "length", 520590566, true)));
		int i1 = 0;
		// Unlocks slots 0 to count-1, the ones filled above as well as the placeholder slots.
		while (i1 < count)
		{
			int i2 = i1++;
			Runtime.setField(tatooArr[i2], "Lock", 848349195, false);
		}
		
		// The slot array is wrapped in a single-field object.
		return new global::haxe.lang.DynamicObject(new Array<int>(new int[]{139019917}), new Array<object>(new object[]{tatooArr}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
	}
	
	
	/// <summary>
	/// Builds the six equipment slots for hero selec (1-based, same range rule and notice as
	/// getTatooAttr) and combines them with that hero's tattoo data.
	/// </summary>
	public virtual object  getEquipsSample(int selec)
	{
		global::HxEnemy he = null;
		if ((selec != 0) && Runtime.compare(((int) Runtime.getField_f(this.Heros, "length", 520590566, true)), selec) >= 0)
		{
			he = ((global::HxEnemy) this.Heros[selec - 1] );
		}
		
		if (he == null)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(326), null);
			return new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
		
		object capacitys = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Array equipArr = new Array<object>(new object[]{
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		// Maps the equipment list position j to the display slot arr[j]: equipList[0] goes to slot
		// 1, equipList[1] to slot 3, and equipList[5] to slot 0.
		Array<int> arr = new Array<int>(new int[]{1, 3, 2, 5, 4, 0});
		// Stored on the instance because the "Equip" event in event_in later indexes this same
		// list; it is null until a hero has been shown.
		this.equipList = he.EquipList();
		object equip;
		global::Hx_Equip v;
		int i = 0;
		// Always six rounds, so EquipList() must give at least six entries. A position whose entry
		// has no "id" stays an empty object at its mapped slot.
		while (i < 6)
		{
			int j = i++;
			equip = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			if (Runtime.getField(this.equipList[j], "id", 23515, false) != null)
			{
				v = ((global::Hx_Equip) this.equipList[j] );
				Runtime.setField(equip, "Index", 1363282674, ((object) j));
				Runtime.setField(equip, "Id", 16379, ((object) v.id));
				Runtime.setField(equip, "Level", 93357412, ((object) v.strenthLevel));
				Runtime.setField(equip, "HeadPoint", 2078000880, v.getPoint());
				Runtime.setField(equip, "Name", 869834347, ((object) v.getName()));
				Runtime.setField(equip, "Code", 748543309, ((object) v.Epart()));
				Runtime.setField(equip, "Combine", 1199526495, ((object) 0 ));
				// Each filled slot also carries the hero's whole fightPower, not a value for that
				// piece of equipment.
				Runtime.setField(equip, "FightPower", 1016240181, ((object) he.fightPower));
				// True while the strengthen level is no higher than maxForceLevel(). For example,
				// level 10 with a maximum of 10 gives true, and 11 gives false.
				Runtime.setField(equip, "IsSuccess", 1579123417, ((object) ( v.strenthLevel <= v.maxForceLevel() )));
			}
			
			equipArr[arr[j]] = equip;
		}
		
		Runtime.setField(capacitys, "equip", 1921177264, ((object) equipArr));
		object result = null;
		// Calls getTatooAttr again for the same selec; it applies the same range check, so a valid
		// selec here is valid there too.
		object Tattooobj = this.getTatooAttr(new Null<int>(selec, true));
		result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{86351142, 1955428323}), new Array<object>(new object[]{Tattooobj, capacitys}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		return result;
	}
	
	
	/// <summary>
	/// Flattens one hero (1-based selec, same range rule and notice) into the display fields for
	/// the attribute view.
	/// </summary>
	public virtual object  getHerosAttr(Null<int> __temp_selec66)
	{
		int selec = ( ( ! ( __temp_selec66.hasValue ) ) ? (0) : __temp_selec66.value );
		global::HxEnemy he = null;
		if ((selec != 0) && Runtime.compare(((int) Runtime.getField_f(this.Heros, "length", 520590566, true)), selec) >= 0)
		{
			he = ((global::HxEnemy) this.Heros[selec - 1] );
		}
		
		if (he == null)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(326), null);
			return new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
		
		object hero = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(hero, "Star", 926224370, ((object) ((global::HxEnemy) he ).star));
		// Level comes from the static HxEnemy.level set in ViewEquip, so it is the same for every
		// hero of one player.
		Runtime.setField(hero, "Level", 93357412, ((object) global::HxEnemy.level));
		Runtime.setField(hero, "Career", 1869529246, ((object) ((global::HxEnemy) he ).Career()));
		Runtime.setField(hero, "NickName", 1622795182, ((object) ((global::HxEnemy) he ).Name()));
		// Quality and Color come from the same quality() index through two different HxConstant
		// lookups.
		Runtime.setField(hero, "Quality", 295513247, global::HxConstant.getEColorbyIndex(((int) Runtime.toInt(((object) ((global::HxEnemy) he ).quality())) )));
		Runtime.setField(hero, "Color", 1569317187, global::HxConstant.getColorbyIndex(((int) Runtime.toInt(((object) ((global::HxEnemy) he ).quality())) )));
		Runtime.setField(hero, "MultiLength", 1871498271, "200");
		// Strength and SingleFight both show the hero's own fightPower.
		Runtime.setField(hero, "Strength", 1749061281, ((object) ((global::HxEnemy) he ).fightPower));
		Runtime.setField(hero, "HealthMulti", 990557213, ((object) ((global::HxEnemy) he ).hpMulti()));
		Runtime.setField(hero, "SpeedMulti", 970243474, ((object) ((global::HxEnemy) he ).speedMulti()));
		Runtime.setField(hero, "ArmorMulti", 1558471578, ((object) ((global::HxEnemy) he ).defenseMulti()));
		Runtime.setField(hero, "AttackMulti", 473424241, ((object) ((global::HxEnemy) he ).attackMulti()));
		Runtime.setField(hero, "Ignore", 1197288754, ((object) ((global::HxEnemy) he ).ignores));
		Runtime.setField(hero, "Crit", 748693626, ((object) ((global::HxEnemy) he ).crit));
		Runtime.setField(hero, "Miss", 859143964, ((object) ((global::HxEnemy) he ).miss));
		Runtime.setField(hero, "Health", 832216252, ((object) ((global::HxEnemy) he ).hp));
		Runtime.setField(hero, "Attack", 346320872, ((object) ((global::HxEnemy) he ).attack));
		Runtime.setField(hero, "Accuracy", 1500955225, ((object) ((global::HxEnemy) he ).accuracy));
		Runtime.setField(hero, "Armor", 951656031, ((object) ((global::HxEnemy) he ).defense));
		Runtime.setField(hero, "Speed", 345442151, ((object) ((global::HxEnemy) he ).speed));
		Runtime.setField(hero, "SingleFight", 1317734920, ((object) ((global::HxEnemy) he ).fightPower));
		Runtime.setField(hero, "HeroTitleList", 1596994204, ((object) this.heroTitleList));
		// The gem texts fill the $X placeholders of templates 876 and 877 with this player's
		// gemBuffLevel and gemBuff.
		Runtime.setField(hero, "GemBuffLevel", 1499242562, ((object) global::HxTEXT.OneString(876).Replace("$X", global::Std.@string(((object) this.gemBuffLevel) ))));
		Runtime.setField(hero, "GemBuffTip", 1731535001, ((object) global::HxTEXT.OneString(877).Replace("$X", global::Std.@string(((object) this.gemBuff) ))));
		return hero;
	}
	
	
	/// <summary>
	/// Builds the model view and the hero list strip. The index is selec - 1 with no check of its
	/// own, so callers must pass a valid 1-based selec; InitPart does return early when selec is
	/// above the hero count.
	/// </summary>
	public virtual object  getHerosSample(Null<int> __temp_selec67)
	{
		int selec = ( ( ! ( __temp_selec67.hasValue ) ) ? (0) : __temp_selec67.value );
		object result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		int heroIndex = ( ( selec - 1 ) );
		Runtime.setField(result, "ShowHero", 105101239, true);
		Runtime.setField(result, "ModeName", 318511982, Runtime.callField(this.Heros[heroIndex], "getModel", 1815032627, ((Array) (null))));
		Runtime.setField(result, "ShowWing", 271642760, false);
		// Wing fields are added only for the role hero and only when the payload had wing data; in
		// any other case ShowWing stays false.
		if (((bool) Runtime.getField(this.Heros[heroIndex], "isRole", 1763029120, true)) && this.Wing != null)
		{
			Runtime.setField(result, "ShowWing", 271642760, true);
			Runtime.setField(result, "WingId", 119745958, Runtime.getField(this.Wing, "module", 1087583404, true));
			Runtime.setField(result, "WingTexturename", 1613586811, Runtime.getField(this.Wing, "texture", 518047963, true));
		}
		
		// Five list entries, each starting with two flags set to true. The loop clears IsBlank on
		// entry j for each hero j and fills in its summary fields.
		Array capacitys = new Array<object>(new object[]{
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{396884590, 516467434}), new Array<object>(new object[]{true, true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{396884590, 516467434}), new Array<object>(new object[]{true, true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{396884590, 516467434}), new Array<object>(new object[]{true, true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{396884590, 516467434}), new Array<object>(new object[]{true, true}), new Array<int>(new int[]{}), new Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new Array<int>(new int[]{396884590, 516467434}), new Array<object>(new object[]{true, true}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		int i = 0;
		int i1 = ((int) Runtime.getField_f(this.Heros, "length", 520590566, true));
		while (i < i1)
		{
			int j = i++;
			Runtime.setField(((object) capacitys[j]), "IsBlank", 516467434, false);
			Runtime.setField(((object) capacitys[j]), "StarLv", 982430492, Runtime.getField(this.Heros[j], "star", 1281090514, true));
			Runtime.setField(((object) capacitys[j]), "Name", 869834347, Runtime.callField(this.Heros[j], "Name", 869834347, ((Array) (null))));
			Runtime.setField(((object) capacitys[j]), "HeadMap", 809973052, Runtime.callField(this.Heros[j], "getHeroPoint", 305749632, ((Array) (null))));
			Runtime.setField(((object) capacitys[j]), "Career", 1869529246, Runtime.callField(this.Heros[j], "Career", 1869529246, ((Array) (null))));
			Runtime.setField(((object) capacitys[j]), "Quality", 295513247, ((object) global::HxConstant.getEColorbyIndex(Runtime.toInt(Runtime.callField(this.Heros[j], "quality", 1145832639, ((Array) (null)))))));
			Runtime.setField(((object) capacitys[j]), "StrengthenLevel", 2089879514, Runtime.getField(this.Heros[j], "strengthLevel", 2047999811, true));
		}
		
		Runtime.setField(result, "Info", 815031438, ((object) capacitys));
		// SelectedIndex is sent back 1-based, as it was received.
		Runtime.setField(result, "SelectedIndex", 2085013143, ((object) selec));
		return result;
	}
	
	
	public virtual object  getHeros()
	{
		return this.Heros;
	}
	
	
	public Array equipList;
	
	public int selectedIndex;
	
	/// <summary>
	/// Shows hero selec: it returns without doing anything when selec is above the hero count, and
	/// otherwise sends the model, attribute and equipment views, plus the gather view when Gather
	/// is true.
	/// </summary>
	public virtual void  InitPart(int selec, Null<bool> __temp_Gather68)
	{
		bool Gather = ( ( ! ( __temp_Gather68.hasValue ) ) ? (false) : __temp_Gather68.value );
		if (Runtime.compare(((int) Runtime.getField_f(this.Heros, "length", 520590566, true)), selec) < 0)
		{
			return ;
		}
		
		// Stored before the views are sent, because the "Equip" and "Tattoo" events read
		// selectedIndex later to find the hero.
		this.selectedIndex = selec;
		this.InitOut(new Null<int>(HxCheckHero.headInit, true), this.getHerosSample(new Null<int>(selec, true)));
		this.InitOut(new Null<int>(HxCheckHero.InfoInit, true), this.getHerosAttr(new Null<int>(selec, true)));
		this.InitOut(new Null<int>(HxCheckHero.EquipsInit, true), this.getEquipsSample(selec));
		if (Gather)
		{
			this.InitOut(new Null<int>(HxCheckHero.GatherInfoInit, true), this.getGatherAttr(default(Null<int>)));
		}
		
		// Show is cleared after one use, so the panel is opened and the loading marker released
		// once per view request, not on every hero click.
		if (this.Show)
		{
			this.WatchOut(new Null<int>(3, true), null);
			global::HxLoading.Release(global::HxLoading.CheckHero, default(Null<bool>));
			this.Show = false;
		}
		
	}
	
	
	public Array Heros;
	
	public bool Show;
	
	/// <summary>
	/// Hero clicks pass no Gather value, so the gather view is left as it was.
	/// </summary>
	public virtual void  ClickHero(int selec)
	{
		this.InitPart(selec, default(Null<bool>));
	}
	
	
	/// <summary>
	/// Hides the panel through the shared instance.
	/// </summary>
	public static void  ClosePanel()
	{
		global::HxCheckHero.instance().WatchOut(new Null<int>(4, true), null);
	}
	
	
	/// <summary>
	/// Target of every event_out call in InitOut and WatchOut; it has to be set, for example
	/// through __hx_setField, before those methods run.
	/// </summary>
	public object root;
	
	/// <summary>
	/// The Mark argument is ignored; the call only sends the view request.
	/// </summary>
	public virtual void  UICreated(object Mark)
	{
		this.SendCodeView();
	}
	
	
	/// <summary>
	/// Routes panel events, but only those whose EventNode is "CheckEquip", by EventFrom and then
	/// EventThingsName. Any other combination is ignored.
	/// </summary>
	public virtual void  event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "CheckEquip"))
		{
			object _from = Runtime.getField(_v, "EventFrom", 346197636, true);
			if (Runtime.eq(_from, "UICheckEquipPeople"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click"))
				{
					// EventParam is the 1-based hero number from the clicked list entry.
					this.ClickHero(Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.WatchOut(new Null<int>(4, true), null);
				}
				
			}
			else if (Runtime.eq(_from, "UICheckEquip"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
				{
					// Setting Show first makes InitPart open the panel again and release the
					// loading marker.
					this.Show = true;
					this.InitPart(1, new Null<bool>(true, true));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Equip"))
				{
					// equipList is null until getEquipsSample has run, and in that case notice
					// text 325 is shown.
					if (equipList != null)
					{
						global::HxBagControl.instance().selectedIndex = this.selectedIndex;
						int EquipIdx = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
						global::Hx_Goods_Goods goodsSample = ((global::Hx_Goods_Goods) this.equipList[EquipIdx] );
						// bagGoodSample is set just around the getGoodsSample call and cleared
						// right after, so it is on only while that description is built.
						global::HxBagControl.instance().bagGoodSample = true;
						this.InitOut(new Null<int>(9, true), global::HxDes.instance().getGoodsSample(goodsSample, new Null<int>(EquipIdx, true), new Array<object>(new object[]{string.Empty})));
						global::HxBagControl.instance().bagGoodSample = false;
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(325), null);
					}
					
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Tattoo"))
				{
					int TattooIdx = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
					// Uses the stored 1-based selectedIndex to find the current hero, then takes
					// its tattoo at EventParam. A null tattoo sends nothing.
					object goodsSample = Runtime.callField(Runtime.getField(this.Heros[this.selectedIndex - 1], "tattooList", 1332763019, true), "__get", 1915412854, new Array<object>(new object[]{TattooIdx}));
					if (goodsSample != null)
					{
						this.InitOut(new Null<int>(10, true), global::HxDes.instance().getGoodsSample(goodsSample, new Null<int>(TattooIdx, true), new Array<object>(new object[]{string.Empty})));
					}
					
				}
				
			}
			else if (Runtime.eq(_from, "UICheckDrugsoul"))
			{
				this.WatchOut(new Null<int>(2, true), this.getDrugsoul());
			}
			
		}
		
	}
	
	
	public object Mark;
	
	/// <summary>
	/// Sends param to root as a "CheckEquip" click event, with the event name chosen by mark. A
	/// missing mark counts as 1, and since only cases 5 to 10 exist, that sends nothing.
	/// </summary>
	public virtual void  InitOut(Null<int> __temp_mark69, object param)
	{
		int mark = ( ( ! ( __temp_mark69.hasValue ) ) ? (1) : __temp_mark69.value );
		switch (mark)
		{
			
			case 5:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "SelectInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "PropertyInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 7:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "TexEquipInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 8:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "GatherInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 9:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "EquipInfo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 10:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "TattooInfo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends panel-level events to root: 1 sends "Init", 2 "CheckDrugsoul", 3 "Show" and 4 "Hide".
	/// Cases 3 and 4 go out from "HxCheckEquipTurbo" instead of "HxCheckEquip". A missing mark
	/// counts as 1.
	/// </summary>
	public virtual void  WatchOut(Null<int> __temp_mark70, object param)
	{
		int mark = ( ( ! ( __temp_mark70.hasValue ) ) ? (1) : __temp_mark70.value );
		switch (mark)
		{
			
			case 1:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquipTurbo", "CheckEquip", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquipTurbo", "CheckEquip", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "CheckDrugsoul"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Gives the shared instance empty lists and zero gem values; instance() calls it once, right
	/// after creation.
	/// </summary>
	public virtual void  init()
	{
		this.Heros = new Array<object>(new object[]{});
		this.EquipGemArr = new Array<object>(new object[]{});
		this.gemBuff = 0;
		this.gemBuffLevel = 0;
	}
	
	
	/// <summary>
	/// Numeric reflective setter keyed by the field-name hash: int fields are cast from the double,
	/// object fields take the value as it is, and any other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			
			case 1269755426:
			{
				return Runtime.toDouble(this.root = value);
			}
			
			
			case 878081719:
			{
				return ((double) (this.selectedIndex = ((int) value )) );
			}
			
			
			case 858745901:
			{
				return Runtime.toDouble(this.Mark = value);
			}
			
			
			case 1016240181:
			{
				return ((double) (this.FightPower = ((int) value )) );
			}
			
			
			case 198486530:
			{
				return ((double) (this.gemBuff = ((int) value )) );
			}
			
			
			case 290083874:
			{
				return ((double) (this.gemBuffLevel = ((int) value )) );
			}
			
			
			case 1050842963:
			{
				return Runtime.toDouble(this.drugsoul = value);
			}
			
			
			case 970038507:
			{
				return Runtime.toDouble(this.Wing = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic reflective setter keyed by field-name hash. Each case stores the value, converting
	/// it to the field's type, and returns the value it was given.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			case 925630749:
			{
				this.Show = ((bool) value );
				return value;
			}
			
			
			case 938685209:
			{
				this.Heros = ((Array) value );
				return value;
			}
			
			
			case 878081719:
			{
				this.selectedIndex = Runtime.toInt(value);
				return value;
			}
			
			
			case 616052526:
			{
				this.equipList = ((Array) value );
				return value;
			}
			
			
			case 858745901:
			{
				this.Mark = value;
				return value;
			}
			
			
			case 2135474114:
			{
				this.EquipGemArr = ((Array) value );
				return value;
			}
			
			
			case 1016240181:
			{
				this.FightPower = Runtime.toInt(value);
				return value;
			}
			
			
			case 198486530:
			{
				this.gemBuff = Runtime.toInt(value);
				return value;
			}
			
			
			case 290083874:
			{
				this.gemBuffLevel = Runtime.toInt(value);
				return value;
			}
			
			
			case 1050842963:
			{
				this.drugsoul = value;
				return value;
			}
			
			
			case 390062780:
			{
				this.heroTitleList = ((Array) value );
				return value;
			}
			
			
			case 970038507:
			{
				this.Wing = value;
				return value;
			}
			
			
			case 1401910304:
			{
				this.m_gemEquips = ((Array) value );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective getter: field hashes return the current value, method hashes return a Closure
	/// bound to this instance, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			
			case 1490196895:
			{
				return new Closure(this, "WatchOut", 1490196895);
			}
			
			
			case 417107774:
			{
				return new Closure(this, "InitOut", 417107774);
			}
			
			
			case 1088435754:
			{
				return new Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new Closure(this, "UICreated", 944129524);
			}
			
			
			case 1172145218:
			{
				return new Closure(this, "ClickHero", 1172145218);
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 683331395:
			{
				return new Closure(this, "InitPart", 683331395);
			}
			
			
			case 77386435:
			{
				return new Closure(this, "getHeros", 77386435);
			}
			
			
			case 2076089165:
			{
				return new Closure(this, "getHerosSample", 2076089165);
			}
			
			
			case 938685209:
			{
				return this.Heros;
			}
			
			
			case 878081719:
			{
				return this.selectedIndex;
			}
			
			
			case 450902420:
			{
				return new Closure(this, "getHerosAttr", 450902420);
			}
			
			
			case 616052526:
			{
				return this.equipList;
			}
			
			
			case 1656742403:
			{
				return new Closure(this, "getEquipsSample", 1656742403);
			}
			
			
			case 519567522:
			{
				return new Closure(this, "getTatooAttr", 519567522);
			}
			
			
			case 679358722:
			{
				return new Closure(this, "getGatherAttr", 679358722);
			}
			
			
			case 858745901:
			{
				return this.Mark;
			}
			
			
			case 1172929718:
			{
				return new Closure(this, "sendCodeViewEquip", 1172929718);
			}
			
			
			case 1687575049:
			{
				return new Closure(this, "getDrugsoul", 1687575049);
			}
			
			
			case 191940538:
			{
				return new Closure(this, "SendCodeView", 191940538);
			}
			
			
			case 2135474114:
			{
				return this.EquipGemArr;
			}
			
			
			case 2059910990:
			{
				return new Closure(this, "GetGemsEnemy", 2059910990);
			}
			
			
			case 264299202:
			{
				return new Closure(this, "SetGemsEnemy", 264299202);
			}
			
			
			case 1016240181:
			{
				return this.FightPower;
			}
			
			
			case 198486530:
			{
				return this.gemBuff;
			}
			
			
			case 290083874:
			{
				return this.gemBuffLevel;
			}
			
			
			case 1050842963:
			{
				return this.drugsoul;
			}
			
			
			case 390062780:
			{
				return this.heroTitleList;
			}
			
			
			case 970038507:
			{
				return this.Wing;
			}
			
			
			case 1530277900:
			{
				return new Closure(this, "getGemBuff", 1530277900);
			}
			
			
			case 1893589820:
			{
				return new Closure(this, "setHeroTitle", 1893589820);
			}
			
			
			case 1401910304:
			{
				return this.m_gemEquips;
			}
			
			
			case 1424631275:
			{
				return new Closure(this, "ViewEquip", 1424631275);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflective getter for the int and object fields, converted to double; any other hash
	/// goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			
			case 1269755426:
			{
				return Runtime.toDouble(this.root);
			}
			
			
			case 878081719:
			{
				return ((double) (this.selectedIndex) );
			}
			
			
			case 858745901:
			{
				return Runtime.toDouble(this.Mark);
			}
			
			
			case 1016240181:
			{
				return ((double) (this.FightPower) );
			}
			
			
			case 198486530:
			{
				return ((double) (this.gemBuff) );
			}
			
			
			case 290083874:
			{
				return ((double) (this.gemBuffLevel) );
			}
			
			
			case 1050842963:
			{
				return Runtime.toDouble(this.drugsoul);
			}
			
			
			case 970038507:
			{
				return Runtime.toDouble(this.Wing);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash, taking its arguments from dynargs in order. Methods that return
	/// a value return it here; the others break out and fall through to return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1490196895:
			{
				this.WatchOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 417107774:
			{
				this.InitOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1172145218:
			{
				this.ClickHero(Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 683331395:
			{
				this.InitPart(Runtime.toInt(dynargs[0]), Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			case 77386435:
			{
				return this.getHeros();
			}
			
			
			case 2076089165:
			{
				return this.getHerosSample(Null<object>.ofDynamic<int>(dynargs[0]));
			}
			
			
			case 450902420:
			{
				return this.getHerosAttr(Null<object>.ofDynamic<int>(dynargs[0]));
			}
			
			
			case 1656742403:
			{
				return this.getEquipsSample(Runtime.toInt(dynargs[0]));
			}
			
			
			case 519567522:
			{
				return this.getTatooAttr(Null<object>.ofDynamic<int>(dynargs[0]));
			}
			
			
			case 679358722:
			{
				return this.getGatherAttr(Null<object>.ofDynamic<int>(dynargs[0]));
			}
			
			
			case 1172929718:
			{
				this.sendCodeViewEquip(dynargs[0]);
				break;
			}
			
			
			case 1687575049:
			{
				return this.getDrugsoul();
			}
			
			
			case 191940538:
			{
				this.SendCodeView();
				break;
			}
			
			
			case 2059910990:
			{
				return this.GetGemsEnemy();
			}
			
			
			case 264299202:
			{
				this.SetGemsEnemy(((Array) dynargs[0] ));
				break;
			}
			
			
			case 1530277900:
			{
				return this.getGemBuff();
			}
			
			
			case 1893589820:
			{
				this.setHeroTitle(((Array) dynargs[0] ));
				break;
			}
			
			
			case 1424631275:
			{
				this.ViewEquip(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's 14 instance field names, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("Show");
		baseArr.push("Heros");
		baseArr.push("selectedIndex");
		baseArr.push("equipList");
		baseArr.push("Mark");
		baseArr.push("EquipGemArr");
		baseArr.push("FightPower");
		baseArr.push("gemBuff");
		baseArr.push("gemBuffLevel");
		baseArr.push("drugsoul");
		baseArr.push("heroTitleList");
		baseArr.push("Wing");
		baseArr.push("m_gemEquips");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and runs init() on it; later calls return the
	/// same object.
	/// </summary>
	public static HxCheckHero instance()
	{
		if (HxCheckHero.m_instance == null)
		{
			HxCheckHero.m_instance = new HxCheckHero();
			HxCheckHero.m_instance.init();
		}
		
		return HxCheckHero.m_instance;
	}
	
	
	/// <summary>
	/// Sets the four view marks to 5 through 8, the values that InitOut switches on.
	/// </summary>
	static HxCheckHero()
	{
		HxCheckHero.headInit = 5;
		HxCheckHero.InfoInit = 6;
		HxCheckHero.EquipsInit = 7;
		HxCheckHero.GatherInfoInit = 8;
	}
}
