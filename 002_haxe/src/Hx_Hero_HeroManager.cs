/*
 * Keeps the player's hero collection in one shared instance: server hero records are parsed into
 * Hx_Hero_Hero objects, merged into m_all_heros by id, and looked up by id, prototype id, lineup
 * position or area. UgetAllHero sends the request; DgetAllHero reads the reply, collects sample
 * ids and asks HxDataManager for two loads, while DataReady counts its calls and merges records on
 * the second one through updateHeroData, which refreshes existing heroes and inserts new ones with
 * creatHero. init must run before any lookup, since it creates m_all_heros and resets the
 * role-hero cache, the call counter and the legend-sum cache. IsLegendChange, set by init and
 * updateHeroData, decides when getAllHeroLegendAttrs recomputes its sums. The __hx_ methods expose
 * fields and methods by name hash to the haxe.lang dynamic runtime.
 */
using System;
using haxe.lang;

public class Hx_Hero_HeroManager : HxObject
{
	public Hx_Hero_HeroManager()
	{
		Hx_Hero_HeroManager.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor, so roleHero stays at its default and the static tables are not rebuilt;
	/// __hx_createEmpty relies on this.
	/// </summary>
	public Hx_Hero_HeroManager(EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs on every full construction, so each new instance overwrites the three static tables
	/// shared by all instances. m_all_heros is not created here, which is why init has to be called
	/// before lookups.
	/// </summary>
	public static void __hx_ctor(Hx_Hero_HeroManager __temp_me370)
	{
		__temp_me370.roleHero = null;
		// Index 0 holds an empty string, so the text entries start at index 1; each entry is
		// resolved through HxTEXT when the table is built, not when it is read.
		Hx_Hero_HeroManager.m_carrerType = new Array<object>(new object[]{string.Empty, HxTEXT.OneString(359), HxTEXT.OneString(360), HxTEXT.OneString(361), HxTEXT.OneString(362), HxTEXT.OneString(363), HxTEXT.OneString(364), HxTEXT.OneString(365), HxTEXT.OneString(366), HxTEXT.OneString(366), HxTEXT.OneString(366), HxTEXT.OneString(366)});
		Hx_Hero_HeroManager.m_SkillType = new Array<object>(new object[]{string.Empty, HxTEXT.OneString(716), HxTEXT.OneString(717), HxTEXT.OneString(718), HxTEXT.OneString(719), HxTEXT.OneString(720), HxTEXT.OneString(721), HxTEXT.OneString(722), HxTEXT.OneString(723), HxTEXT.OneString(724), HxTEXT.OneString(74), HxTEXT.OneString(82)});
		// Twelve entries: the first DynamicObject has no fields, and each of the other eleven
		// carries the same two numeric fields with a different first value.
		Hx_Hero_HeroManager.m_skillPoint = new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{163.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{406.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1054.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{82.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{487.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{325.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1459.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1540.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1702.0, 973.0})), new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1783.0, 973.0}))});
	}
	
	
	/// <summary>
	/// Lazy singleton: the first call constructs the instance (running __hx_ctor) and later calls
	/// return the same object. It does not call init.
	/// </summary>
	public static Hx_Hero_HeroManager instance()
	{
		if (Hx_Hero_HeroManager.m_instance == null)
		{
			Hx_Hero_HeroManager.m_instance = new Hx_Hero_HeroManager();
		}
		return Hx_Hero_HeroManager.m_instance;
	}
	
	
	/// <summary>
	/// Copies one server record into an existing hero, so it serves both fresh heroes in creatHero
	/// and updates in updateHeroData. Fields are read dynamically by name; isBuy and isLegend
	/// become true only when the record value equals 1, and any other value, including a missing
	/// field, gives false.
	/// </summary>
	public static void heroParser(object _hdata, Hx_Hero_Hero _hero)
	{
		_hero.hmodel.prototypeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "sampleId", 1287814821, true));
		_hero.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "id", 23515, true));
		_hero.hmodel.userId = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "playerId", 1213433244, true));
		_hero.hmodel.setStar(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "star", 1281090514, true)));
		_hero.hmodel.setGrowth(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "qualityLevel", 2036329541, true)));
		_hero.hmodel.setSoul(global::haxe.lang.Runtime.getField(_hdata, "issoul", 2128986845, true));
		_hero.hmodel.isBuy = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isBuy", 1095298428, true), 1);
		_hero.hmodel.isLegend = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isNicknameOpen", 1611356514, true), 1);
		_hero.hmodel.strengthenPro = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "strengthLevel", 2047999811, true));
		_hero.hmodel.setProto(null);
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new Hx_Hero_HeroManager(EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The argument array is ignored; this always builds a fully constructed instance.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new Hx_Hero_HeroManager();
	}
	
	
	public static Hx_Hero_HeroManager m_instance;
	
	public static int gatherHeroNum;
	
	public static Array<object> m_carrerType;
	
	public static Array<object> m_SkillType;
	
	public static Array m_skillPoint;
	
	public int mark;
	
	public Hx_Hero_Hero roleHero;
	
	public Array<int> LegendArrsum;
	
	public bool IsLegendChange;
	
	public Array<object> m_all_heros;
	
	/// <summary>
	/// Dynamic setter dispatching on the field-name hash. Array values arrive untyped and are
	/// converted with cast&lt;object&gt; or cast&lt;int&gt; before being stored; unknown hashes
	/// fall through to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1959934153:
			{
				return this.m_all_heros = ((Array<object>) (((Array) (value) ).cast<object>()) );
			}
			
			
			case 180690247:
			{
				return this.IsLegendChange = ((bool) (value) );
			}
			
			
			case 845906583:
			{
				return this.LegendArrsum = ((Array<int>) (((Array) (value) ).cast<int>()) );
			}
			
			
			case 103629456:
			{
				return this.roleHero = ((Hx_Hero_Hero) (value) );
			}
			
			
			case 1213612045:
			{
				return this.mark = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Data fields return their current value, while method names return a Closure bound to this
	/// instance so they can be called later through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1959934153:
			{
				return this.m_all_heros;
			}
			
			
			case 180690247:
			{
				return this.IsLegendChange;
			}
			
			
			case 183604419:
			{
				return new global::haxe.lang.Closure(this, "getAllHeroLegendAttr", 183604419);
			}
			
			
			case 845906583:
			{
				return this.LegendArrsum;
			}
			
			
			case 141596240:
			{
				return new global::haxe.lang.Closure(this, "getAllHeroLegendAttrs", 141596240);
			}
			
			
			case 1639219517:
			{
				return new global::haxe.lang.Closure(this, "IsLegendChanged", 1639219517);
			}
			
			
			case 75801285:
			{
				return new global::haxe.lang.Closure(this, "SetLegendChanged", 75801285);
			}
			
			
			case 845558061:
			{
				return new global::haxe.lang.Closure(this, "getLineUpHerosAll", 845558061);
			}
			
			
			case 1790478150:
			{
				return new global::haxe.lang.Closure(this, "sortByIconPos", 1790478150);
			}
			
			
			case 103629456:
			{
				return this.roleHero;
			}
			
			
			case 740361542:
			{
				return new global::haxe.lang.Closure(this, "getRoleHero", 740361542);
			}
			
			
			case 515475397:
			{
				return new global::haxe.lang.Closure(this, "getAllHero", 515475397);
			}
			
			
			case 84292205:
			{
				return new global::haxe.lang.Closure(this, "updateHeroData", 84292205);
			}
			
			
			case 919074275:
			{
				return new global::haxe.lang.Closure(this, "creatHero", 919074275);
			}
			
			
			case 1955571042:
			{
				return new global::haxe.lang.Closure(this, "getHeroById", 1955571042);
			}
			
			
			case 690258428:
			{
				return new global::haxe.lang.Closure(this, "getHeroByProtoId", 690258428);
			}
			
			
			case 1754473562:
			{
				return new global::haxe.lang.Closure(this, "UgetAllHero", 1754473562);
			}
			
			
			case 1506673929:
			{
				return new global::haxe.lang.Closure(this, "DgetAllHero", 1506673929);
			}
			
			
			case 1213612045:
			{
				return this.mark;
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 195380344:
			{
				return new global::haxe.lang.Closure(this, "clearAllheroEqus", 195380344);
			}
			
			
			case 853349856:
			{
				return new global::haxe.lang.Closure(this, "getHerosByTollgate", 853349856);
			}
			
			
			case 1594162744:
			{
				return new global::haxe.lang.Closure(this, "HerosByAreaId", 1594162744);
			}
			
			
			case 20273122:
			{
				return new global::haxe.lang.Closure(this, "getHerosByAreaId", 20273122);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Only mark is exposed as a number here; it is widened from int to double.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1213612045:
			{
				return ((double) (this.mark) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			// The double is truncated by the int cast, so 2.9 stores 2, and the stored int is what
			// is returned.
			case 1213612045:
			{
				return this.mark = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Converts each dynamic argument to the parameter type before calling. Methods returning void
	/// break out of the switch and the method returns null at its end.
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
			
			
			case 183604419:
			{
				return this.getAllHeroLegendAttr(global::haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			
			case 141596240:
			{
				return ((Array<int>) (this.getAllHeroLegendAttrs()) );
			}
			
			
			case 1639219517:
			{
				return ((bool) (this.IsLegendChanged()) );
			}
			
			
			case 75801285:
			{
				// ofDynamic wraps the argument as a nullable bool, so a null argument reaches
				// SetLegendChanged without a value and takes its default of true.
				this.SetLegendChanged(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 845558061:
			{
				return ((Array) (this.getLineUpHerosAll(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]))) );
			}
			
			
			case 1790478150:
			{
				return ((Array) (this.sortByIconPos(((Array) (dynargs[0]) ))) );
			}
			
			
			case 740361542:
			{
				return this.getRoleHero();
			}
			
			
			case 515475397:
			{
				return ((Array<object>) (this.getAllHero()) );
			}
			
			
			case 84292205:
			{
				this.updateHeroData(((Array) (dynargs[0]) ));
				break;
			}
			
			
			case 919074275:
			{
				return this.creatHero(dynargs[0]);
			}
			
			
			case 1955571042:
			{
				return this.getHeroById(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 690258428:
			{
				return this.getHeroByProtoId(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1754473562:
			{
				this.UgetAllHero();
				break;
			}
			
			
			case 1506673929:
			{
				this.DgetAllHero(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(((Array) (dynargs[0]) ));
				break;
			}
			
			
			case 195380344:
			{
				this.clearAllheroEqus();
				break;
			}
			
			
			case 853349856:
			{
				return ((Array) (this.getHerosByTollgate()) );
			}
			
			
			case 1594162744:
			{
				return ((Array) (this.HerosByAreaId(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
			}
			
			
			case 20273122:
			{
				return ((Array) (this.getHerosByAreaId(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Builds the area's hero list through HerosByAreaId and then swaps each placeholder for the
	/// player's own hero with the same prototype id. When none is owned, the placeholder itself is
	/// kept and marked locked, so callers get one entry per non-null placeholder either way.
	/// </summary>
	public virtual Array getHerosByAreaId(int areaId)
	{
		Array dlist1 = this.HerosByAreaId(areaId);
		Array dlist2 = new Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(dlist1, "length", 520590566, true));
			while (_g < _g1)
			{
				int k = _g++;
				Hx_Hero_Hero dlocal = ((Hx_Hero_Hero) (dlist1[k]) );
				// Null entries are skipped, so the result can be shorter than the placeholder
				// list.
				if (dlocal != null)
				{
					// Returns the first owned hero whose prototypeId matches, as getHeroByProtoId
					// scans m_all_heros in order.
					Hx_Hero_Hero d1 = this.getHeroByProtoId(dlocal.hmodel.prototypeId);
					if (d1 == null)
					{
						d1 = dlocal;
						d1.hmodel.SetLock(true);
					}
					global::haxe.lang.Runtime.callField(dlist2, "push", 1247875546, new Array<object>(new object[]{d1}));
				}
			}
			
		}
		
		return dlist2;
	}
	
	
	/// <summary>
	/// Creates a new, unowned Hx_Hero_Hero for each id from HxGatherHeroControl and sets its
	/// prototype from that id; nothing is added to m_all_heros. An empty id list gives an empty
	/// array.
	/// </summary>
	public virtual Array HerosByAreaId(int areaId)
	{
		Array ids = HxGatherHeroControl.instance().GetCharterHeroIdsByAreaId(areaId);
		Hx_Hero_Hero d;
		Array dlist = new Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(ids, "length", 520590566, true));
			while (_g1 < _g)
			{
				int i = _g1++;
				d = new Hx_Hero_Hero();
				d.hmodel.setProto(global::haxe.lang.Runtime.toString(ids[i]));
				global::haxe.lang.Runtime.callField(dlist, "push", 1247875546, new Array<object>(new object[]{d}));
			}
			
		}
		
		return dlist;
	}
	
	
	/// <summary>
	/// Builds temporary heroes from the prototype ids in the gate reward list, then sorts them by
	/// the prototype's quality and then legendCount, both ascending as numbers. Like HerosByAreaId,
	/// none of these heroes are added to m_all_heros.
	/// </summary>
	public virtual Array getHerosByTollgate()
	{
		Array<object> herodatas = HxRewardManager.instance().getGateHeroReward();
		Hx_Hero_Hero d;
		Array dlist = new Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = herodatas.length;
			while (_g1 < _g)
			{
				int i = _g1++;
				d = new Hx_Hero_Hero();
				d.hmodel.setProto(global::haxe.lang.Runtime.toString(herodatas[i]));
				global::haxe.lang.Runtime.callField(dlist, "push", 1247875546, new Array<object>(new object[]{d}));
			}
			
		}
		
		dlist = ((Array) (HxArraySort.sortArrayByKeys(dlist, new Array<object>(new object[]{"hmodel.proto.quality", "hmodel.proto.legendCount"}), new Array<int>(new int[]{HxArraySort.NUMERIC | HxArraySort.ASC, HxArraySort.NUMERIC | HxArraySort.ASC}))) );
		return dlist;
	}
	
	
	/// <summary>
	/// Applies only to heroes in the lineup, that is those getLineUpHerosAll returns with lineup
	/// position 0 or above; heroes outside the lineup keep their equipment list.
	/// </summary>
	public virtual void clearAllheroEqus()
	{
		// Passing no value makes firstInit false, so icon positions are left as they are and only
		// the final iconPos sort runs.
		Array ls = this.getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
		{
			int _g1 = 0;
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(ls, "length", 520590566, true));
			while (_g1 < _g)
			{
				int i = _g1++;
				Hx_Hero_Hero her = ((Hx_Hero_Hero) (ls[i]) );
				her.hmodel.SetEquipList(null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Counts calls since init reset mark to 0: the first call does nothing, the second passes its
	/// array to updateHeroData, and any later call only raises the counter, so the data given on
	/// the second call is what gets merged.
	/// </summary>
	public virtual void DataReady(Array _v)
	{
		this.mark++;
		if (this.mark == 2)
		{
			this.updateHeroData(_v);
		}
		
	}
	
	
	/// <summary>
	/// Reads the hero list from the reply's content field; when content is null the list stays
	/// empty and both load requests are still issued with it.
	/// </summary>
	public virtual void DgetAllHero(object msg)
	{
		Array<object> dthelist = new Array<object>();
		Array dlist = new Array<object>();
		int i = 0;
		int num = 0;
		if (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) != null)
		{
			dlist = ((Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
		}
		
		while (global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dlist, "length", 520590566, true)) )) < 0)
		{
			// Each record contributes its sampleId, in record order, to the id list passed to
			// loadHeroByIds.
			dthelist.push(global::haxe.lang.Runtime.getField(dlist[i], "sampleId", 1287814821, true));
			// Counts records whose isNicknameOpen equals 1; the total goes into the static
			// gatherHeroNum.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dlist[i], "isNicknameOpen", 1611356514, true), 1))
			{
				++num;
			}
			
			++i;
		}
		
		// Both load requests carry the same "Init" text and the raw record list; only their
		// numeric id differs, one using LOAD_HEROSAMPLE_ID and the other LOAD_GROWVALUE_ID.
		HxDataManager.instance().loadHeroByIds(new DynamicObject(new Array<int>(new int[]{858745901, 1350758509}), new Array<object>(new object[]{"Init", dlist}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (HxDataManager.LOAD_HEROSAMPLE_ID) )})), dthelist, default(global::haxe.lang.Null<bool>));
		Hx_Hero_HeroManager.gatherHeroNum = num;
		// The grow-value load is keyed by the current role level from HxRoleUser.
		HxDataManager.instance().loadGrowValueByLv(new DynamicObject(new Array<int>(new int[]{858745901, 1350758509}), new Array<object>(new object[]{"Init", dlist}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (HxDataManager.LOAD_GROWVALUE_ID) )})), HxRoleUser.instance().getLevel());
	}
	
	
	/// <summary>
	/// Sends a bare message with only the U_GET_ALL_HEROS code set; the reply is expected to reach
	/// DgetAllHero.
	/// </summary>
	public virtual void UgetAllHero()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_ALL_HEROS;
		HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Linear scan of m_all_heros comparing prototypeId with ordinal string equality; returns the
	/// first match, or null when none matches or the list is empty.
	/// </summary>
	public virtual Hx_Hero_Hero getHeroByProtoId(string param1)
	{
		int i = 0;
		Hx_Hero_Hero ch = default(Hx_Hero_Hero);
		while (i < this.m_all_heros.length)
		{
			ch = ((Hx_Hero_Hero) (this.m_all_heros[i]) );
			if (global::System.String.Equals(ch.hmodel.prototypeId, param1))
			{
				return ch;
			}
			
			++i;
		}
		
		return default(Hx_Hero_Hero);
	}
	
	
	/// <summary>
	/// Same scan as getHeroByProtoId but matching the hero's own id, which updateHeroData also uses
	/// to tell existing heroes from new ones.
	/// </summary>
	public virtual Hx_Hero_Hero getHeroById(string param1)
	{
		int i = 0;
		Hx_Hero_Hero ch = default(Hx_Hero_Hero);
		i = 0;
		while (i < this.m_all_heros.length)
		{
			ch = ((Hx_Hero_Hero) (this.m_all_heros[i]) );
			if (global::System.String.Equals(ch.id, param1))
			{
				return ch;
			}
			
			++i;
		}
		
		return default(Hx_Hero_Hero);
	}
	
	
	/// <summary>
	/// Parses the record into a new hero and inserts it into m_all_heros after the last hero it
	/// ranks below, ranking by lower quality, or equal quality with lower legendCount. Example:
	/// existing qualities 5, 4, 3 and a new hero of quality 4 with a lower legendCount than the 4:
	/// n=0 gives si=1, n=1 gives si=2, and n=2 leaves it, so it lands at index 2.
	/// </summary>
	public virtual Hx_Hero_Hero creatHero(object herodata)
	{
		Hx_Hero_Hero hero = new Hx_Hero_Hero();
		Hx_Hero_HeroManager.heroParser(herodata, hero);
		int si = 0;
		int i = 0;
		int len = this.m_all_heros.length;
		while (i < len)
		{
			int n = i++;
			if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(hero.hmodel.proto, "quality", 1145832639, true), global::haxe.lang.Runtime.getField(((Hx_Hero_Hero) (this.m_all_heros[n]) ).hmodel.proto, "quality", 1145832639, true)) < 0)
			{
				// Index 0 stays the position only when the new hero ranks below no existing hero;
				// an empty list also inserts at 0.
				si = n + 1;
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hero.hmodel.proto, "quality", 1145832639, true), global::haxe.lang.Runtime.getField(((Hx_Hero_Hero) (this.m_all_heros[n]) ).hmodel.proto, "quality", 1145832639, true)) && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(hero.hmodel.proto, "legendCount", 1656266946, true), global::haxe.lang.Runtime.getField(((Hx_Hero_Hero) (this.m_all_heros[n]) ).hmodel.proto, "legendCount", 1656266946, true)) < 0)
			{
				si = n + 1;
			}
			
		}
		
		this.m_all_heros.insert(si, hero);
		return hero;
	}
	
	
	/// <summary>
	/// Merges server records by id: a record whose id matches an existing hero is parsed into that
	/// same object, so references held elsewhere see the new values. Records with no match are
	/// gathered and created only after all matching is done, so heroes created in this pass cannot
	/// absorb later records.
	/// </summary>
	public virtual void updateHeroData(Array arr)
	{
		Array creates = new Array<object>(new object[]{});
		bool find;
		int i = 0;
		int len = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true));
		while (i < len)
		{
			int n = i++;
			find = false;
			int _g = 0;
			int _g1 = this.m_all_heros.length;
			while (_g < _g1)
			{
				int j = _g++;
				// Each record updates at most one hero, the first with an equal id, because of the
				// break.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[n], "id", 23515, true), ((Hx_Hero_Hero) (this.m_all_heros[j]) ).id))
				{
					Hx_Hero_HeroManager.heroParser(arr[n], ((Hx_Hero_Hero) (this.m_all_heros[j]) ));
					find = true;
					break;
				}
				
			}
			
			if (! find)
			{
				global::haxe.lang.Runtime.callField(creates, "push", 1247875546, new Array<object>(new object[]{arr[n]}));
			}
			
		}
		
		int i1 = 0;
		int len1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(creates, "length", 520590566, true));
		while (i1 < len1)
		{
			int i2 = i1++;
			this.creatHero(creates[i2]);
		}
		
		// Any non-empty batch marks the legend sums stale, even when the legend flags did not
		// change; an empty batch leaves the cache valid.
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true), 0) > 0)
		{
			this.IsLegendChange = true;
		}
		
	}
	
	
	public virtual Array<object> getAllHero()
	{
		return this.m_all_heros;
	}
	
	
	/// <summary>
	/// Lazily caches the first hero in m_all_heros whose model reports isRole. If none is found the
	/// cache stays null and the next call scans again; init clears the cache.
	/// </summary>
	public virtual Hx_Hero_Hero getRoleHero()
	{
		if (this.roleHero == default(Hx_Hero_Hero))
		{
			int i = 0;
			while (i < this.m_all_heros.length)
			{
				if (((Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.isRole())
				{
					this.roleHero = ((Hx_Hero_Hero) (this.m_all_heros[i]) );
					break;
				}
				
				++i;
			}
			
		}
		
		return this.roleHero;
	}
	
	
	/// <summary>
	/// Bubble sort in place on each element's dynamic iconPos field, ascending; the same array is
	/// returned, so callers and the argument share the result. Only strictly greater values are
	/// swapped, so equal positions keep their order, e.g. iconPos 2, 0, 2 becomes 0, 2, 2.
	/// </summary>
	public virtual Array sortByIconPos(Array arr)
	{
		int i = 0;
		{
			int an = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true));
			for (; i < an; i++)
			{
				int j = 0;
				{
					int an1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) - i - 1;
					for (; j < an1; j++)
					{
						int iconPosA = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr[j], "iconPos", 1443848091, true));
						int iconPosB = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr[j + 1], "iconPos", 1443848091, true));
						if (iconPosA > iconPosB)
						{
							object temp = arr[j];
							arr[j] = arr[j + 1];
							arr[j + 1] = temp;
						}
						
					}
					
				}
				
			}
			
		}
		
		return arr;
	}
	
	
	/// <summary>
	/// Collects heroes whose lineup position is 0 or higher and returns them ordered by iconPos
	/// ascending. When firstInit is true, icon positions are first reassigned: the role-user hero
	/// sorts to the front, then each hero gets its index, so the role user gets iconPos 0.
	/// </summary>
	public virtual Array getLineUpHerosAll(global::haxe.lang.Null<bool> __temp_firstInit368)
	{
		bool firstInit = ( ! __temp_firstInit368.hasValue ) ? ( false ) : ( __temp_firstInit368.value );
		Array datal = new Array<object>(new object[]{});
		int si = 0;
		int i = 0;
		while (i < this.m_all_heros.length)
		{
			if (((Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.getLineupPos() >= 0)
			{
				global::haxe.lang.Runtime.callField(datal, "push", 1247875546, new Array<object>(new object[]{((Hx_Hero_Hero) (this.m_all_heros[i]) )}));
				++si;
			}
			
			++i;
		}
		
		if (firstInit)
		{
			datal = ((Array) (HxArraySort.sortByKey(datal, "hmodel.isRoleUser", new global::haxe.lang.Null<int>(HxArraySort.DESC, true), new global::haxe.lang.Null<int>(HxArraySort.BOOLEAN, true))) );
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(datal, "length", 520590566, true));
				while (_g1 < _g)
				{
					int i1 = _g1++;
					// The hero is looked up again by id in m_all_heros, so the new iconPos is
					// written on the stored hero itself.
					Hx_Hero_Hero cha = this.getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(datal[i1], "id", 23515, true)));
					cha.hmodel.iconPos = i1;
				}
				
			}
			
			firstInit = false;
		}
		
		// Runs in both cases, so the returned order always follows iconPos, whether just assigned
		// or set earlier.
		datal = ((Array) (HxArraySort.sortByKey(datal, "hmodel.iconPos", new global::haxe.lang.Null<int>(HxArraySort.ASC, true), new global::haxe.lang.Null<int>(HxArraySort.NUMERIC, true))) );
		return datal;
	}
	
	
	/// <summary>
	/// With no value given the flag is set to true, marking the legend sums stale.
	/// </summary>
	public virtual void SetLegendChanged(global::haxe.lang.Null<bool> __temp_b369)
	{
		bool b = ( ! __temp_b369.hasValue ) ? ( true ) : ( __temp_b369.value );
		this.IsLegendChange = b;
	}
	
	
	public virtual bool IsLegendChanged()
	{
		return this.IsLegendChange;
	}
	
	
	/// <summary>
	/// Returns the cached five-element sums unless IsLegendChange is set; otherwise clears the flag
	/// and totals legend keys 1 to 4 over every hero whose model has isLegend. Index 0 is never
	/// added to and stays 0. Example: two legend heroes reporting 3 and 5 for key 2 give
	/// LegendArrsum[2] = 8.
	/// </summary>
	public virtual Array<int> getAllHeroLegendAttrs()
	{
		if (! this.IsLegendChange)
		{
			return ((Array<int>) (this.LegendArrsum) );
		}
		
		this.IsLegendChange = false;
		this.LegendArrsum = new Array<int>(new int[]{0, 0, 0, 0, 0});
		{
			int _g = 0;
			int _g1 = this.m_all_heros.length;
			while (_g < _g1)
			{
				int i = _g++;
				if (((Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.isLegend)
				{
					object hm = ((Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel;
					// getLegendByKey is called dynamically by name on the model, and each result
					// is converted to int before adding.
					this.LegendArrsum[1] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hm, "getLegendByKey", 1567398661, new Array<object>(new object[]{1})));
					this.LegendArrsum[2] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hm, "getLegendByKey", 1567398661, new Array<object>(new object[]{2})));
					this.LegendArrsum[3] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hm, "getLegendByKey", 1567398661, new Array<object>(new object[]{3})));
					this.LegendArrsum[4] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hm, "getLegendByKey", 1567398661, new Array<object>(new object[]{4})));
				}
				
			}
			
		}
		
		return ((Array<int>) (this.LegendArrsum) );
	}
	
	
	/// <summary>
	/// Goes through getAllHeroLegendAttrs, so reading one value can trigger a full recompute when
	/// the flag is set.
	/// </summary>
	public virtual int getAllHeroLegendAttr(int attid)
	{
		return this.getAllHeroLegendAttrs()[attid];
	}
	
	
	/// <summary>
	/// Resets all per-session state: an empty hero list, no cached role hero, a zero DataReady
	/// counter, and a dirty legend flag so the first sum read recomputes. It also resets the static
	/// gatherHeroNum and Hx_Hero_HeroModel's shared status.
	/// </summary>
	public virtual void init()
	{
		this.roleHero = default(Hx_Hero_Hero);
		this.m_all_heros = new Array<object>();
		Hx_Hero_HeroManager.gatherHeroNum = 0;
		this.mark = 0;
		this.IsLegendChange = true;
		this.LegendArrsum = new Array<int>(new int[]{0, 0, 0, 0, 0});
		Hx_Hero_HeroModel.ResetStatus(true);
	}
	
	
	/// <summary>
	/// Lists the five instance field names before the base class adds its own; methods are not
	/// listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("m_all_heros");
		baseArr.push("IsLegendChange");
		baseArr.push("LegendArrsum");
		baseArr.push("roleHero");
		baseArr.push("mark");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
