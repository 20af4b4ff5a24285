/*
 * Connects the service-packs window to the shared HxOpenActivityManager. init fetches and
 * initializes the manager and stores this object in the manager's openActivity field. MenuOpen
 * asks HxCreate for the WIN_ServicePacks window. UICreated sends the first data set and a Show
 * event, then calls HxMainMenu.ActivityCommon(7). event_in maps each UI event name to an
 * activityOut mark with the matching manager data, so most outgoing event names echo the incoming
 * ones.
 */
using System;
using haxe.lang;

public class HxOpenActivity : HxObject
{
    public HxOpenActivity()
    {
        unchecked
        {
            HxOpenActivity.__hx_ctor(this);
        }
    }


    /// <summary>
    /// Used by __hx_createEmpty; it does not run __hx_ctor.
    /// </summary>
    public HxOpenActivity(EmptyObject empty)
    {
    }


    public static void __hx_ctor(HxOpenActivity __temp_me242)
    {
    }


    /// <summary>
    /// Creates the shared instance on the first call and returns that same object afterwards.
    /// </summary>
    public static HxOpenActivity instance()
    {
        unchecked
        {
            if (HxOpenActivity.m_instance == null)
            {
                HxOpenActivity.m_instance = new HxOpenActivity();
            }
            return HxOpenActivity.m_instance;
        }
    }


