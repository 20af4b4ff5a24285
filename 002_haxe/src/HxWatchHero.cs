/*
 * Links a panel for viewing another player's hero to the rest of the game through dynamic event
 * objects. Watch opens the panel for any player whose Name differs from the current user's
 * nickName and sets State to true. event_in takes events from the GameContainer node and either
 * shows or hides the panel, or passes the request to the equipment, friend, chat or gang
 * singletons. WatchOut turns a numeric mark into an event object sent through root's event_out, so
 * root must be set through the dynamic field setters first. Static callers all reach one lazily
 * built instance, and the __hx_* overrides expose root and the four instance methods to haxe.lang
 * reflection.
 */
using System;
using haxe.lang;

public class HxWatchHero : HxObject
{
	/// <summary>
	/// Runs the shared __hx_ctor body, which is empty, so a plain construction leaves root null.
	/// </summary>
	public HxWatchHero()
    {
        HxWatchHero.__hx_ctor(this);
    }
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxWatchHero(EmptyObject empty)
    {
    }
	
	public static void __hx_ctor(HxWatchHero __temp_me351)
    {
    }
	
	public static object __hx_createEmpty()
    {
        return new HxWatchHero(EmptyObject.EMPTY);
    }
	
	/// <summary>
	/// The argument array is ignored, so the result is the same as calling the parameterless
	/// constructor.
	/// </summary>
	public static object __hx_create(Array arr)
    {
        return new HxWatchHero();
    }
	
	/// <summary>
	/// Holds the single shared instance; it stays null until instance() is first called.
	/// </summary>
	public static HxWatchHero m_instance;
	
	/// <summary>
	/// True from a successful Watch until WatchOut runs with mark 4; mark 3 leaves it unchanged.
	/// </summary>
	public static bool State;
	
	/// <summary>
	/// Creates the instance on the first call and runs init on it only then, so later calls return
	/// the same object without initialising it again.
	/// </summary>
	public static HxWatchHero instance()
    {
        if (HxWatchHero.m_instance == null)
        {
            HxWatchHero.m_instance = new HxWatchHero();
            HxWatchHero.m_instance.init();
        }
        
        return HxWatchHero.m_instance;
    }
	
	/// <summary>
	/// Compares the viewed object's Name field with the current user's nickName. For another player
	/// it sets State, sends the Init event carrying _v, and returns true. For the user's own name
	/// nothing is sent and false is returned.
	/// </summary>
	public static bool Watch(object _v)
    {
        if (!(Runtime.eq(Runtime.getField(_v, "Name", ((int) (869834347) ), true), HxRoleUser.instance().nickName)))
        {
            HxWatchHero.State = true;
            HxWatchHero.instance().WatchOut(new Null<int>(1, true), _v);
            return true;
        }
        
        return false;
    }
	
	public static bool GetState()
    {
        return HxWatchHero.State;
    }
	
	/// <summary>
	/// Sends the Hide event with no parameter, which also clears State.
	/// </summary>
	public static void ClosePanel()
    {
        HxWatchHero.instance().WatchOut(new Null<int>(4, true), default(object));
    }
	
	/// <summary>
	/// Target of every event WatchOut sends; only the dynamic setters assign it, and __hx_getFields
	/// reports it.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Ignores any event whose EventNode is not GameContainer. For events from
	/// UIGameContainerAccept, Show and Hide are tested independently and map to marks 3 and 4. For
	/// events from UIGameContainer, EventThingsName selects a single action.
	/// </summary>
	public virtual void event_in(object _v)
    {
        if (Runtime.eq(Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "GameContainer"))
        {
            object _g1 = Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true);
            if (Runtime.eq(_g1, "UIGameContainerAccept"))
            {
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Show"))
                {
                    this.WatchOut(new Null<int>(3, true), Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                }
                
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Hide"))
                {
                    this.WatchOut(new Null<int>(4, true), default(object));
                }
            }
            else if (Runtime.eq(_g1, "UIGameContainer"))
            {
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "ViewEquip"))
                {
                    // Passes the parameter to the equipment check without closing the panel,
                    // unlike every other UIGameContainer action.
                    HxCheckHero.instance().sendCodeViewEquip(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "AddFriend"))
                {
                    // Closes the panel before sending the friend request; the request object
                    // carries only InviteName, copied from EventParam's Name.
                    this.WatchOut(new Null<int>(4, true), default(object));
                    object _g = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                    Runtime.setField(_g, "InviteName", 557624532, Runtime.getField(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true));
                    HxFriend.instance().sendCodeAddFriend(_g, new Null<int>(1, true));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Chat"))
                {
                    this.WatchOut(new Null<int>(4, true), default(object));
                    // The panel has already been closed at this point, so choosing chat on one's
                    // own name only closes it and opens no whisper.
                    if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true), HxRoleUser.instance().nickName))
                    {
                        return;
                    }
                    
