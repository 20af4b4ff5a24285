/*
 * Holds the player's gem-condense values in one shared instance and links the TianMing window to
 * the server. UICreated asks for the info; both replies go through setInfo, which overwrites all
 * six values, then getSample turns them into panel fields that TianMingOut hands to root's
 * event_out as "Init". Panel events reach event_in: Show opens the window only while
 * HxMainMenu.gembuffOpen is set, Upgrade spends a positive pill count, CheckInfo and ShowTip send
 * tips. root must be set before any TianMingOut call, since every panel message goes through it.
 */
using System;
using haxe.lang;

/// <summary>
/// Gem condense (Tianming, "gembuff"): the level, its gem bonus percentage and the pills held come
/// from 44_8; 44_7 spends pills. The bonus is read by HxGemPanel through getCurGemPro.
/// </summary>
public class HxTianMing : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, which zeroes level and buff; the other numeric fields start at zero as C#
	/// defaults.
	/// </summary>
	public HxTianMing()
	{
		unchecked
		{
			global::HxTianMing.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor, so every field keeps its C# default: zeros and a null root.
	/// </summary>
	public HxTianMing(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets only level and buff; exp, maxExp, nextBuff and num are already zero by default.
	/// </summary>
	public static void __hx_ctor(global::HxTianMing __temp_me)
	{
		unchecked
		{
			__temp_me.level = 0;
			__temp_me.buff = 0.0;
		}
	}
	
	
	public static global::HxTianMing m_instance;
	
	/// <summary>
	/// Created on the first call and reused afterwards; replies and events act on the object they
	/// are called on.
	/// </summary>
	public static global::HxTianMing instance()
	{
		unchecked
		{
			if (( global::HxTianMing.m_instance == null ))
			{
				global::HxTianMing.m_instance = new global::HxTianMing();
			}
			
			return global::HxTianMing.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxTianMing(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// arr is ignored; the result matches the parameterless constructor.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxTianMing();
		}
	}
	
	
	/// <summary>
	/// Receives every panel message through event_out in TianMingOut; null until assigned.
	/// </summary>
	public object root;
	
	public int level;
	
	/// <summary>
	/// Shown as CurPro, against maxExp shown as MaxPro.
	/// </summary>
	public int exp;
	
	public int maxExp;
	
	/// <summary>
	/// Current gem bonus in percent, returned by getCurGemPro and shown as CurGemPro.
	/// </summary>
	public double buff;
	
	/// <summary>
	/// Bonus percent shown as NextGemPro.
	/// </summary>
	public double nextBuff;
	
	/// <summary>
	/// Pills held, shown as CurTM.
	/// </summary>
	public int num;
	
	/// <summary>
	/// Resets all six values but keeps root, so getCurGemPro gives 0 until the next successful
	/// reply.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.level = 0;
			this.exp = 0;
			this.maxExp = 0;
			this.buff = 0.0;
			this.nextBuff = 0.0;
			this.num = 0;
		}
	}
	
	
	/// <summary>
	/// The gem bonus in percent, e.g. 7 for +7%.
	/// </summary>
	public virtual double getCurGemPro()
	{
		unchecked
		{
			return this.buff;
		}
	}
	
	
	public virtual void sendCodeTianInit()
	{
		unchecked
		{
			// The request carries no serverData; only the code is sent.
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_GET_TIANMING;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual void sendCodeTianUp(int num)
	{
		unchecked
		{
			// The Gem loading mark is registered before sending; D_TianMingUpdate releases it.
			global::HxLoading.Register(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_UP_TIANMING;
			// The body is built by hand, e.g. num 5 gives {"num":5}.
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"num\":", global::Std.@string(num)), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Reply 44_8: content {level, exp, maxExp, buff, nextBuff, num}. The panel and the gem screen
	/// are refreshed with it.
	/// </summary>
	public virtual void D_TianMingInfo(object _v)
	{
		unchecked
		{
			// A non-zero code changes neither the stored values nor the panel.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				this.setInfo(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
				this.TianMingOut(1, this.getSample());
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply 44_7: the same content as 44_8 after the pills are spent.
	/// </summary>
	public virtual void D_TianMingUpdate(object _v)
	{
		unchecked
		{
			// Released before the code check, so a failed upgrade still clears the loading mark
			// set by sendCodeTianUp.
			global::HxLoading.Release(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				this.setInfo(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
				this.TianMingOut(1, this.getSample());
			}
			
		}
	}
	
	
	public virtual void setInfo(object content)
	{
		unchecked
		{
			// All six values are replaced from content together; nothing from the previous state
			// is kept.
			this.level = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "level", 1919096196, false));
			this.exp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "exp", 5049501, false));
			this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "maxExp", 1045100633, false));
			this.buff = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "buff", 1092618707, false));
			this.nextBuff = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "nextBuff", 1827450982, false));
			this.num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "num", 5496390, false));
		}
	}
	
	
	public virtual object getSample()
	{
		unchecked
		{
			// Level, CurPro, MaxPro and CurTM stay numbers; only the two bonus fields become text.
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "Level", 93357412, this.level);
			// The bonus is shown with a percent sign, e.g. buff 7.5 gives "7.5%".
			global::haxe.lang.Runtime.setField(obj, "CurGemPro", 820253790, global::haxe.lang.Runtime.concat(global::Std.@string(this.buff), "%"));
			global::haxe.lang.Runtime.setField(obj, "NextGemPro", 1248251985, global::haxe.lang.Runtime.concat(global::Std.@string(this.nextBuff), "%"));
			global::haxe.lang.Runtime.setField(obj, "CurPro", 1935832749, this.exp);
			global::haxe.lang.Runtime.setField(obj, "MaxPro", 1927790601, this.maxExp);
			global::haxe.lang.Runtime.setField(obj, "CurTM", 1636146905, this.num);
			return obj;
		}
	}
	
	
	/// <summary>
	/// Window 58 asks for fresh data; the reply fills it.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			// Each new window asks again instead of using the stored values, so it shows what the
			// server currently holds.
			this.sendCodeTianInit();
		}
	}
	
	
	public virtual void event_in(object _v)
	{
		unchecked
		{
			// Events from any other node or source are ignored.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TianMing") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UITianMing") ))
			{
				object info = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(info, "Show"))
				{
					// With gembuffOpen false the player gets text 41 as a notice and no window is
					// created.
					if (global::HxMainMenu.gembuffOpen)
					{
						// The mark passes this object and WIN_Tianming to HxCreate.Create.
						object Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Tianming) )}));
						global::HxCreate.Create(Mark, default(global::haxe.lang.Null<bool>));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), null);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(info, "Upgrade"))
				{
					// EventParam is an object carrying num; a count of zero or less sends nothing,
					// so no loading mark is left registered.
					int n = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "num", 5496390, true));
					if (( n > 0 ))
					{
						this.sendCodeTianUp(n);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(info, "CheckInfo"))
				{
					// Sends the stored values as they are; the server is not asked again first.
					this.TianMingOut(2, this.getSample());
				}
				else if (global::haxe.lang.Runtime.eq(info, "ShowTip"))
				{
					// The tip belongs to the player being viewed, whose values HxCheckHero holds.
					object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					// Only Level and CurGemPro are filled; the other panel fields are absent from
					// this tip.
					global::haxe.lang.Runtime.setField(obj, "Level", 93357412, global::HxCheckHero.instance().gemBuffLevel);
					global::haxe.lang.Runtime.setField(obj, "CurGemPro", 820253790, global::haxe.lang.Runtime.concat(global::Std.@string(global::HxCheckHero.instance().getGemBuff()), "%"));
					this.TianMingOut(3, obj);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 1 Init, 2 ShowTips, 3 ShowGemInfoTips; other marks send nothing.
	/// </summary>
	public virtual void TianMingOut(int mark, object param)
	{
		unchecked
		{
			string things = null;
			// The mark chooses the EventThingsName the panel receives.
			switch (mark)
			{
				case 1:
				{
					things = "Init";
					break;
				}
				
				
				case 2:
				{
					things = "ShowTips";
					break;
				}
				
				
				case 3:
				{
					things = "ShowGemInfoTips";
					break;
				}
				
				
				default:
				{
					// Unknown marks return before event_out, so root is not touched.
					return;
				}
				
			}
			
			// The event names HxTianMing as its source on node TianMing, with "click", param and
			// the chosen name.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTianMing", "TianMing", "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Numeric writes for the six value fields; int fields take a truncating cast, e.g. 3.9 sets
	/// level to 3. root is not handled here.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1919096196: { this.level = ((int) (value) ); return value; }
				case 5049501: { this.exp = ((int) (value) ); return value; }
				case 1045100633: { this.maxExp = ((int) (value) ); return value; }
				case 1092618707: { this.buff = value; return value; }
				case 1827450982: { this.nextBuff = value; return value; }
				case 5496390: { this.num = ((int) (value) ); return value; }
				default: { return base.__hx_setField_f(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				// Unlike the numeric setter, this path can assign root.
				case 1269755426: { return this.root = ((object) (value) ); }
				case 1919096196: { return this.level = global::haxe.lang.Runtime.toInt(value); }
				case 5049501: { return this.exp = global::haxe.lang.Runtime.toInt(value); }
				case 1045100633: { return this.maxExp = global::haxe.lang.Runtime.toInt(value); }
				case 1092618707: { return this.buff = global::haxe.lang.Runtime.toDouble(value); }
				case 1827450982: { return this.nextBuff = global::haxe.lang.Runtime.toDouble(value); }
				case 5496390: { return this.num = global::haxe.lang.Runtime.toInt(value); }
				default: { return base.__hx_setField(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Field hashes return stored values; method hashes return a new Closure on each call.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root; }
				case 1919096196: { return this.level; }
				case 5049501: { return this.exp; }
				case 1045100633: { return this.maxExp; }
				case 1092618707: { return this.buff; }
				case 1827450982: { return this.nextBuff; }
				case 5496390: { return this.num; }
				case 1169898256: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) ); }
				case 510120200: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCurGemPro", 510120200)) ); }
				case 898902407: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeTianInit", 898902407)) ); }
				case 1699084562: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeTianUp", 1699084562)) ); }
				case 1124799904: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_TianMingInfo", 1124799904)) ); }
				case 1575785403: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_TianMingUpdate", 1575785403)) ); }
				case 188709168: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setInfo", 188709168)) ); }
				case 429975904: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSample", 429975904)) ); }
				case 944129524: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) ); }
				case 1088435754: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) ); }
				case 1082059607: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TianMingOut", 1082059607)) ); }
				default: { return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// root has no numeric read here; other hashes go to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1919096196: { return ((double) (this.level) ); }
				case 5049501: { return ((double) (this.exp) ); }
				case 1045100633: { return ((double) (this.maxExp) ); }
				case 1092618707: { return this.buff; }
				case 1827450982: { return this.nextBuff; }
				case 5496390: { return ((double) (this.num) ); }
				default: { return base.__hx_getField_f(field, hash, throwErrors, handleProperties); }
			}
			
		}
	}
	
	
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256: { this.init(); break; }
				// Only getCurGemPro and getSample return a value; every other dispatched method
				// yields null.
				case 510120200: { return this.getCurGemPro(); }
				case 898902407: { this.sendCodeTianInit(); break; }
				case 1699084562: { this.sendCodeTianUp(global::haxe.lang.Runtime.toInt(dynargs[0])); break; }
				case 1124799904: { this.D_TianMingInfo(dynargs[0]); break; }
				case 1575785403: { this.D_TianMingUpdate(dynargs[0]); break; }
				case 188709168: { this.setInfo(dynargs[0]); break; }
				case 429975904: { return this.getSample(); }
				case 944129524: { this.UICreated(dynargs[0]); break; }
				case 1088435754: { this.event_in(dynargs[0]); break; }
				case 1082059607: { this.TianMingOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]); break; }
				default: { return base.__hx_invokeField(field, hash, dynargs); }
			}
			
			return null;
		}
	}
	
	
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			// Lists the seven data fields only; method names are not added.
			baseArr.push("num");
			baseArr.push("nextBuff");
			baseArr.push("buff");
			baseArr.push("maxExp");
			baseArr.push("exp");
			baseArr.push("level");
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
}
