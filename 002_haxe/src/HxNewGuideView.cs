/*
 * Runs a step-by-step guide over a list of guide nodes. DataReady stores the node array, and
 * initGuide or checkEnd picks the node to start from using the shared static synId. event_in then
 * reacts to guide UI events by advancing, re-checking or re-showing the current node. Each node is
 * a dynamic object read through fields such as id, nextId, backId, synId, type and condition, and
 * nodes are found in guideSample by their id through HxArraySort.GetArrayIndex. Every outgoing
 * notice is built by GuideOut and handed to root.event_out, so root must be set before any path
 * reaches GuideOut. saveGuideNode and sendMsg report progress by sending synId in a save message.
 */
using System;
using haxe.lang;

public class HxNewGuideView : HxObject
{
    /// <summary>
    /// The parameterless constructor runs the static __hx_ctor. The EmptyObject overload below
    /// skips it and is the one __hx_createEmpty uses.
    /// </summary>
    public HxNewGuideView()
    {
        unchecked
        {
            HxNewGuideView.__hx_ctor(this);
        }
    }


    public HxNewGuideView(EmptyObject empty)
    {
    }


    public static void __hx_ctor(HxNewGuideView __temp_me240)
    {
    }


    /// <summary>
    /// Creates the shared instance on the first call and returns that same object on every later
    /// call. Instances made with the public constructors keep their own currentGuide and
    /// guideSample, but all of them share the static synId.
    /// </summary>
    public static HxNewGuideView instance()
    {
        unchecked
        {
            if (HxNewGuideView.m_instance == null)
            {
                HxNewGuideView.m_instance = new HxNewGuideView();
            }
            return HxNewGuideView.m_instance;
        }
    }