                    // Receiver, PrivateChatType and currentChannel are set before MenuOpen so the
                    // chat menu opens as a whisper to that player; the WindId read from EventParam
                    // is passed as a nullable int.
                    HxChat.instance().Receiver = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true));
                    HxChat.instance().PrivateChatType = "Jump";
                    HxChat.instance().currentChannel = HxChat.CHAT_TYPE_WHISPER;
                    HxChat.instance().MenuOpen(Null<object>.ofDynamic<int>(Runtime.getField(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "WindId", ((int) (119596771) ), true)));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Invite"))
                {
                    this.WatchOut(new Null<int>(4, true), default(object));
                    // Here EventParam itself is converted to the name string, whereas AddFriend
                    // and Chat read a Name field from it.
                    HxGangPanel.instance().UInviteGang(global::haxe.lang.Runtime.toString(Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "CopyName"))
                {
                    // CopyName does nothing here beyond closing the panel.
                    this.WatchOut(new Null<int>(4, true), default(object));
                }
            }
        }
        
        return;
    }
	
	/// <summary>
	/// Builds an event with EventNode GameContainer, param as EventParam, and a further field set
	/// to click, then sends it to root's event_out. Mark 1 sends Init from HxGameContainerAccept.
	/// Mark 3 sends Show and mark 4 sends Hide, both from HxGameContainer. Any other mark, such as
	/// 2, sends nothing.
	/// </summary>
	public virtual void WatchOut(Null<int> __temp_mark350, object param)
    {
        int __temp_stmt3504 = default(int);
        {
            // Example: new Null<int>(3, true) yields 3, the Show case, while a Null<int> without a
            // value yields 1, the Init case.
            int __temp_WINID3502 = ( (!(__temp_mark350.hasValue)) ? (((int) (1) )) : (__temp_mark350).value );
            __temp_stmt3504 = __temp_WINID3502;
        }
        
        int _g = __temp_stmt3504;
        switch (_g)
        {
            case 1:
            {
                Runtime.callField(this.root, "event_out", ((int) (55820969) ), new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGameContainerAccept", "GameContainer", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                break;
            }
            
            
            case 3:
            {
                Runtime.callField(this.root, "event_out", ((int) (55820969) ), new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                break;
            }
            
            
            case 4:
            {
                Runtime.callField(this.root, "event_out", ((int) (55820969) ), new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                HxWatchHero.State = false;
                break;
            }
            
            
            default:
            {
                break;
            }
            
        }
        
    }
	
	/// <summary>
	/// Empty hook that instance() runs once, on the first construction.
	/// </summary>
	public virtual void init()
    {
    }
	
	/// <summary>
	/// Empty; within this class it is reached only through the dynamic invoke and closure paths.
	/// </summary>
	public virtual void destory()
    {
    }
	
	/// <summary>
	/// Stores a double into root as a boxed value; any other field hash is passed to the base
	/// class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        switch (hash)
        {
            case ((int) (1269755426) ):
            {
                return Runtime.toDouble((this.root = value));
            }
            
            
            default:
            {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            
        }
    }
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case ((int) (1269755426) ):
            {
                return (this.root = value);
            }
            
            
            default:
            {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
            
        }
    }
	
	/// <summary>
	/// Returns root's value, or a Closure bound to this for destory, init, WatchOut or event_in so
	/// dynamic code can call them later; other hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case ((int) (612624596) ):
            {
                return new Closure(this, "destory", ((int) (612624596) ));
            }
            
            
            case ((int) (1269755426) ):
            {
                return this.root;
            }
            
            
            case ((int) (1169898256) ):
            {
                return new Closure(this, "init", ((int) (1169898256) ));
            }
            
            
            case ((int) (1490196895) ):
            {
                return new Closure(this, "WatchOut", ((int) (1490196895) ));
            }
            
            
            case ((int) (1088435754) ):
            {
                return new Closure(this, "event_in", ((int) (1088435754) ));
            }
            
            
            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case ((int) (1269755426) ):
            {
                return Runtime.toDouble(this.root);
            }
            
            
            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }
	
	/// <summary>
	/// Calls the matching method directly and returns null. For WatchOut the first dynamic argument
	/// is converted to a nullable int mark and the second is passed as param, so dynargs needs at
	/// least two entries.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        switch (hash)
        {
            case ((int) (612624596) ):
            {
                this.destory();
                break;
            }
            
            
            case ((int) (1169898256) ):
            {
                this.init();
                break;
            }
            
            
            case ((int) (1490196895) ):
            {
                this.WatchOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }
            
            
            case ((int) (1088435754) ):
            {
                this.event_in(dynargs[0]);
                break;
            }
            
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        
        return default(object);
    }
	
	/// <summary>
	/// Adds root, the only instance field, before the base class appends its own names.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("root");
        {
            base.__hx_getFields(baseArr);
        }
    }
}