    public static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxOpenActivity(haxe.lang.EmptyObject.EMPTY);
        }
    }


    /// <summary>
    /// Ignores its argument array and uses the plain constructor.
    /// </summary>
    public static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxOpenActivity();
        }
    }


    /// <summary>
    /// Backing field for instance(). It is null until the first call.
    /// </summary>
    public static HxOpenActivity m_instance;
    /// <summary>
    /// Assigned and initialized by init. Every data request and reward action goes through it, so
    /// init must run before UICreated or event_in.
    /// </summary>
    public HxOpenActivityManager activityManager;
    /// <summary>
    /// Event target, called dynamically through event_out by name and hash.
    /// </summary>
    public object root;
    /// <summary>
    /// Passes HxCreate a descriptor holding this object and the numeric window id
    /// HxWinIds.WIN_ServicePacks. Unlike the online gift window, no loading mark is registered
    /// here.
    /// </summary>
    public virtual void MenuOpen()
    {
        unchecked
        {
            object __temp_odecl502 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_ServicePacks}));
            global::HxCreate.Create(__temp_odecl502, default(Null<bool>));
        }
    }


    /// <summary>
    /// Sends the CelebrateOpen data (getActivityData(1)) first, then Show with no data, then
    /// notifies the main menu with the value 7.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        unchecked
        {
            this.activityOut(1, this.activityManager.getActivityData(new Null<int>(1, true)));
            this.activityOut(2, default(object));
            global::HxMainMenu.instance().ActivityCommon(7);
        }
    }


    /// <summary>
    /// Handles only events whose EventNode is "ServicePacks" and whose EventFrom is
    /// "UIServicePacks". The mapping is: CelebrateOpen sends mark 1 with data 1, RegisteTwo mark 4
    /// with data 2, RegisteThree mark 5 with data 3, RegisteSeven mark 6 with data 4,
    /// RegisteTwentyFirst mark 7 with data 5, and RegisteTwentyEighth mark 8 with data 6. Names
    /// that are not listed are ignored.
    /// </summary>
    public virtual void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "ServicePacks") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIServicePacks"))
            {
                object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (global::haxe.lang.Runtime.eq(eventName, "Hide"))
                {
                    this.activityOut(3, default(object));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "CelebrateOpen"))
                {
                    this.activityOut(1, this.activityManager.getActivityData(new Null<int>(1, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "RegisteTwo"))
                {
                    this.activityOut(4, this.activityManager.getActivityData(new Null<int>(2, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "RegisteThree"))
                {
                    this.activityOut(5, this.activityManager.getActivityData(new Null<int>(3, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "RegisteSeven"))
                {
                    this.activityOut(6, this.activityManager.getActivityData(new Null<int>(4, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "RegisteTwentyFirst"))
                {
                    this.activityOut(7, this.activityManager.getActivityData(new Null<int>(5, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "RegisteTwentyEighth"))
                {
                    this.activityOut(8, this.activityManager.getActivityData(new Null<int>(6, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "GainReward"))
                {
                    this.activityManager.activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "GainCardReward"))
                {
                    // An empty EventParam shows the notice HxTEXT.OneString(260) instead of
                    // calling getNewCard.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), string.Empty))
                    {
                        global::HxMessageManager.Notice(((string)(global::HxTEXT.OneString(260))), default(object));
                    }
                    else
                    {
                        this.activityManager.getNewCard(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                    }
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "CheckVIPInfo"))
                {
                    // CheckVIPInfo and CheckInfo both go out as mark 9 ("CheckInfo"). The only
                    // difference is the second argument to giftTips: 1 here, 2 for CheckInfo.
                    this.activityOut(9, this.activityManager.giftTips(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), 1));
                }
                else if (global::haxe.lang.Runtime.eq(eventName, "CheckInfo"))
                {
                    this.activityOut(9, this.activityManager.giftTips(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), 2));
                }
            }
        }
    }


    /// <summary>
    /// Turns marks 1 to 9 into outgoing event names, each event carrying param as EventParam. Any
    /// other mark sends nothing. Every event has EventFrom "HxServicePacks" and EventNode
    /// "ServicePacks".
    /// </summary>
    public virtual void activityOut(int mark, object param)
    {
        unchecked
        {
            switch (mark)
            {
                case 1:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "CelebrateOpen"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 2:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "Show"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 3:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 4:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwo"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 5:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteThree"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 6:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteSeven"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 7:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwentyFirst"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 8:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwentyEighth"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 9:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "CheckInfo"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// The manager's init runs before openActivity is set to this object, so the link to this
    /// window is in place only once that call has returned.
    /// </summary>
    public virtual void init()
    {
        unchecked
        {
            this.activityManager = global::HxOpenActivityManager.instance();
            this.activityManager.init();
            this.activityManager.openActivity = this;
        }
    }


    /// <summary>
    /// Has no body. Calling it, directly or through __hx_invokeField, does nothing.
    /// </summary>
    public virtual void destory()
    {
    }


    /// <summary>
    /// Numeric dynamic set, handled only for root, which is stored as a boxed double. Every other
    /// hash goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root = value);
                    }


                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic set by field hash for root and activityManager. The manager cast throws on a value
    /// of another type.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return this.root = value;
                    }


                case 326792286:
                    {
                        return this.activityManager = ((global::HxOpenActivityManager)(value));
                    }


                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic read by field hash. It returns root and activityManager, or a Closure bound to this
    /// for each method. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 612624596:
                    {
                        return new global::haxe.lang.Closure(this, "destory", 612624596);
                    }


                case 1269755426:
                    {
                        return this.root;
                    }


                case 1169898256:
                    {
                        return new global::haxe.lang.Closure(this, "init", 1169898256);
                    }


                case 326792286:
                    {
                        return this.activityManager;
                    }


                case 2100786687:
                    {
                        return new global::haxe.lang.Closure(this, "activityOut", 2100786687);
                    }


                case 1088435754:
                    {
                        return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                    }


                case 944129524:
                    {
                        return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                    }


                case 701820201:
                    {
                        return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
                    }


                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }
    }


    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root);
                    }


                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic call by method hash. Arguments are taken from dynargs by position. Every handled
    /// method returns void, so the result is null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        unchecked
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


                case 2100786687:
                    {
                        this.activityOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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


                case 701820201:
                    {
                        this.MenuOpen();
                        break;
                    }


                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }


            return default(object);
        }
    }


    /// <summary>
    /// Lists root and activityManager for reflection before the base class adds its own field
    /// names.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("activityManager");
            base.__hx_getFields(baseArr);
        }
    }
}
