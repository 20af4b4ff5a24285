/*
 * Handles the friend list's requests to the server and events to and from the page. Page events
 * come in through event_in and become add, delete or hero-view requests. Server replies come back
 * to DaddFriend, DdeleteFriend and DgetFriends, and results go to the page through friendOut,
 * which calls event_out on root. A successful add or delete sends sendCodeFriendsInfo, and its
 * reply lands in DgetFriends, which rebuilds the list. The shared instance from instance() holds
 * two flags: isLink skips one list refresh after a linked add, and chushihua makes Show go out
 * once per opening of the page.
 */
using System;
using haxe.lang;

public class HxFriend : global::haxe.lang.HxObject
{
	
	/// <summary>
	/// Shared instance, created lazily by instance() and reused afterwards.
	/// </summary>
	public    static  global::HxFriend m_instance;
	
	/// <summary>
	/// Set to 1 by sendCodeAddFriend when its link argument is 1. DaddFriend reads it on success:
	/// when it is 1, DaddFriend skips the list refresh and sets it back to 0.
	/// </summary>
	public    int isLink;
	
	/// <summary>
	/// 0 until DgetFriends first sends Show after a successful list reply, then 1 until a Hide
	/// event resets it. This keeps Show to one per opening while later list replies only re-send
	/// Init.
	/// </summary>
	public    int chushihua;
	
	/// <summary>
	/// Receiver of every friendOut event through a dynamic call to event_out. In the shown code it
	/// is assigned only through the dynamic field setters.
	/// </summary>
	public    object root;
	