    /// <summary>
    /// Builds an instance through the EmptyObject constructor, so __hx_ctor does not run.
    /// </summary>
    public static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxNewGuideView(haxe.lang.EmptyObject.EMPTY);
        }
    }


    /// <summary>
    /// Ignores its argument array and uses the plain constructor.
    /// </summary>
    public static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxNewGuideView();
        }
    }


    /// <summary>
    /// Backing field for instance(). It is null until the first call.
    /// </summary>
    public static HxNewGuideView m_instance;
    /// <summary>
    /// Id of the guide node to resume from, shared by all instances. Init, checkEnd and
    /// saveGuideNode write it. initGuide and sendMsg read it.
    /// </summary>
    public static string synId;
    /// <summary>
    /// The node being shown or awaited, or null when no guide is active. checkBack, checkGuide,
    /// saveGuideNode and the ShowNext branch test it for null before reading its fields.
    /// </summary>
    public object currentGuide;
    /// <summary>
    /// Full node array stored by DataReady. It is reset to null when a guide reaches "end", or when
    /// checkEnd sees a task number above 1400.
    /// </summary>
    public Array guideSample;
    /// <summary>
    /// Receiver of every event built in GuideOut. Among the methods of this class, only
    /// __hx_setField assigns it.
    /// </summary>
    public HxMain root;
    /// <summary>
    /// Casts the argument and keeps it as the node list. It does not choose a current node, so
    /// initGuide has to run afterwards before the other checks have anything to act on.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        unchecked
        {
            this.guideSample = ((Array)(_v));
        }
    }


    /// <summary>
    /// Moves currentGuide to the node named by its backId and emits mark 5 ("Back"), which also
    /// saves progress. A null or empty cond always emits. A non-empty cond emits only when the back
    /// node's condition equals cond, but the move happens either way. Example: cond "" with backId
    /// found at index 2 sets currentGuide to guideSample[2] and calls GuideOut(5).
    /// </summary>
    public virtual void checkBack(string cond)
    {
        unchecked
        {
            // Null is folded into the empty string, so the later test needs only one comparison.
            if (string.Equals(cond, default(string)))
            {
                cond = string.Empty;
            }


            if (!(this.currentGuide == default(object)))
            {
                int i = ((int)(global::HxArraySort.GetArrayIndex(this.guideSample, global::haxe.lang.Runtime.getField(this.currentGuide, "backId", 1251553762, true), "id")));
                // -1 means backId is not in guideSample. currentGuide then stays unchanged and
                // nothing is emitted.
                if (!(i == -1))
                {
                    this.currentGuide = this.guideSample[i];
                    if (string.Equals(cond, string.Empty))
                    {
                        this.GuideOut(new global::haxe.lang.Null<int>(5, true), default(object));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.currentGuide, "condition", 2083776923, true), cond))
                    {
                        this.GuideOut(new global::haxe.lang.Null<int>(5, true), default(object));
                    }
                }
            }
        }
    }


    /// <summary>
    /// Advances from the current node to the one named by its nextId. When nextId is "end", the
    /// guide finishes: both fields are cleared and mark 4 ("Destroy") goes out. Otherwise mark 2
    /// ("Hide") is sent first for the node being left, then the next node is looked up by nextId.
    /// If nextId is not found, the lookup falls back to the old node's synId.
    /// </summary>
    public virtual void checkNextGuide()
    {
        unchecked
        {
            if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.currentGuide, "nextId", 1919166382, true), "end")))
            {
                this.GuideOut(new global::haxe.lang.Null<int>(2, true), default(object));
                string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.currentGuide, "nextId", 1919166382, true));
                int i = ((int)(global::HxArraySort.GetArrayIndex(this.guideSample, id, "id")));
                // type comes from the node being left, because it is read before currentGuide is
                // replaced. When it equals HxGuideCondition.TOLLGATE_POINT, the move is not saved.
                int type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.currentGuide, "type", 1292432058, true));
                if (!(i == -1))
                {
                    this.currentGuide = this.guideSample[i];
                    if (!(type == global::HxGuideCondition.TOLLGATE_POINT))
                    {
                        this.saveGuideNode();
                    }
                }
                else
                {
                    // currentGuide has not changed on this path, so this synId is still the old
                    // node's. If this lookup also misses, the guide stays on the old node after
                    // the Hide event has already gone out.
                    id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.currentGuide, "synId", 123944707, true));
                    i = ((int)(global::HxArraySort.GetArrayIndex(this.guideSample, id, "id")));
                    if (!(i == -1))
                    {
                        this.currentGuide = this.guideSample[i];
                        if (!(type == global::HxGuideCondition.TOLLGATE_POINT))
                        {
                            this.saveGuideNode();
                        }
                    }
                }
            }
            else
            {
                // The fields are cleared before GuideOut(4), so any code that reacts to the
                // Destroy event already sees no active guide.
                this.currentGuide = default(object);
                this.guideSample = default(Array);
                this.GuideOut(new global::haxe.lang.Null<int>(4, true), default(object));
            }
        }
    }


    /// <summary>
    /// Sends a U_SAVE_STORY_NODE message whose body is built by string concatenation around the
    /// static synId. For example, synId "guide:1" gives {"guideId":"guide:1"}. The message is sent
    /// through the shared HxMessageManager.
    /// </summary>
    public virtual void sendMsg()
    {
        unchecked
        {
            global::HxMessage message = new global::HxMessage();
            message.code = global::HxMessageCode.U_SAVE_STORY_NODE;
            message.serverData = ((string)(("{\"guideId\":\"" + global::HxNewGuideView.synId) + "\"}"));
            // The optional bool argument of sendMessage is passed as an empty Null.
            global::HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
        }
    }


    /// <summary>
    /// Copies the current node's synId into the static synId and sends it. Nodes whose synId is "0"
    /// are skipped.
    /// </summary>
    public virtual void saveGuideNode()
    {
        unchecked
        {
            // While HxLaucher.isGameInit is true, no progress is saved, whichever path called this
            // method.
            if (global::HxLaucher.isGameInit)
            {
                return;
            }


            if (!(this.currentGuide == default(object)) && !(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.currentGuide, "synId", 123944707, true), "0")))
            {
                global::HxNewGuideView.synId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.currentGuide, "synId", 123944707, true));
                this.sendMsg();
            }
        }
    }


    /// <summary>
    /// Scans every node in guideSample. Each node whose type equals type and whose condition equals
    /// cond is made current and emitted with mark 1, which also saves it. When several nodes match,
    /// each one is emitted in array order and the last match stays current. A null guideSample does
    /// nothing.
    /// </summary>
    public virtual void checkFightLostGuide(string cond, int type)
    {
        unchecked
        {
            if (!(this.guideSample == default(Array)))
            {
                int i = 0;
                // The length is read once through the dynamic field accessor, before the loop
                // starts.
                int _g1 = ((int)(global::haxe.lang.Runtime.getField_f(this.guideSample, "length", 520590566, true)));
                while ((i < _g1))
                {
                    // i1 takes the index before the increment, so the loop visits indexes 0 to
                    // length-1.
                    int i1 = i++;
                    if (global::haxe.lang.Runtime.eq(type, global::haxe.lang.Runtime.getField(this.guideSample[i1], "type", 1292432058, true)) && global::haxe.lang.Runtime.eq(cond, global::haxe.lang.Runtime.getField(this.guideSample[i1], "condition", 2083776923, true)))
                    {
                        this.currentGuide = this.guideSample[i1];
                        this.GuideOut(new global::haxe.lang.Null<int>(1, true), this.currentGuide);
                    }
                }
            }
        }
    }


    /// <summary>
    /// Re-emits the current node with mark 1 when cond equals the node's condition and either the
    /// node's type equals the given type or no type was given. A missing type becomes -1, which
    /// acts as "any type". Example: checkGuide("x", null) emits for a current node whose condition
    /// is "x". checkGuide("x", 3) emits only if that node's type is also 3.
    /// </summary>
    public virtual void checkGuide(string cond, Null<int> __temp_type238)
    {
        unchecked
        {
            int type = !(__temp_type238.hasValue) ? -1 : ((int)(__temp_type238.value));
            if (!(this.currentGuide == default(object)) && global::haxe.lang.Runtime.eq(cond, global::haxe.lang.Runtime.getField(this.currentGuide, "condition", 2083776923, true)))
            {
                if (global::haxe.lang.Runtime.eq(type, global::haxe.lang.Runtime.getField(this.currentGuide, "type", 1292432058, true)))
                {
                    this.GuideOut(new global::haxe.lang.Null<int>(1, true), this.currentGuide);
                }
                else if (type == -1)
                {
                    this.GuideOut(new global::haxe.lang.Null<int>(1, true), this.currentGuide);
                }
            }
        }
    }


    /// <summary>
    /// Sets currentGuide to the node whose id equals the static synId, or to null when no node
    /// matches. It relies on guideSample having been stored by DataReady.
    /// </summary>
    public virtual void initGuide()
    {
        unchecked
        {
            int i = ((int)(global::HxArraySort.GetArrayIndex(this.guideSample, global::HxNewGuideView.synId, "id")));
            if (!(i == -1))
            {
                this.currentGuide = this.guideSample[i];
            }
            else
            {
                this.currentGuide = default(object);
            }
        }
    }


    /// <summary>
    /// Reads the Id of the on-going task from HxTaskList and takes the number after its first ':'.
    /// A number above 1400 clears the guide and saves synId "guide:111". Exactly 410 sets synId
    /// "guide:6801", moves currentGuide there with initGuide and saves it. Any other number changes
    /// nothing. Example: Id "task:1401" gives 1401, which is above 1400, so the guide is cleared.
    /// </summary>
    public virtual void checkEnd()
    {
        unchecked
        {
            string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true));
            // split(":")[1] is the second piece, so "a:410:b" also yields 410.
            int taskID = Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(id, ":")[1])).value;
            if (taskID > 1400)
            {
                this.currentGuide = default(object);
                this.guideSample = default(Array);
                global::HxNewGuideView.synId = "guide:111";
                // currentGuide and guideSample are cleared before sendMsg, and sendMsg reads only
                // the static synId.
                this.sendMsg();
            }
            else if (taskID == 410)
            {
                global::HxNewGuideView.synId = "guide:6801";
                // initGuide must follow the synId assignment, because it looks up the node by
                // synId.
                this.initGuide();
                this.sendMsg();
            }
        }
    }


    /// <summary>
    /// Handles only events whose EventNode is "Guide" and whose EventFrom is "UIGuide"; all other
    /// events are ignored. "Hide" advances the guide, "UICheck" re-checks the current node against
    /// a condition, and "ShowNext" re-emits the current node when EventParam equals its id.
    /// </summary>
    public virtual void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Guide") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGuide"))
            {
                object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (global::haxe.lang.Runtime.eq(name, "Hide"))
                {
                    this.checkNextGuide();
                }
                else if (global::haxe.lang.Runtime.eq(name, "UICheck"))
                {
                    string condition = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                    // "point" and "task" are replaced by live values before the comparison: the
                    // highest tollgate point and the on-going task Id. Any other EventParam is
                    // compared as it stands. All three calls pass no type, so the node's type is
                    // not checked.
                    if (string.Equals(condition, "point"))
                    {
                        this.checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(Null<int>));
                    }
                    else if (string.Equals(condition, "task"))
                    {
                        this.checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(Null<int>));
                    }
                    else
                    {
                        this.checkGuide(condition, default(Null<int>));
                    }
                }
                else if (global::haxe.lang.Runtime.eq(name, "ShowNext"))
                {
                    if (!(this.currentGuide == default(object)) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), global::haxe.lang.Runtime.getField(this.currentGuide, "id", 23515, true)))
                    {
                        this.GuideOut(new global::haxe.lang.Null<int>(1, true), this.currentGuide);
                    }
                }
            }
        }
    }


    /// <summary>
    /// Turns a mark into the EventThingsName of the outgoing event: 1 is "FingerTips", 2 is "Hide",
    /// 4 is "Destroy" and 5 is "Back". A missing mark counts as 1. Any other value, such as 3,
    /// sends nothing.
    /// </summary>
    public virtual void GuideOut(Null<int> __temp_mark239, object param)
    {
        unchecked
        {
            int mark = !(__temp_mark239.hasValue) ? 1 : ((int)(__temp_mark239.value));
            switch (mark)
            {
                case 1:
                    {
                        // The DynamicObject pairs field hashes with values. The hashes are the
                        // same ones event_in reads as EventFrom, EventNode, EventParam and
                        // EventThingsName, plus a fifth field set to "click". The two trailing
                        // empty arrays mean there are no numeric fields.
                        this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "FingerTips"}), new Array<int>(new int[0]), new Array<double>(new double[0])));
                        // Saving happens after the event is delivered, and only for marks 1 and 5.
                        this.saveGuideNode();
                        break;
                    }


                case 2:
                    {
                        this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0])));
                        break;
                    }


                case 4:
                    {
                        this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "Destroy"}), new Array<int>(new int[0]), new Array<double>(new double[0])));
                        break;
                    }


                case 5:
                    {
                        this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "Back"}), new Array<int>(new int[0]), new Array<double>(new double[0])));
                        this.saveGuideNode();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Resets the shared synId to "guide:1" only. It does not move currentGuide, so initGuide must
    /// follow before the guide starts from that node.
    /// </summary>
    public virtual void Init()
    {
        unchecked
        {
            global::HxNewGuideView.synId = "guide:1";
        }
    }


    /// <summary>
    /// Numeric dynamic set. Only currentGuide is handled here, and the double is stored boxed.
    /// Every other hash goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1660395459:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.currentGuide = value);
                    }


                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic set by field hash for root, guideSample and currentGuide. The casts throw when the
    /// value has the wrong type. Unknown hashes go to the base class, and the static fields cannot
    /// be reached through this method.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return this.root = ((global::HxMain)(value));
                    }


                case 1377125382:
                    {
                        return this.guideSample = ((Array)(value));
                    }


                case 1660395459:
                    {
                        return this.currentGuide = value;
                    }


                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
            }
        }
    }


    /// <summary>
    /// Dynamic read by field hash. It returns the three instance fields directly, and returns a
    /// Closure bound to this for each method, so callers can invoke methods by name. Unknown hashes
    /// go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 815032112:
                    {
                        return new global::haxe.lang.Closure(this, "Init", 815032112);
                    }


                case 1269755426:
                    {
                        return this.root;
                    }


                case 819378002:
                    {
                        return new global::haxe.lang.Closure(this, "GuideOut", 819378002);
                    }


                case 1088435754:
                    {
                        return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                    }


                case 752865267:
                    {
                        return new global::haxe.lang.Closure(this, "checkEnd", 752865267);
                    }


                case 1377125382:
                    {
                        return this.guideSample;
                    }


                case 1660395459:
                    {
                        return this.currentGuide;
                    }


                case 930993548:
                    {
                        return new global::haxe.lang.Closure(this, "initGuide", 930993548);
                    }


                case 735821012:
                    {
                        return new global::haxe.lang.Closure(this, "checkGuide", 735821012);
                    }


                case 1447735600:
                    {
                        return new global::haxe.lang.Closure(this, "checkFightLostGuide", 1447735600);
                    }


                case 222528481:
                    {
                        return new global::haxe.lang.Closure(this, "saveGuideNode", 222528481);
                    }


                case 681034201:
                    {
                        return new global::haxe.lang.Closure(this, "sendMsg", 681034201);
                    }


                case 703054561:
                    {
                        return new global::haxe.lang.Closure(this, "checkNextGuide", 703054561);
                    }


                case 351314703:
                    {
                        return new global::haxe.lang.Closure(this, "checkBack", 351314703);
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


    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1660395459:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.currentGuide);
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
    /// the Runtime helpers; the nullable ints for GuideOut and checkGuide come through
    /// Null.ofDynamic. Every handled method returns void, so the result is null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        unchecked
        {
            switch (hash)
            {
                case 815032112:
                    {
                        this.Init();
                        break;
                    }


                case 819378002:
                    {
                        this.GuideOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                        break;
                    }


                case 1088435754:
                    {
                        this.event_in(dynargs[0]);
                        break;
                    }


                case 752865267:
                    {
                        this.checkEnd();
                        break;
                    }


                case 930993548:
                    {
                        this.initGuide();
                        break;
                    }


                case 735821012:
                    {
                        this.checkGuide(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                        break;
                    }


                case 1447735600:
                    {
                        this.checkFightLostGuide(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                        break;
                    }


                case 222528481:
                    {
                        this.saveGuideNode();
                        break;
                    }


                case 681034201:
                    {
                        this.sendMsg();
                        break;
                    }


                case 703054561:
                    {
                        this.checkNextGuide();
                        break;
                    }


                case 351314703:
                    {
                        this.checkBack(global::haxe.lang.Runtime.toString(dynargs[0]));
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


            return default(object);
        }
    }


    /// <summary>
    /// Lists the instance field names for reflection, then lets the base class add its own. The
    /// static fields are not listed.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("guideSample");
            baseArr.push("currentGuide");
            base.__hx_getFields(baseArr);
        }
    }
}
