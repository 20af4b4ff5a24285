/*
 * Turns UI events addressed to the node "ManageUI" into game actions: refreshing the purse or
 * state, dealing rewards, starting a fight, or requesting item descriptions. CreateTips picks a
 * data loader from the id's prefix. It hands that loader a request object holding SampleId, Mark
 * "UIDES" and a Type, which are the same keys DataReady reads under EventThingsName when it builds
 * the tip. One shared instance is created lazily by instance(). The Haxe runtime overrides at the
 * end expose root and the four methods by field hash, for dynamic access.
 */
using System;
using haxe.lang;

public class HxManageUI : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, which currently does nothing; the EmptyObject overload skips even that and
	/// is the path __hx_createEmpty uses.
	/// </summary>
	public HxManageUI()
	{
		unchecked
		{
			HxManageUI.__hx_ctor(this);
		}
	}

	
	public HxManageUI(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}

	
	public static   void __hx_ctor(HxManageUI __temp_me220)
	{
		unchecked
		{
		}
	}

	
	/// <summary>
	/// Creates the singleton on first call and runs init on it exactly once; later calls return the
	/// stored object without calling init again.
	/// </summary>
	public static   HxManageUI instance()
	{
		unchecked
		{
			if (( HxManageUI.m_instance == null ))
			{
				HxManageUI.m_instance = new HxManageUI();
				HxManageUI.m_instance.init();
			}
			
			return HxManageUI.m_instance;
		}
	}

	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxManageUI(haxe.lang.EmptyObject.EMPTY);
		}
	}

	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxManageUI();
		}
	}

	
	/// <summary>
	/// Public and static, so assigning it directly replaces the shared instance and skips init.
	/// </summary>
	public static  HxManageUI m_instance;
	
	/// <summary>
	/// Only touched here through the field-hash hooks (hash 1269755426); a double set through
	/// __hx_setField_f is stored boxed in this object slot.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Reads EventThingsName.Type and SampleId from the payload and shows a description tip for a
	/// tattoo, goods entry or gem; any other Type, including null, falls through and does nothing.
	/// </summary>
	public  virtual   void DataReady(object _v)
	{
		unchecked
		{
			object a = Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Type", 937565914, true);
			if (Runtime.eq(a, "TATTOO"))
			{
				// A fresh HxTattoo is filled only with protoId from SampleId, converted to a
				// string, before it is passed to the tip.
				HxTattoo g = new HxTattoo();
				g.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true));
				HxDes.CreateTips(g, default(global::haxe.lang.Null<int>), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, "ITEM"))
			{
				// Unlike the tattoo and gem branches, SampleId is passed to GetGoods without
				// string conversion.
				HxDes.CreateTips(Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true)), default(global::haxe.lang.Null<int>), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, "GEM"))
			{
				HxGem c = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true)));
				HxDes.CreateTips(c, default(global::haxe.lang.Null<int>), null);
			}
		}
	}
	
	
	/// <summary>
	/// Chooses a loader by the text before the first ':' in id, so "it:1001" selects "it"; an id
	/// with no ':' is compared as a whole, and an unmatched prefix loads nothing.
	/// </summary>
	public  virtual   void CreateTips(string id)
	{
		unchecked
		{
			string __temp_stmt254 = id;
			string __temp_stmt256 = global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(__temp_stmt254, ":")[0]);
			if (global::haxe.lang.Runtime.eq(__temp_stmt256, "ws"))
			{
				// The request carries SampleId = id, Mark = "UIDES", Type = "TATTOO" (the hashes
				// match the names DataReady reads); the tattoo loader receives the bare id list,
				// while the other loaders get each id wrapped in an object.
				HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "TATTOO"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{id}), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_stmt256, "it"))
			{
				// "it" and "si" build identical requests with Type "ITEM", so both prefixes go to
				// the goods loader the same way.
				HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "ITEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_stmt256, "si"))
			{
				HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "ITEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_stmt256, "baoshi"))
			{
				// The gem loader takes only the request and the id list, with no trailing nullable
				// flag.
				HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "GEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
		}
	}
	
	
	/// <summary>
	/// Acts only when EventNode equals "ManageUI"; within that, only events from "UIManage" cause
	/// an action, chosen by EventThingsName, with EventParam as the payload.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "ManageUI"))
			{
				object a = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(a, "UITaskReward"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ClosePanel"))
					{
					}
				}
				else if (global::haxe.lang.Runtime.eq(a, "UIManage"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Purse"))
					{
						// EventParam is forwarded unchanged; its shape is left to HxRoleUser.
						HxRoleUser.instance().UIrefreshPurse(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "State"))
					{
						HxRoleUser.instance().UIrefreshState(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Reward"))
					{
						// The reward list comes from EventParam.Reward; when EventParam.Type
						// equals 1, Deal gets a null argument, and for any other value, including
						// a missing Type, it gets 0.
						HxRewardsResult b = new HxRewardsResult();
						b.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Reward", 1068404623, true));
						if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true), 1)))
						{
							b.Deal(new global::haxe.lang.Null<int>(0, true));
						}
						else
						{
							b.Deal(default(global::haxe.lang.Null<int>));
						}
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight"))
					{
						// Order matters here: sceneId is reset to 0 and the report string is set
						// before an optional Register, then loading is registered and the fight
						// started last.
						HxFighter.sceneId = 0;
						HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Report", 991473876, true)), null, default(global::haxe.lang.Null<int>));
						// Register runs only when EventParam.Own is present, and it is paired with
						// EventParam.Mark.
						if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true) != null)
						{
							HxFighter.Register(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Mark", 858745901, true));
						}
						
						HxLoading.RegisterFight(null);
						HxFighter.Start();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Des"))
					{
						// EventParam is taken as the description id string, such as "baoshi:…" for
						// a gem.
						this.CreateTips(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "OpenPanel"))
					{
						object c = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ClosePanel"))
					{
						object d = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					}
					
				}
				
			}
			
		}
	}
	
	
	public  virtual   void init()
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Handles only root; every other hash goes to the base class, which decides what happens to
	/// unknown fields.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			if (( hash == 1269755426 ))
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			if (( hash == 1269755426 ))
			{
				return this.root = value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
	}
	
	
	/// <summary>
	/// For hash 1269755426 it returns root's value; each method hash returns a Closure bound to
	/// this instance, which can be invoked later by name and hash.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1446745076:
				{
					return new global::haxe.lang.Closure(this, "CreateTips", 1446745076);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			if (( hash == 1269755426 ))
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Each method takes at most its first argument from dynargs, converting it to a string for
	/// CreateTips; these methods return nothing, so null is returned once the case breaks.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1446745076:
				{
					this.CreateTips(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			// root is appended before the base class adds its own field names.
			baseArr.push("root");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
