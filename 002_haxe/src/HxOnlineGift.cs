/*
 * Runs the countdown for the online gift and the window that shows it. MenuOpen marks loading and
 * asks HxCreate to build the window with this object as owner. UICreated then marks the window
 * open, releases the loading mark and sends Init and Show events through root.event_out. checkTime
 * starts the countdown by registering with HxTimer, and TimeRunning lowers refreshTime on each
 * tick, updating the main prompt and, while isOpen, the window text, until the time drops below
 * zero. init must run before any tick or "GainReward" event, because those paths use
 * activityManager.
 */
using System;
using haxe.lang;

public class HxOnlineGift : HxObject
{
    public HxOnlineGift()
    {
        unchecked
        {
            HxOnlineGift.__hx_ctor(this);
        }
    }


    /// <summary>
    /// Used by __hx_createEmpty; unlike the parameterless constructor, it does not run __hx_ctor.
    /// </summary>
    public HxOnlineGift(EmptyObject empty)
    {
    }


    public static void __hx_ctor(HxOnlineGift __temp_me241)
    {
    }


    /// <summary>
    /// Creates the shared instance on the first call and returns that same object afterwards.
    /// UICreated goes through this accessor instead of this.
    /// </summary>
    public static HxOnlineGift instance()
    {
        unchecked
        {
            if (HxOnlineGift.m_instance == null)
            {
                HxOnlineGift.m_instance = new HxOnlineGift();
            }
            return HxOnlineGift.m_instance;
        }
    }


