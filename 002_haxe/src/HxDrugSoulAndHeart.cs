/*
 * Keeps the levels and experience of the four magic source fruits and the magic strength heart,
 * applies their attribute bonus to every hero, and drives windows 60 and 61. A D_DRUG_HEART_SOUL
 * request (initDrugHeartAndSoul) or a D_DRUG_HEART_UP spend (sendCodeUpgrade) is answered into
 * setInfo. setInfo stores the maps, updates drugSoulAddAttrArr and starts two sample loads.
 * DataReady counts the two answers in loadMark and, after the second, acts on openType: open a
 * window, refresh magic strength, or nothing. Window output goes through DrugOut to root's
 * event_out.
 */
using System;
using haxe.lang;

/// <summary>
/// Drug soul (magic source, window 60, "DanSoul") and drug heart (magic strength, window 61,
/// "Loyalty"). 48_5 gives content {expMap: {"1".."4", "999": {level, exp}}, bufferMap: {ATTACK2,
/// ARMOR2, HEALTH2, SPEED2, ...}, num}; keys 1 life, 2 attack, 3 defence, 4 speed are the fruits,
/// 999 is the heart and num the heart pills held. 48_6 spends pills and answers the same content.
/// </summary>
public class HxDrugSoulAndHeart : haxe.lang.HxObject
{
	public HxDrugSoulAndHeart()
	{
		unchecked
		{
			// Runs __hx_ctor, so a new instance starts with openType 0.
			global::HxDrugSoulAndHeart.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Leaves every field at its default and skips __hx_ctor; __hx_createEmpty builds instances
	/// this way.
	/// </summary>
	public HxDrugSoulAndHeart(haxe.lang.EmptyObject empty)
	{
	}
	
	
	static HxDrugSoulAndHeart()
	{
		// The bonus starts as nine zeros, one for each index 0 to 8.
		global::HxDrugSoulAndHeart.drugSoulAddAttrArr = new global::Array<int>(new int[9]);
		// expMap key of the heart, beside the fruit keys "1" to "4".
		global::HxDrugSoulAndHeart.HEART = "999";
	}
	
	
	public static void __hx_ctor(global::HxDrugSoulAndHeart __temp_me)
	{
		unchecked
		{
			__temp_me.openType = 0;
		}
	}
	
	
	public static global::HxDrugSoulAndHeart m_instance;
	
	/// <summary>
	/// Flat bonus per HxHeroAttributeKey slot (1 attack .. 8 ignore), added to every hero.
	/// </summary>
	public static global::Array<int> drugSoulAddAttrArr;
	
	public static string HEART;
	
	/// <summary>
	/// Creates the shared instance on the first call; every later call returns that same object.
	/// </summary>
	public static global::HxDrugSoulAndHeart instance()
	{
		unchecked
		{
			if (( global::HxDrugSoulAndHeart.m_instance == null ))
			{
				global::HxDrugSoulAndHeart.m_instance = new global::HxDrugSoulAndHeart();
			}
			
			return global::HxDrugSoulAndHeart.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxDrugSoulAndHeart(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			// The argument array is ignored; this runs the normal constructor.
			return new global::HxDrugSoulAndHeart();
		}
	}
	
	
	/// <summary>
	/// Receiver of every event_out call from DrugOut. Within this class only __hx_setField writes
	/// it, so the owner sets it before the first reply or window event.
	/// </summary>
	public object root;
	
	/// <summary>
	/// What follows the data: 0 nothing, 1 open window 61, 2 open window 60, 3 refresh window 61.
	/// </summary>
	public int openType;
	
	/// <summary>
	/// Sample loads answered since the last setInfo; the answer that brings it to 2 triggers
	/// openType's action.
	/// </summary>
	public int loadMark;
	
	/// <summary>
	/// Heart pills held, from the reply's num; shown as CurLDNum.
	/// </summary>
	public int num;
	
	/// <summary>
	/// Map from "1" to "4" and "999" to {level, exp}; null until the first successful reply.
	/// getLevel and getExp read through it.
	/// </summary>
	public object expMap;
	
	/// <summary>
	/// Server buffers; setInfo reads four of them into the hero bonus.
	/// </summary>
	public object bufferMap;
	
	/// <summary>
	/// Rows of sh_drugsoulsample for each fruit's current and next level, looked up by id
	/// "type_level".
	/// </summary>
	public global::Array soulSamples;
	
	/// <summary>
	/// Rows of sh_drugheartsample loaded for the heart level; looked up by level number.
	/// </summary>
	public global::Array heartSamples;
	
	/// <summary>
	/// Resets per-session state. The sample lists become empty arrays, and the bonus array is
	/// replaced by a new zero-filled one.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.openType = 0;
			this.num = 0;
			this.expMap = null;
			this.bufferMap = null;
			this.soulSamples = new global::Array<object>(new object[]{});
			this.heartSamples = new global::Array<object>(new object[]{});
			global::HxDrugSoulAndHeart.drugSoulAddAttrArr = new global::Array<int>(new int[9]);
		}
	}
	
	
	/// <summary>
	/// 0 refreshes silently (login), 1 opens magic strength, 2 opens magic source. The menu has
	/// registered the Common loading mark, released by UICreated or a failed reply.
	/// </summary>
	public virtual void initDrugHeartAndSoul(int type)
	{
		unchecked
		{
			// openType is set before the request goes out because the reply handlers and DataReady
			// read it.
			this.openType = type;
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_DRUG_HEART_SOUL;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual void sendCodeUpgrade(int num)
	{
		unchecked
		{
			// Registers the Common loading mark; DupgradeDrugHeart releases it whatever the reply
			// code. With num 5, serverData is {"num":5}.
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_DRUG_HEART_UP;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"num\":", global::Std.@string(num)), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual void DinitDrugHeartAndSoul(object _v)
	{
		unchecked
		{
			// On code 0, setInfo runs with openType unchanged, so the requested window opens after
			// both loads answer.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				this.setInfo(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			}
			else if (( this.openType != 0 ))
			{
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				this.openType = 0;
			}
			
		}
	}
	
	
	public virtual void DupgradeDrugHeart(object _v)
	{
		unchecked
		{
			// Released before the code check, so the mark clears on any reply.
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				// openType 3 makes DataReady refresh the magic strength window instead of opening
				// one.
				this.openType = 3;
				this.setInfo(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			}
			
		}
	}
	
	
	/// <summary>
	/// Keeps the levels, applies the bonus to the heroes and loads the samples of the current and
	/// next levels: sh_drugsoulsample ids "type_level", sh_drugheartsample ids = heart level.
	/// </summary>
	public virtual void setInfo(object content)
	{
		unchecked
		{
			this.expMap = global::haxe.lang.Runtime.getField(content, "expMap", 1147385343, false);
			this.bufferMap = global::haxe.lang.Runtime.getField(content, "bufferMap", 830088572, false);
			this.num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "num", 5496390, false));
			object attr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Only four buffer entries feed the hero bonus: ATTACK2 to attack, ARMOR2 to armor,
			// HEALTH2 to health and SPEED2 to speed.
			global::haxe.lang.Runtime.setField(attr, "attack", 1611660232, global::haxe.lang.Runtime.getField(this.bufferMap, "ATTACK2", 767567722, false));
			global::haxe.lang.Runtime.setField(attr, "armor", 629911167, global::haxe.lang.Runtime.getField(this.bufferMap, "ARMOR2", 1731177715, false));
			global::haxe.lang.Runtime.setField(attr, "health", 2097555612, global::haxe.lang.Runtime.getField(this.bufferMap, "HEALTH2", 1748055062, false));
			global::haxe.lang.Runtime.setField(attr, "speed", 23697287, global::haxe.lang.Runtime.getField(this.bufferMap, "SPEED2", 1836952299, false));
			// The bonus is applied before the sample loads, so it takes effect even on a silent
			// refresh with openType 0.
			global::HxSobriquet.setHeroAddAttr(attr, global::HxDrugSoulAndHeart.drugSoulAddAttrArr);
			global::Array<object> ids = new global::Array<object>(new object[]{});
			// Each fruit adds two ids, its current and next level. A life fruit at level 3 gives
			// "1_3" and "1_4", so eight ids in all.
			for (int t = 1; t <= 4; t++)
			{
				int lv = this.getLevel(global::Std.@string(t));
				ids.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(t), "_"), global::Std.@string(lv)));
				ids.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(t), "_"), global::Std.@string(( lv + 1 ))));
			}
			
			// Reset before either load starts, because each answer increments it and the action
			// fires when it reaches exactly 2.
			this.loadMark = 0;
			global::HxDataManager.instance().loadDrugSoulsample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ids);
			// The heart rows are requested by the heart level alone, read from expMap under "999".
			global::HxDataManager.instance().loadDrugHeartsample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.getLevel(global::HxDrugSoulAndHeart.HEART));
		}
	}
	
	
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// Answers are told apart by EventThingsName's Id. LOAD_Drugsoulsample rows are the
			// fruit rows, and any other Id is taken as the heart rows.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Drugsoulsample))
			{
				this.soulSamples = rows;
			}
			else
			{
				this.heartSamples = rows;
			}
			
			this.loadMark++;
			// The action waits for both answers in either order, because the windows read fruit
			// and heart rows together.
			if (( this.loadMark == 2 ))
			{
				int type = this.openType;
				// openType is copied and cleared before acting, so a later pair of loads does not
				// repeat an open. Type 0 does nothing beyond the bonus already applied.
				this.openType = 0;
				if (( type == 1 ))
				{
					// Type 1 opens magic strength: the mark carries this object and WIN_Loyalty as
					// its window id.
					object Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Loyalty) )}));
					global::HxCreate.Create(Mark, default(global::haxe.lang.Null<bool>));
				}
				else if (( type == 2 ))
				{
					// Type 2 opens magic source with WIN_DanSoul as the window id.
					object Mark1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_DanSoul) )}));
					global::HxCreate.Create(Mark1, default(global::haxe.lang.Null<bool>));
				}
				else if (( type == 3 ))
				{
					// Type 3, after a pill spend, pushes the new heart data into the window that
					// is already open.
					this.DrugOut(3, this.getHeartSample());
				}
				
			}
			
		}
	}
	
	
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			// Gives back the loading mark held since the menu asked for a window. The mark's WinId
			// picks the content: WIN_DanSoul gets the fruit experience, and any other window gets
			// the heart data.
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			if (( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true)) == global::HxWinIds.WIN_DanSoul ))
			{
				this.DrugOut(1, this.getSoulSample());
			}
			else
			{
				this.DrugOut(3, this.getHeartSample());
			}
			
		}
	}
	
	
	public virtual int getLevel(string key)
	{
		unchecked
		{
			// Reads expMap[key].level, hashing the key at run time because it is a dynamic string.
			// getLevel("999") is the heart level.
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.expMap, key, global::haxe.lang.Runtime.hash(key), false), "level", 1919096196, false));
		}
	}
	
	
	public virtual int getExp(string key)
	{
		unchecked
		{
			// Same lookup as getLevel, reading exp, the experience gathered inside the current
			// level.
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.expMap, key, global::haxe.lang.Runtime.hash(key), false), "exp", 5049501, false));
		}
	}
	
	
	public virtual object getSoulRow(int type, int level)
	{
		unchecked
		{
			// Finds a loaded fruit row by id; type 2 at level 4 is "2_4". Only current and next
			// levels were loaded by setInfo.
			return global::HxDataManager.instance().getData(this.soulSamples, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(type), "_"), global::Std.@string(level)));
		}
	}
	
	
	/// <summary>
	/// Current over max experience of the four fruits; max is the exp column of the level's row.
	/// </summary>
	public virtual object getSoulSample()
	{
		unchecked
		{
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Names follow fruit order 1 to 4, so fruit 2 writes AttCurExp and AttMaxExp.
			global::Array<object> names = new global::Array<object>(new object[]{"Qixue", "Att", "Def", "Spd"});
			for (int t = 1; t <= 4; t++)
			{
				string key = global::Std.@string(t);
				string name = global::haxe.lang.Runtime.toString(names[( t - 1 )]);
				global::Reflect.setField(obj, global::haxe.lang.Runtime.concat(name, "CurExp"), this.getExp(key));
				// A fruit at level 4 with exp 30 whose row "t_4" has exp 100 gives CurExp 30 and
				// MaxExp 100.
				global::Reflect.setField(obj, global::haxe.lang.Runtime.concat(name, "MaxExp"), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.getSoulRow(t, this.getLevel(key)), "exp", 5049501, false)));
			}
			
			return obj;
		}
	}
	
	
	public virtual object getSoulTip(int type)
	{
		unchecked
		{
			// A fruit at level 3 with exp 30 and row exp 100 gives CurrentLevel "Lv.3", NextLevel
			// "Lv.4" and ExpPercent "30/100".
			int lv = this.getLevel(global::Std.@string(type));
			object cur = this.getSoulRow(type, lv);
			object next = this.getSoulRow(type, ( lv + 1 ));
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "CurrentLevel", 25249451, global::haxe.lang.Runtime.concat("Lv.", global::Std.@string(lv)));
			// A row that is not loaded leaves its property text empty rather than reading des from
			// it.
			global::haxe.lang.Runtime.setField(obj, "CurrentLevelProperty", 1516400160, (( cur == null ) ? "" : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(cur, "des", 4995538, true))));
			global::haxe.lang.Runtime.setField(obj, "NextLevel", 997920625, global::haxe.lang.Runtime.concat("Lv.", global::Std.@string(( lv + 1 ))));
			global::haxe.lang.Runtime.setField(obj, "NextLevelProperty", 1981508838, (( next == null ) ? "" : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(next, "des", 4995538, true))));
			global::haxe.lang.Runtime.setField(obj, "ExpPercent", 24725448, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(this.getExp(global::Std.@string(type))), "/"), global::Std.@string(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(cur, "exp", 5049501, false)))));
			return obj;
		}
	}
	
	
	/// <summary>
	/// The heart's level, the effect (value column) of this and the next level, its exp against
	/// the level's exp column, and the pills held.
	/// </summary>
	public virtual object getHeartSample()
	{
		unchecked
		{
			// Heart level 5 gives DXLv 5, CurDXLv and NxtDXLv from the value columns of rows 5 and
			// 6, and MaxDXExp from row 5's exp.
			int lv = this.getLevel(global::HxDrugSoulAndHeart.HEART);
			object cur = global::HxDataManager.instance().getData(this.heartSamples, lv);
			object next = global::HxDataManager.instance().getData(this.heartSamples, ( lv + 1 ));
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "DXLv", 758483774, lv);
			global::haxe.lang.Runtime.setField(obj, "CurDXLv", 2059597982, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(cur, "value", 834174833, false)));
			global::haxe.lang.Runtime.setField(obj, "NxtDXLv", 504254728, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(next, "value", 834174833, false)));
			global::haxe.lang.Runtime.setField(obj, "CurDXExp", 1875985417, this.getExp(global::HxDrugSoulAndHeart.HEART));
			global::haxe.lang.Runtime.setField(obj, "MaxDXExp", 1379966053, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(cur, "exp", 5049501, false)));
			global::haxe.lang.Runtime.setField(obj, "CurLDNum", 2111075662, this.num);
			return obj;
		}
	}
	
	
	public virtual void event_in(object _v)
	{
		unchecked
		{
			object node = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
			object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			object info = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			// A magic source View event shows the tip for the fruit type given in EventParam.
			if (( ( global::haxe.lang.Runtime.eq(node, "DanSoul") && global::haxe.lang.Runtime.eq(from, "UIDanSoul") ) && global::haxe.lang.Runtime.eq(info, "View") ))
			{
				this.DrugOut(2, this.getSoulTip(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
			}
			else if (( ( global::haxe.lang.Runtime.eq(node, "Loyalty") && global::haxe.lang.Runtime.eq(from, "UILoyalty") ) && global::haxe.lang.Runtime.eq(info, "Upgrade") ))
			{
				int n = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				// Only a positive count is sent. Zero or less sends nothing and registers no
				// loading mark.
				if (( n > 0 ))
				{
					this.sendCodeUpgrade(n);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 1 DanSoul Init, 2 DanSoul ShowTips, 3 Loyalty Init; other marks send nothing.
	/// </summary>
	public virtual void DrugOut(int mark, object param)
	{
		unchecked
		{
			// Each event sets EventFrom, EventNode, the "click" field, EventParam and
			// EventThingsName. Marks 1 and 2 use HxDanSoul on DanSoul, and mark 3 uses HxLoyalty
			// on Loyalty.
			if (( mark == 1 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( mark == 2 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "ShowTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( mark == 3 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLoyalty", "Loyalty", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric setter for the dynamic runtime covering openType, loadMark and num. The double is
	/// truncated, so 2.7 becomes 2.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1850003364: { this.openType = ((int) (value) ); return value; }
				case 955650387: { this.loadMark = ((int) (value) ); return value; }
				case 5496390: { this.num = ((int) (value) ); return value; }
				default: { return base.__hx_setField_f(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Each case maps one field's name hash to that field. The sample lists are cast to Array; any
	/// other hash goes to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root = ((object) (value) ); }
				case 1850003364: { return this.openType = global::haxe.lang.Runtime.toInt(value); }
				case 955650387: { return this.loadMark = global::haxe.lang.Runtime.toInt(value); }
				case 5496390: { return this.num = global::haxe.lang.Runtime.toInt(value); }
				case 1147385343: { return this.expMap = ((object) (value) ); }
				case 830088572: { return this.bufferMap = ((object) (value) ); }
				case 518797142: { return this.soulSamples = ((global::Array) (value) ); }
				case 355707427: { return this.heartSamples = ((global::Array) (value) ); }
				default: { return base.__hx_setField(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Data fields return their values, and method names return closures bound to this instance so
	/// they can be stored and called later.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root; }
				case 1850003364: { return this.openType; }
				case 955650387: { return this.loadMark; }
				case 5496390: { return this.num; }
				case 1147385343: { return this.expMap; }
				case 830088572: { return this.bufferMap; }
				case 518797142: { return this.soulSamples; }
				case 355707427: { return this.heartSamples; }
				case 1169898256: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) ); }
				case 948125236: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initDrugHeartAndSoul", 948125236)) ); }
				case 622746247: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeUpgrade", 622746247)) ); }
				case 1779071096: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitDrugHeartAndSoul", 1779071096)) ); }
				case 1772819982: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DupgradeDrugHeart", 1772819982)) ); }
				case 188709168: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setInfo", 188709168)) ); }
				case 1316815289: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) ); }
				case 944129524: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) ); }
				case 1379542286: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getLevel", 1379542286)) ); }
				case 589055399: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getExp", 589055399)) ); }
				case 78016497: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSoulRow", 78016497)) ); }
				case 898486963: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSoulSample", 898486963)) ); }
				case 78114610: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSoulTip", 78114610)) ); }
				case 1323528026: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHeartSample", 1323528026)) ); }
				case 1088435754: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) ); }
				case 1117118190: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DrugOut", 1117118190)) ); }
				default: { return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric getter for the three int fields; anything else goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1850003364: { return ((double) (this.openType) ); }
				case 955650387: { return ((double) (this.loadMark) ); }
				case 5496390: { return ((double) (this.num) ); }
				default: { return base.__hx_getField_f(field, hash, throwErrors, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Converts dynargs to each method's parameter types. The getters return their result, and
	/// every other call yields null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256: { this.init(); break; }
				case 948125236: { this.initDrugHeartAndSoul(global::haxe.lang.Runtime.toInt(dynargs[0])); break; }
				case 622746247: { this.sendCodeUpgrade(global::haxe.lang.Runtime.toInt(dynargs[0])); break; }
				case 1779071096: { this.DinitDrugHeartAndSoul(dynargs[0]); break; }
				case 1772819982: { this.DupgradeDrugHeart(dynargs[0]); break; }
				case 188709168: { this.setInfo(dynargs[0]); break; }
				case 1316815289: { this.DataReady(dynargs[0]); break; }
				case 944129524: { this.UICreated(dynargs[0]); break; }
				case 1379542286: { return this.getLevel(global::haxe.lang.Runtime.toString(dynargs[0])); }
				case 589055399: { return this.getExp(global::haxe.lang.Runtime.toString(dynargs[0])); }
				case 78016497: { return this.getSoulRow(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1])); }
				case 898486963: { return this.getSoulSample(); }
				case 78114610: { return this.getSoulTip(global::haxe.lang.Runtime.toInt(dynargs[0])); }
				case 1323528026: { return this.getHeartSample(); }
				case 1088435754: { this.event_in(dynargs[0]); break; }
				case 1117118190: { this.DrugOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]); break; }
				default: { return base.__hx_invokeField(field, hash, dynargs); }
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds this class's data fields, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("heartSamples");
			baseArr.push("soulSamples");
			baseArr.push("bufferMap");
			baseArr.push("expMap");
			baseArr.push("num");
			baseArr.push("loadMark");
			baseArr.push("openType");
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
}