	public HxFriend()
	{
		// Runs the shared field setup, so both flags start at 0.
		global::HxFriend.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor. The int fields still hold the C# default of 0 and root is null.
	/// </summary>
	public HxFriend(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static  void __hx_ctor(global::HxFriend __temp_me125)
	{
		__temp_me125.isLink = 0;
		__temp_me125.chushihua = 0;
	}
	
	
	/// <summary>
	/// Creates the instance on the first call and returns the same object after that, so the flags
	/// persist across page openings.
	/// </summary>
	public static  global::HxFriend instance()
	{
		if (global::HxFriend.m_instance == default(global::HxFriend))
		{
			global::HxFriend.m_instance = new global::HxFriend();
		}
		
		return global::HxFriend.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		// Builds through the constructor that skips field setup.
		return new global::HxFriend(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		// The arguments in arr are ignored and a normally initialized instance is returned.
		return new global::HxFriend();
	}
	
	
	/// <summary>
	/// Handles the server reply to a delete request. Code 0 shows notice 907 and requests a fresh
	/// friend list; code -2 shows notice 905. Any other code, or a message without a code field,
	/// does nothing.
	/// </summary>
	public virtual   void DdeleteFriend(object msg)
	{
		if (global::Reflect.hasField(msg, "code"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (((int) (0) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(907), default(global::haxe.lang.Null<bool>));
				this.sendCodeFriendsInfo();
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (2) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(905), default(global::haxe.lang.Null<bool>));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the server reply to an add request. Codes -2 to -5 each map to one notice, 901 to
	/// 904, and unlisted codes are ignored.
	/// </summary>
	public virtual   void DaddFriend(object msg)
	{
		if (global::Reflect.hasField(msg, "code"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (((int) (0) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(906), default(global::haxe.lang.Null<bool>));
				// After a linked add (sendCodeAddFriend with link 1), the list is not refreshed.
				// The flag is consumed here, so the next successful add refreshes again.
				if (this.isLink != ((int) (1) )) 
				{
					this.sendCodeFriendsInfo();
				}
				else
				{
					this.isLink = ((int) (0) );
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (2) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(901), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (3) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(902), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (4) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(903), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (5) )) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(904), default(global::haxe.lang.Null<bool>));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the friend list reply. It turns server entries into page rows, sends them as an Init
	/// event and, the first time after opening, a Show event.
	/// </summary>
	public virtual   void DgetFriends(object msg)
	{
		// Releases the common loading indicator before the code is checked, so it is released even
		// when the reply carries no code.
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		// Stays empty unless the reply has code 0. That way the -1 branch sends an empty list.
		global::Array<object> a = new global::Array<object>(new object[]{});
		if (global::Reflect.hasField(msg, "code"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (((int) (0) )) )))
			{
				global::Array<object> b = ((global::Array<object>) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
				global::haxe.lang.DynamicObject c = default(global::haxe.lang.DynamicObject);
				{
					int _g1 = 1;
					// The length is read dynamically as a double and truncated to int.
					int _g = ((int) (((double) (global::haxe.lang.Runtime.getField_f(((object) (b) ), "length", 520590566, true)) )) );
					while (( _g1 < _g ))
					{
						int d = _g1++;
						c = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						// Builds one row. Icon comes from getUserPoint given the entry's sex as an
						// int. Name, LoginState and PlayerId are copied from nickname, loginState
						// and playerId.
						global::haxe.lang.Runtime.setField(c, "Icon", 814486425, global::HxSystemConfigure.instance().getUserPoint(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (b[d]) ), "sex", 5741478, true)), default(global::haxe.lang.Null<int>)));
						global::haxe.lang.Runtime.setField(c, "Name", 869834347, global::haxe.lang.Runtime.getField(((object) (b[d]) ), "nickname", 472841070, true));
						global::haxe.lang.Runtime.setField(c, "LoginState", 819745800, global::haxe.lang.Runtime.getField(((object) (b[d]) ), "loginState", 975917032, true));
						global::haxe.lang.Runtime.setField(c, "PlayerId", 570769852, global::haxe.lang.Runtime.getField(((object) (b[d]) ), "playerId", 1213433244, true));
						// Location is the string from getColorByDiff for the difficulty level
						// followed directly by the location text. For example, if getColorByDiff
						// returns "X" and location is 3, the result is "X3".
						global::haxe.lang.Runtime.setField(c, "Location", 1056451157, global::haxe.lang.Runtime.concat(((string) (global::HxTollgateType.getColorByDiff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (b[d]) ), "difficultyLevel", 141934921, true))) )), ((string) (global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (b[d]) ), "location", 1699114549, true)) ))) )));
						global::haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (c) )}));
					}
					
				}
				
				this.friendOut(((int) (1) ), ((object) (a) ));
				// Show goes out only on the first successful reply after opening. Later refreshes
				// from add or delete only replace the list.
				if (this.chushihua == ((int) (0) )) 
				{
					this.chushihua = ((int) (1) );
					this.friendOut(((int) (2) ), default(object));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (- ((int) (1) )) )))
			{
				// Code -1 sends an empty Init and then Show without touching chushihua, so the
				// next successful reply will also send Show.
				this.friendOut(((int) (1) ), ((object) (a) ));
				this.friendOut(((int) (2) ), default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends a delete request; the reply is handled by DdeleteFriend.
	/// </summary>
	public virtual   void sendCodeDeleteFriend(object _v)
	{
		global::HxMessage a = new global::HxMessage();
		a.code = ((string) (global::HxMessageCode.U_FRIENDS_DELETE) );
		// The id is inserted unquoted. For example, _v = 42 gives { "delPlayerId":42}.
		a.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{ \"delPlayerId\":") ), ((string) (global::Std.@string(((object) (_v) ))) )), ((string) ("}") ))) );
		global::HxMessageManager.instance().sendMessage(((string) (a.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends an add request; the reply is handled by DaddFriend. A missing link counts as 0.
	/// </summary>
	public virtual   void sendCodeAddFriend(object _v, global::haxe.lang.Null<int> __temp_link124)
	{
		int a = ((int) ((((!(__temp_link124).hasValue)) ? (((int) (0) )) : ((__temp_link124).@value))) );
		// Only a link value of exactly 1 sets isLink. Any other value leaves the flag as it was
		// rather than clearing it.
		if (a == ((int) (1) )) 
		{
			this.isLink = ((int) (1) );
		}
		
		global::HxMessage b = new global::HxMessage();
		b.code = ((string) (global::HxMessageCode.U_FRIENDS_ADD) );
		// The name goes between quotes. For example, _v = "abc" gives { "inviteName":"abc"}.
		b.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{ \"inviteName\":\"") ), ((string) (global::Std.@string(((object) (_v) ))) )), ((string) ("\"}") ))) );
		global::HxMessageManager.instance().sendMessage(((string) (b.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests the friend list; the reply is handled by DgetFriends.
	/// </summary>
	public virtual   void sendCodeFriendsInfo()
	{
		global::HxMessage a = new global::HxMessage();
		a.code = ((string) (global::HxMessageCode.U_FRIENDS_INFO) );
		global::HxMessageManager.instance().sendMessage(((string) (a.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Acts only on events whose EventNode is Friend_Page and whose EventFrom is UIFriend_Page.
	/// EventThingsName picks the action and EventParam carries its argument. Unknown action names
	/// are ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		if (( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Friend_Page") )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIFriend_Page") )) ) ))
		{
			object a = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(a, ((object) ("Add") )))
			{
				// The link argument is left out, so adds from the page always refresh the list on
				// success.
				this.sendCodeAddFriend(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) ("Delete") )))
			{
				this.sendCodeDeleteFriend(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) ("CheckHero") )))
			{
				// Builds the request for the hero view: WindId is an empty string and Name is the
				// event parameter.
				object b = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(b, "WindId", 119596771, ((object) ("") ));
				global::haxe.lang.Runtime.setField(b, "Name", 869834347, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				global::HxCheckHero.instance().sendCodeViewEquip(b);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) ("Hide") )))
			{
				// Resetting the flag first lets the next successful list reply send Show again.
				this.chushihua = ((int) (0) );
				this.friendOut(((int) (3) ), default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event to root. Mark 1 is Init carrying param as the list, mark 2 is Show and mark
	/// 3 is Hide. Any other mark sends nothing, and param is used only by mark 1.
	/// </summary>
	public virtual   void friendOut(int mark, object param)
	{
		switch (((int) (mark) ))
		{
			case 1:
			{
				// The key hashes and values pair by position: EventFrom HxFriend_Page, EventNode
				// Friend_Page, a further field set to click, EventParam and EventThingsName.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxFriend_Page") ), ((object) ("Friend_Page") ), ((object) ("click") ), param, ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxFriend_Page") ), ((object) ("Friend_Page") ), ((object) ("click") ), default(object), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxFriend_Page") ), ((object) ("Friend_Page") ), ((object) ("click") ), default(object), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
		}
		
	}
	
	
	public virtual   void init()
	{
	}
	
	
	public virtual   void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter for the three fields. root gets the boxed double, and the flags are truncated
	/// to int. Unknown hashes go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1939261744:
			{
				this.chushihua = ((int) (value) );
				return ((double) (this.chushihua) );
			}
			
			
			case 1696193796:
			{
				this.isLink = ((int) (value) );
				return ((double) (this.isLink) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic setter for the three fields. Flags are converted with Runtime.toInt, and unknown
	/// hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				return value;
			}
			
			
			case 1939261744:
			{
				this.chushihua = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.chushihua) );
			}
			
			
			case 1696193796:
			{
				this.isLink = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return ((object) (this.isLink) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter. The three fields are returned as values, methods as closures bound to this
	/// instance, and other hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return ((object) (this.root) );
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 225004752:
			{
				return new global::haxe.lang.Closure(this, "friendOut", 225004752);
			}
			
			
			case 1939261744:
			{
				return ((object) (this.chushihua) );
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1712513742:
			{
				return new global::haxe.lang.Closure(this, "sendCodeFriendsInfo", 1712513742);
			}
			
			
			case 1696193796:
			{
				return ((object) (this.isLink) );
			}
			
			
			case 2092942858:
			{
				return new global::haxe.lang.Closure(this, "sendCodeAddFriend", 2092942858);
			}
			
			
			case 928810782:
			{
				return new global::haxe.lang.Closure(this, "sendCodeDeleteFriend", 928810782);
			}
			
			
			case 1759230883:
			{
				return new global::haxe.lang.Closure(this, "DgetFriends", 1759230883);
			}
			
			
			case 2109040283:
			{
				return new global::haxe.lang.Closure(this, "DaddFriend", 2109040283);
			}
			
			
			case 528668461:
			{
				return new global::haxe.lang.Closure(this, "DdeleteFriend", 528668461);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1939261744:
			{
				return ((double) (this.chushihua) );
			}
			
			
			case 1696193796:
			{
				return ((double) (this.isLink) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call dispatcher. Arguments are read by position from dynargs. Every matched method
	/// returns null, and unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
			
			
			case 225004752:
			{
				this.friendOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1712513742:
			{
				this.sendCodeFriendsInfo();
				break;
			}
			
			
			case 2092942858:
			{
				// The second argument becomes a nullable int, so sendCodeAddFriend can tell a
				// missing link from a given one.
				this.sendCodeAddFriend(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 928810782:
			{
				this.sendCodeDeleteFriend(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1759230883:
			{
				this.DgetFriends(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 2109040283:
			{
				this.DaddFriend(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 528668461:
			{
				this.DdeleteFriend(((object) (dynargs[0]) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		// Adds this class's three field names before the base class adds its own.
		baseArr.push("root");
		baseArr.push("chushihua");
		baseArr.push("isLink");
		base.__hx_getFields(baseArr);
	}
	
}