    public static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxOnlineGift(haxe.lang.EmptyObject.EMPTY);
        }
    }


    /// <summary>
    /// Ignores its argument array and uses the plain constructor.
    /// </summary>
    public static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxOnlineGift();
        }
    }


    /// <summary>
    /// Backing field for instance(). It is null until the first call.
    /// </summary>
    public static HxOnlineGift m_instance;
    /// <summary>
    /// Remaining countdown. Each TimeRunning call subtracts the amount the timer passes in.
    /// HxMainPromptBean.getFormatTime turns the value into display text.
    /// </summary>
    public double refreshTime;
    /// <summary>
    /// True from UICreated until a "Hide" event. Only while it is true does TimeRunning send the
    /// countdown to the window.
    /// </summary>
    public bool isOpen;
    /// <summary>
    /// Assigned by init from HxOpenActivityManager.instance(). It is null before init runs.
    /// </summary>
    public HxOpenActivityManager activityManager;
    /// <summary>
    /// Event target, held as a plain object, so event_out is called on it dynamically by name and
    /// hash.
    /// </summary>
    public object root;
    /// <summary>
    /// Registers the OnlineGift loading mark, which UICreated later releases. It then passes
    /// HxCreate a descriptor holding this object and the numeric window id
    /// HxWinIds.WIN_OnLinePackage.
    /// </summary>
    public virtual void MenuOpen()
    {
        unchecked
        {
            global::HxLoading.Register(global::HxLoading.OnlineGift, default(Null<bool>));
            // The descriptor has one object field (this object) and one numeric field (the window
            // id), each keyed by its hash.
            object __temp_odecl442 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_OnLinePackage}));
            global::HxCreate.Create(__temp_odecl442, default(Null<bool>));
        }
    }


    /// <summary>
    /// The Init event carries HxOpenActivityManager.getOnlineData(7), and the Show event carries no
    /// data. Both are sent through instance(), so they use the shared instance's root even if this
    /// object is a different one.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        unchecked
        {
            this.isOpen = true;
            global::HxLoading.Release(global::HxLoading.OnlineGift, default(Null<bool>));
            global::HxOnlineGift.instance().onlineGiftOut(1, global::HxOpenActivityManager.instance().getOnlineData(7));
            global::HxOnlineGift.instance().onlineGiftOut(2, default(object));
        }
    }


    /// <summary>
    /// Subtracts _time from refreshTime. Example: refreshTime 5 with _time 3 leaves 2, so the
    /// displays update. The next tick of 3 leaves -1, which ends the countdown: the manager is told
    /// onlineGiftTime(false), the main prompt is cleared with an empty string, and this object is
    /// released from HxTimer. A value of exactly 0 still counts as running, so the tick after that
    /// ends it.
    /// </summary>
    public virtual void TimeRunning(int _time)
    {
        unchecked
        {
            this.refreshTime -= ((double)(_time));
            if (this.refreshTime < 0)
            {
                this.activityManager.onlineGiftTime(false);
                global::HxMainPromptBean.instance().onLineGift(string.Empty);
                global::HxTimer.Release(this);
            }
            else
            {
                if (this.isOpen)
                {
                    // The window text is the formatted remaining time followed by the text from
                    // HxTEXT.OneString(259). The main prompt below gets the formatted time alone.
                    this.toRewardNextTime(((string)(global::HxMainPromptBean.getFormatTime(this.refreshTime) + global::HxTEXT.OneString(259))));
                }
                global::HxMainPromptBean.instance().onLineGift(((string)(global::HxMainPromptBean.getFormatTime(this.refreshTime))));
            }
        }
    }


    /// <summary>
    /// Stores the time and registers for ticks only when it is above zero. Zero or a negative value
    /// stores the time without starting any ticks.
    /// </summary>
    public virtual void checkTime(double time)
    {
        unchecked
        {
            this.refreshTime = time;
            if (this.refreshTime > 0)
            {
                global::HxTimer.Register(this);
            }
        }
    }


    /// <summary>
    /// Handles only events whose EventNode is "OnlineReward" and whose EventFrom is
    /// "UIOnlineReward". "Hide" clears isOpen before echoing a Hide event, so later ticks stop
    /// updating the window. "GainReward" passes EventParam as a string to
    /// activityManager.activityFinish. Other names are ignored.
    /// </summary>
    public virtual void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "OnlineReward") && (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIOnlineReward")))
            {
                object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if ((global::haxe.lang.Runtime.eq(eventName, "Hide")))
                {
                    this.isOpen = false;
                    this.onlineGiftOut(3, default(object));
                }
                else if ((global::haxe.lang.Runtime.eq(eventName, "GainReward")))
                {
                    this.activityManager.activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                }
            }
        }
    }


    /// <summary>
    /// Sends a "refreshTime" event carrying the given text, built in the same shape as the events
    /// in onlineGiftOut.
    /// </summary>
    public virtual void toRewardNextTime(object param)
    {
        unchecked
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "refreshTime"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
        }
    }


    /// <summary>
    /// Turns a mark into an outgoing event name: 1 is "Init", 2 is "Show" and 3 is "Hide", each
    /// carrying param as EventParam. Any other mark sends nothing.
    /// </summary>
    public virtual void onlineGiftOut(int mark, object param)
    {
        unchecked
        {
            switch (mark)
            {
                case 1:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Init"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 2:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Show"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }


                case 3:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Resets the manager reference, isOpen and refreshTime. It does not release a timer
    /// registration made by an earlier checkTime.
    /// </summary>
    public virtual void init()
    {
        unchecked
        {
            this.activityManager = global::HxOpenActivityManager.instance();
            this.isOpen = false;
            this.refreshTime = 0;
        }
    }


    /// <summary>
    /// Numeric dynamic set for root, which is stored as a boxed double, and for refreshTime. Every
    /// other hash goes to the base class.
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


                case 1100503944:
                    {
                        return this.refreshTime = value;
                    }


                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic set by field hash for the four instance fields. The casts throw when a value has the
    /// wrong type; for example, isOpen needs a boxed bool.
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


                case 1729808596:
                    {
                        return this.isOpen = ((bool)(value));
                    }


                case 1100503944:
                    {
                        return this.refreshTime = global::haxe.lang.Runtime.toDouble(value);
                    }


                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic read by field hash. It returns field values, or a Closure bound to this for each
    /// method so callers can invoke it by name. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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


                case 326792286:
                    {
                        return this.activityManager;
                    }


                case 1729808596:
                    {
                        return this.isOpen;
                    }


                case 1100503944:
                    {
                        return this.refreshTime;
                    }


                case 2070882859:
                    {
                        return new global::haxe.lang.Closure(this, "onlineGiftOut", 2070882859);
                    }


                case 2039958538:
                    {
                        return new global::haxe.lang.Closure(this, "toRewardNextTime", 2039958538);
                    }


                case 1088435754:
                    {
                        return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                    }


                case 551326965:
                    {
                        return new global::haxe.lang.Closure(this, "checkTime", 551326965);
                    }


                case 1106357586:
                    {
                        return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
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


                case 1100503944:
                    {
                        return this.refreshTime;
                    }


                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic call by method hash. Arguments are taken from dynargs by position and converted with
    /// the Runtime helpers. Every handled method returns void, so the result is null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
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


                case 2070882859:
                    {
                        this.onlineGiftOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
                        break;
                    }


                case 2039958538:
                    {
                        this.toRewardNextTime(dynargs[0]);
                        break;
                    }


                case 1088435754:
                    {
                        this.event_in(dynargs[0]);
                        break;
                    }


                case 551326965:
                    {
                        this.checkTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                        break;
                    }


                case 1106357586:
                    {
                        this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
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
    /// Lists the four instance field names for reflection before the base class adds its own.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("activityManager");
            baseArr.push("isOpen");
            baseArr.push("refreshTime");
            base.__hx_getFields(baseArr);
        }
    }
}
