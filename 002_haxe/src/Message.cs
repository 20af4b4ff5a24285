/// <summary>
/// Holds the parts of a message as strings and serializes them into JSON text by concatenation;
/// separately, it parses incoming JSON into the data field. The constructor's defaults are the JSON
/// literals [], null and false, because gcontent splices every field into the output without
/// quoting or escaping. code is the only field gcontent checks, and without an underscore in it no
/// text is produced. The __hx_ overrides route reflective reads, writes and calls by hash,
/// converting string fields through Runtime.toString and UserId through Runtime.toInt.
/// </summary>
public class Message : haxe.lang.HxObject
{
	
	public Message()
	{
		unchecked
		{
			Message.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor, so every string field stays null until it is set.
	/// </summary>
	public Message(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(Message __temp_me13)
	{
		unchecked
		{
			__temp_me13.content = "[]";
			__temp_me13.clientData = "null";
			__temp_me13.serverData = "null";
			__temp_me13.compress = "false";
			__temp_me13.hasResult = "false";
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new Message(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			// arr is not read; the fields get their defaults from __hx_ctor.
			return new Message();
		}
	}
	
	
	public virtual   string gcontent()
	{
		unchecked
		{
			// -1 from indexOf means code has no underscore, and the method returns null instead of
			// JSON.
			if (haxe.lang.StringExt.indexOf(this.code, "_", default(haxe.lang.Null<int>)) == - 1)
			{
				return null;
			}
			
			// Each value is inserted raw, so a string value must carry its own quotes. With code
			// set to "a_b" including the quotes, the other fields at their defaults and UserId 0,
			// the result is {"code": "a_b","hasResult": false,"compress": false,"serverData":
			// null,"clientData": null,"content": [],"UserId": 0 }.
			return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"code\": ", this.code), ","), "\"hasResult\": "), this.hasResult), ","), "\"compress\": "), this.compress), ","), "\"serverData\": "), this.serverData), ","), "\"clientData\": "), this.clientData), ","), "\"content\": "), this.content), ",\"UserId\": "), haxe.lang.Runtime.toString(((object) (this.UserId) ))), " }");
		}
	}
	
	
	public virtual   object parse(string str)
	{
		unchecked
		{
			// Only data is set and the other fields keep their values, so parse and gcontent do
			// not feed each other.
			this.data = haxe.Json.parse(str);
			return this.data;
		}
	}
	
	
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1113806378:
				{
					// data is typed object, so the double is stored boxed and converted back for
					// the return value.
					return haxe.lang.Runtime.toDouble(((object) (this.data = value) ));
				}
				
				
				case 1988341542:
				{
					// UserId takes the double cast to int, which drops any fraction.
					return ((double) (this.UserId = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 2108147931:
				{
					// jString is reachable only through these reflective accessors and
					// __hx_getFields; nothing else in the class reads or writes it.
					return this.jString = haxe.lang.Runtime.toString(value);
				}
				
				
				case 1113806378:
				{
					return this.data = value;
				}
				
				
				case 1103409453:
				{
					return this.code = haxe.lang.Runtime.toString(value);
				}
				
				
				case 1231887319:
				{
					return this.hasResult = haxe.lang.Runtime.toString(value);
				}
				
				
				case 62867362:
				{
					return this.compress = haxe.lang.Runtime.toString(value);
				}
				
				
				case 1896082061:
				{
					return this.serverData = haxe.lang.Runtime.toString(value);
				}
				
				
				case 726060565:
				{
					return this.clientData = haxe.lang.Runtime.toString(value);
				}
				
				
				case 427265337:
				{
					return this.content = haxe.lang.Runtime.toString(value);
				}
				
				
				case 1988341542:
				{
					// Runtime.toInt converts the boxed value, and the int result of the assignment
					// is boxed again as the return value.
					return this.UserId = haxe.lang.Runtime.toInt(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 2108147931:
				{
					return this.jString;
				}
				
				
				case 1113806378:
				{
					return this.data;
				}
				
				
				case 1103409453:
				{
					return this.code;
				}
				
				
				case 1231887319:
				{
					return this.hasResult;
				}
				
				
				case 62867362:
				{
					return this.compress;
				}
				
				
				case 1896082061:
				{
					return this.serverData;
				}
				
				
				case 726060565:
				{
					return this.clientData;
				}
				
				
				case 427265337:
				{
					return this.content;
				}
				
				
				case 1988341542:
				{
					return this.UserId;
				}
				
				
				case 1029017651:
				{
					return new haxe.lang.Closure(((object) (this) ), "parse", 1029017651);
				}
				
				
				case 482572210:
				{
					return new haxe.lang.Closure(((object) (this) ), "gcontent", 482572210);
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
				case 1113806378:
				{
					return haxe.lang.Runtime.toDouble(this.data);
				}
				
				
				case 1988341542:
				{
					return ((double) (this.UserId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1029017651:
				{
					// dynargs[0] is converted to a string before parsing, and the parsed value
					// that parse returns goes back to the caller.
					return this.parse(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 482572210:
				{
					return this.gcontent();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("jString");
			baseArr.push("data");
			baseArr.push("code");
			baseArr.push("hasResult");
			baseArr.push("compress");
			baseArr.push("serverData");
			baseArr.push("clientData");
			baseArr.push("content");
			baseArr.push("UserId");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	public  string clientData;
	
	public  string code;
	
	public  string compress;
	
	public  string content;
	
	public  string hasResult;
	
	public  string jString;
	
	public  object data;
	
	public  string serverData;
	
	public  int UserId;
}
