/*
 * Wraps a hero model and forwards name, quality, point, power, attribute and equipment queries to
 * it, adding only the plumbing for dynamic runtime access. The model is created in __hx_ctor, so
 * an instance built through the EmptyObject constructor has no model until one is written through
 * __hx_setField. The delegating methods need that model to be present before they are called.
 */
using haxe.lang;
using System;

public class Hx_Hero_Hero : HxObject
{
	public  Hx_Hero_HeroModel hmodel;
	
	public  string id;
	
	public  object root;
	
	public  Hx_Hero_Hero()
	{
		unchecked
		{
			Hx_Hero_Hero.__hx_ctor(this);
		}
	}
	
	public  Hx_Hero_Hero(EmptyObject empty)
	{
	}
	
	public static   void __hx_ctor(Hx_Hero_Hero __temp_me367)
	{
		unchecked
		{
			// Each hero gets its own fresh model here; the other members only forward to it.
			__temp_me367.hmodel = new Hx_Hero_HeroModel();
		}
	}
	
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new Hx_Hero_Hero(EmptyObject.EMPTY);
		}
	}
	
	public static   object __hx_create(Array arr)
	{
		unchecked
		{
			return new Hx_Hero_Hero();
		}
	}
	
	public virtual   Array EquipList()
	{
		unchecked
		{
			return this.hmodel.equipList();
		}
	}
	
	/// <summary>
	/// param1 goes to the model unchanged as the attribute key.
	/// </summary>
	public virtual   int getSumAttribute(int param1)
	{
		unchecked
		{
			return this.hmodel.getSumAttribute(param1);
		}
	}
	
	/// <summary>
	/// Returns the model's static EmptyUV, which all heroes share rather than holding one each.
	/// </summary>
	public virtual   object EmptyUV()
	{
		unchecked
		{
			return ((object) (Hx_Hero_HeroModel.EmptyUV) );
		}
	}
	
	public virtual   void SetPowerChange(Null<int> __temp_type366)
	{
		unchecked
		{
			// power defaults to 0 when no value is given and is passed on to the model.
			int power = !(((bool) (__temp_type366.hasValue) )) ? 0 : __temp_type366.value;
			this.hmodel.SetPowerChange(new Null<int>(power, true));
		}
	}
	
	public virtual   string getName()
	{
		unchecked
		{
			return this.hmodel.getName();
		}
	}
	
	/// <summary>
	/// Passes a Null&lt;bool&gt; with no value, so the model decides what that means.
	/// </summary>
	public virtual   object getHeroPoint()
	{
		unchecked
		{
			return ((object) (this.hmodel.getPoint(default(Null<bool>))) );
		}
	}
	
	public virtual   int getQuality()
	{
		unchecked
		{
			return this.hmodel.getQuality();
		}
	}
	
	/// <summary>
	/// Does nothing; dynamic dispatch still routes init calls here.
	/// </summary>
	public virtual   void init()
	{
		unchecked
		{
			
		}
	}
	
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Writing hmodel casts the value to Hx_Hero_HeroModel, so a value of another type throws
	/// InvalidCastException, while null is accepted.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 561359425:
				{
					return this.hmodel = ((Hx_Hero_HeroModel) (value) );
				}
				
				
				case 23515:
				{
					return this.id = Runtime.toString(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Fields return their values, and methods return a Closure bound to this hero; any other key
	/// goes to the base class.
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
					return new Closure(this, "init", 1169898256);
				}
				
				
				case 561359425:
				{
					return this.hmodel;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				case 330140361:
				{
					return new Closure(this, "getQuality", 330140361);
				}
				
				
				case 305749632:
				{
					return new Closure(this, "getHeroPoint", 305749632);
				}
				
				
				case 461513217:
				{
					return new Closure(this, "getName", 461513217);
				}
				
				
				case 593588979:
				{
					return new Closure(this, "SetPowerChange", 593588979);
				}
				
				
				case 337193486:
				{
					return new Closure(this, "EmptyUV", 337193486);
				}
				
				
				case 235401927:
				{
					return new Closure(this, "getSumAttribute", 235401927);
				}
				
				
				case 1183520526:
				{
					return new Closure(this, "EquipList", 1183520526);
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
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// SetPowerChange's argument is wrapped as a nullable int through Null.ofDynamic, while
	/// getSumAttribute's argument goes through Runtime.toInt; the void methods break out of the
	/// switch and return null.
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
				
				
				case 330140361:
				{
					return this.getQuality();
				}
				
				
				case 305749632:
				{
					return this.getHeroPoint();
				}
				
				
				case 461513217:
				{
					return this.getName();
				}
				
				
				case 593588979:
				{
					this.SetPowerChange(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 337193486:
				{
					return this.EmptyUV();
				}
				
				
				case 235401927:
				{
					return this.getSumAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1183520526:
				{
					return this.EquipList();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	/// <summary>
	/// Appends root, hmodel and id first, then the base class's field names.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("hmodel");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
}
