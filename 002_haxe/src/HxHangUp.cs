/*
 * Keeps client-side state for the hang-up feature, and keeps tables that translate hero attribute
 * keys between server strings, client integers and display texts. HxHangUp is a lazily created
 * singleton: event_in takes UI events, speedExp, receiveExp and refreshHungUp send request
 * messages, and DspeedExp, DreceiveExp and DrefreshHungUp read messages with code and content
 * fields, copy the experience and speed numbers into fields, and push them out through hungUpOut.
 * hungUpOut and refreshExpTimer deliver UI events by calling event_out on root, and the show flag
 * decides whether refresh results reach the UI. HxHeroAttributeKey is static data: its type
 * initializer fills the constants and legendChineseName, and its lookup methods scan them with
 * plain equality checks.
 */
using System;
using System.Runtime.CompilerServices;
using haxe.lang;

/// <summary>
/// Every data field is public and is also reachable by hash through the __hx_ overrides at the end
/// of the class. A field added here has to be added to __hx_getField, __hx_setField, __hx_getFields
/// and, if numeric, the _f variants before dynamic access can see it.
/// </summary>
public class HxHangUp : HxObject
{
    /// <summary>
    /// Normal construction runs __hx_ctor, which zeroes the experience and speed counters and
    /// clears show. nowSpeedNum, NotTipAgain and root keep their CLR defaults of 0, false and null.
    /// </summary>
    public HxHangUp()
	{
        unchecked
        {
            global::HxHangUp.__hx_ctor(this);
        }
	}
	
	
    /// <summary>
    /// Skips __hx_ctor, and __hx_createEmpty uses it. Every field stays at its CLR default, which
    /// gives the same zeros and false as __hx_ctor, plus a null root.
    /// </summary>
    public HxHangUp(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
    /// <summary>
    /// Shared construction body, which works on the passed instance instead of this. It sets
    /// exactly five fields and leaves NotTipAgain, nowSpeedNum and root alone, so clearing
    /// NotTipAgain again is the job of init().
    /// </summary>
    public static   void __hx_ctor(global::HxHangUp __temp_me186)
    {
        unchecked
        {
            // show starts false, so DrefreshHungUp and refreshExpTimer push nothing to the UI
            // until UICreated or setHangUpShow turns it on.
            __temp_me186.show = false;
            __temp_me186.efficiency = 0;
            __temp_me186.speedNum = 0;
            __temp_me186.maxExp = 0;
            __temp_me186.nowExp = 0;
        }
    }
    
    /// <summary>
    /// Backing store for instance(). It is public and writable, so setting it to null makes the
    /// next instance() call build a fresh object with zeroed counters and a null root.
    /// </summary>
    public static global::HxHangUp m_instance;
    
    /// <summary>
    /// Lazy accessor: the first call constructs through the parameterless constructor, and later
    /// calls return that same object. __hx_create and __hx_createEmpty never touch m_instance, so
    /// the objects they return are separate from this shared one.
    /// </summary>
    public static global::HxHangUp instance()
    {
        unchecked
        {
            if (global::HxHangUp.m_instance == null)
            {
                global::HxHangUp.m_instance = new global::HxHangUp();
            }
            
            return global::HxHangUp.m_instance;
        }
    }
    
    
    /// <summary>
    /// Runtime hook that makes an instance without running __hx_ctor.
    /// </summary>
    public static   object __hx_createEmpty()
    {
        unchecked
        {
            return new global::HxHangUp(global::haxe.lang.EmptyObject.EMPTY);
        }
    }
    
    
    /// <summary>
    /// Runtime hook that makes a fully constructed instance. The argument array is ignored because
    /// the constructor takes no parameters.
    /// </summary>
    public static   object __hx_create(global::Array arr)
    {
        unchecked
        {
            return new global::HxHangUp();
        }
    }
    
    /// <summary>
    /// When true, the UpSpeed event sends the speed-up request at once instead of first showing the
    /// tip through hungUpOut mode 6. Inside this class it is set only by the tip's Sure event or by
    /// the dynamic setter, and init() clears it.
    /// </summary>
    public bool NotTipAgain;
    
    /// <summary>
    /// True from UICreated until the main view's Hide event, setHangUpShow(false) or init().
    /// DrefreshHungUp only pushes Init and Show while it is true, and refreshExpTimer only forwards
    /// while it is true.
    /// </summary>
    public bool show;
    
    /// <summary>
    /// Raw speed value from the latest reply. getUIData does not include it; its only use is as the
    /// base of the number substituted into the speed-up tip text in event_in.
    /// </summary>
    public int nowSpeedNum;
    
    /// <summary>
    /// Copied from the reply's exp field and sent to the UI as Efficiency.
    /// </summary>
    public int efficiency;
    
    /// <summary>
    /// Holds maxspeed minus speed from the latest reply, sent to the UI as SpeedNum. When it is
    /// zero, the UpSpeed event shows text 564 and sends no request.
    /// </summary>
    public int speedNum;
    
    /// <summary>
    /// Experience cap from the latest reply. event_in refuses a speed-up when nowExp has reached
    /// it.
    /// </summary>
    public int maxExp;
    
    /// <summary>
    /// Current experience from the latest reply. DreceiveExp resets it to 0 locally instead of
    /// reading it from that reply.
    /// </summary>
    public int nowExp;
    
    /// <summary>
    /// Receiver of every event_out call made by hungUpOut and refreshExpTimer. Within this class it
    /// is assigned only through the dynamic setters, so it is set by field name from outside this
    /// class.
    /// </summary>
    public object root;
    
    /// <summary>
    /// Builds a new anonymous object with CurrentExp, MaxExp, SpeedNum and Efficiency copied from
    /// the fields at call time. The values are copied, so callers update the fields first;
    /// DreceiveExp zeroes nowExp before calling, and the UI therefore receives CurrentExp 0.
    /// </summary>
    public virtual object getUIData()
    {
        unchecked
        {
            // Starts with no fields at all: the int-hash, object, numeric-hash and double arrays
            // are all empty. The four fields are then added one by one through Runtime.setField,
            // each name passed with its hash.
            object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(obj, "CurrentExp", (int) (1037620740), ((object) (this.nowExp) ));
            global::haxe.lang.Runtime.setField(obj, "MaxExp", (int) (1927244921), ((object) (this.maxExp) ));
            global::haxe.lang.Runtime.setField(obj, "SpeedNum", (int) (144173343), ((object) (this.speedNum) ));
            global::haxe.lang.Runtime.setField(obj, "Efficiency", (int) (103239689), ((object) (this.efficiency) ));
            return ((object) (obj) );
        }
    }
    
    
    /// <summary>
    /// Handles the reply to a speed-up request. If the code equals one of six listed values, the
    /// method shows the matching text and returns without changing any state. Any other code falls
    /// through to the success path, which parses content.
    /// </summary>
    public virtual   void DspeedExp(object msg)
    {
        unchecked
        {
            object obj = global::haxe.lang.Runtime.getField(msg, "code", (int) (1103409453), true);
            // Code -6 is the only listed code that does more than show a notice: it also calls
            // HxCharge.CallCharge.
            if (global::haxe.lang.Runtime.eq(obj, - 6))
            {
                global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(568)) ), null);
                global::HxCharge.CallCharge();
                return;
            }
            else
            {
                if (global::haxe.lang.Runtime.eq(obj, - 2))
                {
                    global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(569)) ), null);
                    return;
                }
                else
                {
                    // The texts for -4 (564) and -3 (565) are the same texts event_in shows for
                    // its own checks on speedNum == 0 and nowExp >= maxExp. A refusal from the
                    // local guard and a refusal in the reply therefore read alike.
                    if (global::haxe.lang.Runtime.eq(obj, - 4))
                    {
                        global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(564)) ), null);
                        return;
                    }
                    else
                    {
                        if (global::haxe.lang.Runtime.eq(obj, - 3))
                        {
                            global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(565)) ), null);
                            return;
                        }
                        else
                        {
                            if (global::haxe.lang.Runtime.eq(obj, - 1))
                            {
                                global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(570)) ), null);
                                return;
                            }
                            else
                            {
                                if (global::haxe.lang.Runtime.eq(obj, - 255))
                                {
                                    global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(571)) ), null);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            
            // Success path. content is read with the same field names DrefreshHungUp uses. The
            // reset of hungupTime to 60 and the five field assignments happen before getUIData, so
            // the pushed snapshot carries the new numbers.
            object o = global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true);
            ((global::HxMainPromptBean) (global::HxMainPromptBean.instance()) ).hungupTime = 60;
            this.maxExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "maxexp", (int) (1046691961), true))) );
            this.nowExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "currentexp", (int) (1195383300), true))) );
            this.nowSpeedNum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "speed", (int) (23697287), true))) );
            // The subtraction is done in doubles, and the cast to int truncates toward zero.
            // Example: maxspeed 10 and speed 3 give 7; maxspeed 10 and speed 2.5 give 7.5, which
            // becomes 7.
            this.speedNum = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "maxspeed", (int) (408517219), true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "speed", (int) (23697287), true))) );
            this.efficiency = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "exp", (int) (5049501), true))) );
            // Mode 4 sends the UpSpeed event with the fresh snapshot and then runs refreshRiches,
            // which pushes a second event (mode 8) with the role's gold, copper and geste.
            this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), ((object) (this.getUIData()) ));
            // This runs after hungUpOut, so the riches sent by mode 4 were read from HxRoleUser
            // before this purse update from content.purse.
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(o, "purse", (int) (1250808991), true));
            // The success notice comes last, after the UI and the purse have been updated.
            global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(572)) ), null);
        }
    }
    
    
    /// <summary>
    /// Handles the reply to a collect request. A null content does nothing. Otherwise the method
    /// resets local experience, pushes the GainExp event, announces content.addExp and hands the
    /// whole content to HxRoleUser.
    /// </summary>
    public virtual   void DreceiveExp(object msg)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true) != null)
            {
                // nowExp is zeroed before getUIData, so mode 3 pushes CurrentExp 0 while MaxExp,
                // SpeedNum and Efficiency keep the values from the previous reply.
                this.nowExp = 0;
                ((global::HxMainPromptBean) (global::HxMainPromptBean.instance()) ).hungupTime = 60;
                this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), ((object) (this.getUIData()) ));
                // The message is text 567 followed by Std.string of content.addExp; an addExp of
                // 120 appends "120". The same string is built a second time for the system chat
                // line below.
                global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(((string) (global::HxTEXT.OneString(567)) ), ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true), "addExp", (int) (519970044), true)))) ), null);
                global::HxChat.instance().appendNewSystemMsg(global::haxe.lang.Runtime.concat(((string) (global::HxTEXT.OneString(567)) ), ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true), "addExp", (int) (519970044), true)))) ), null);
                // changeLevelExp receives the whole content object. After it, levelUp and then
                // refreshUserInfo run in that order, and refreshUserInfo gets a Null<int> with no
                // value.
                global::HxRoleUser.instance().changeLevelExp(global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true));
                global::HxRoleUser.instance().levelUp();
                global::HxSystemConfigure.instance().refreshUserInfo(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>()) ));
                // Reads Id from the current task and asks the guide view to check it under
                // condition HUNGUP. The initInfo UI event runs the same check.
                global::HxNewGuideView.instance().checkGuide(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", (int) (16379), true)))), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(global::HxGuideCondition.HUNGUP, true)) ));
            }
        }
    }
    
    
    /// <summary>
    /// Handles the reply to the begin request that refreshHungUp sends. It parses the same fields
    /// with the same maxspeed - speed subtraction as DspeedExp, but it has no code check, and a
    /// null content leaves every field unchanged.
    /// </summary>
    public virtual   void DrefreshHungUp(object msg)
    {
        unchecked
        {
            object o = global::haxe.lang.Runtime.getField(msg, "content", (int) (427265337), true);
            if (o != null)
            {
                this.maxExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "maxexp", (int) (1046691961), true))) );
                this.nowExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "currentexp", (int) (1195383300), true))) );
                this.nowSpeedNum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "speed", (int) (23697287), true))) );
                this.speedNum = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "maxspeed", (int) (408517219), true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "speed", (int) (23697287), true))) );
                this.efficiency = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "exp", (int) (5049501), true))) );
                // Pushes to the UI only while the window is marked shown. Mode 5 (Init) sends the
                // snapshot and refreshes riches, mode 1 (Show) follows with a null param, and then
                // the Hungup loading entry that UICreated registered is released. While show is
                // false, this method does not release that entry.
                if (this.show)
                {
                    this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), ((object) (this.getUIData()) ));
                    this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), null);
                    global::HxLoading.Release(((string) (global::HxLoading.Hungup) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
                }
                
                ((global::HxMainPromptBean) (global::HxMainPromptBean.instance()) ).hungupTime = 60;
                // hungupTime and initLeftInfo are updated whether or not the window is shown.
                global::HxMainPromptBean.instance().initLeftInfo();
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends a message with only code U_BEGIN_QUICKEN set and changes no local state. event_in
    /// calls it directly when NotTipAgain is true, or after the tip's Sure event.
    /// </summary>
    public virtual   void speedExp()
    {
        unchecked
        {
            global::HxMessage message = new global::HxMessage();
            message.code = global::HxMessageCode.U_BEGIN_QUICKEN;
            // The second argument is a Null<bool> with no value.
            global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
        }
    }
    
    
    /// <summary>
    /// Sends a message with only code U_STOP_ONHOOK set. The main view's GainExp event reaches it.
    /// </summary>
    public virtual   void receiveExp()
    {
        unchecked
        {
            global::HxMessage message = new global::HxMessage();
            message.code = global::HxMessageCode.U_STOP_ONHOOK;
            global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
        }
    }
    
    
    /// <summary>
    /// Sends a message with only code U_BEGIN_ONHOOK set. UICreated calls it right after setting
    /// show to true.
    /// </summary>
    public virtual   void refreshHungUp()
    {
        unchecked
        {
            global::HxMessage message = new global::HxMessage();
            message.code = global::HxMessageCode.U_BEGIN_ONHOOK;
            global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
        }
    }
    
    
    /// <summary>
    /// Pushes mode 9 (CreateRole) with an object holding one field: the model name that
    /// HxRanking.getModelName gives for the role's sex and the soul id of the role hero's model.
    /// </summary>
    public virtual   void InitRole()
    {
        unchecked
        {
            global::HxRoleUser role = ((global::HxRoleUser) (global::HxRoleUser.instance()) );
            global::haxe.lang.Null<int> __temp_mark185 = new global::haxe.lang.Null<int>(9, true);
            object __temp_odecl185 = null;
            string __temp_odecl186 = ((string) (global::HxRanking.getModelName(((int) (((global::HxRoleUser) (role) ).getsex()) ), ((object) (((global::Hx_Hero_Hero) (((global::Hx_Hero_HeroManager) (global::Hx_Hero_HeroManager.instance()) ).getRoleHero()) ).hmodel.getSoulId())))) );
            // A DynamicObject with one object-typed field and no numeric fields; the model name
            // string is its only value.
            __temp_odecl185 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{557206164}), new global::Array<object>(new object[]{__temp_odecl186}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
            this.hungUpOut(__temp_mark185, __temp_odecl185);
        }
    }
    
    
    /// <summary>
    /// Reads gold, copper and geste from the role user and pushes them with mode 8 (UpdateRiches).
    /// hungUpOut calls this after modes 3, 4 and 5, and it is also callable by hash.
    /// </summary>
    public virtual   void refreshRiches()
    {
        unchecked
        {
            global::HxRoleUser role = ((global::HxRoleUser) (global::HxRoleUser.instance()) );
            global::haxe.lang.Null<int> __temp_mark186 = new global::haxe.lang.Null<int>(8, true);
            object __temp_odecl187 = null;
            int __temp_odecl188 = ((int) (((global::HxRoleUser) (role) ).getgold()) );
            int __temp_odecl189 = ((int) (((global::HxRoleUser) (role) ).getcopper()) );
            int __temp_odecl190 = ((int) (((global::HxRoleUser) (role) ).getGeste()) );
            // The three ints go into the double arrays and are widened to double. The hash array
            // is in ascending order, and the values follow it by position: geste first, then gold,
            // then copper.
            __temp_odecl187 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{291501382, 1147769504, 1227642649}), new global::Array<double>(new double[]{__temp_odecl190, __temp_odecl188, __temp_odecl189}))) );
            this.hungUpOut(__temp_mark186, __temp_odecl187);
        }
    }
    
    
    /// <summary>
    /// Opens the hang-up window through two gates. HxMainMenu.CheckOpen for TYPE_HANGUP must pass,
    /// and then HxMainMenu.hangupOpen chooses between creating the window and showing text 41. When
    /// CheckOpen fails, this method does nothing more.
    /// </summary>
    public virtual   void MenuOpen()
    {
        unchecked
        {
            if (global::HxMainMenu.CheckOpen(((string) (global::HxMainMenu.TYPE_HANGUP) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>()) )))
            {
                if (global::HxMainMenu.hangupOpen)
                {
                    // The create data holds this instance as its one object field and WIN_HangUp
                    // as its one numeric field.
                    object data = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_HangUp}))) );
                    global::HxCreate.Create(((object) (data) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
                }
                else
                {
                    global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(41)) ), null);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Runs when the window has been created; the Mark argument is unused. The order matters: the
    /// Hungup loading entry is registered and show is set before refreshHungUp sends its request.
    /// DrefreshHungUp pushes Init and Show and releases that loading entry only while show is true.
    /// </summary>
    public virtual   void UICreated(object Mark)
    {
        unchecked
        {
            global::HxLoading.Register(((string) (global::HxLoading.Hungup) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>()) ));
            this.show = true;
            this.refreshHungUp();
        }
    }
    
    
    /// <summary>
    /// Dispatches UI events by EventNode, EventFrom and EventThingsName. Only node "HangUp" is
    /// handled. Within it, the main view (UIHangUp) and the speed-up tip (UIHangUpTip) have
    /// separate action names, and any other sender or action is ignored.
    /// </summary>
    public virtual   void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", (int) (434762524), true), ((object) ("HangUp") )))
            {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true), ((object) ("UIHangUp") )))
                {
                    object now = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
                    // Hide clears show first, so a later DrefreshHungUp stops pushing to the UI.
                    // It then sends mode 2 and runs the guide check with condition BOAT.
                    if (global::haxe.lang.Runtime.eq(now, ((object) ("Hide") )))
                    {
                        this.show = false;
                        this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), ((object) (null) ));
                        global::HxNewGuideView.instance().checkGuide(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", (int) (16379), true)))), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(global::HxGuideCondition.BOAT, true)) ));
                    }
                    else
                    {
                        if (global::haxe.lang.Runtime.eq(now, ((object) ("GainExp") )))
                        {
                            // GainExp only sends the request; no local field changes here.
                            this.receiveExp();
                        }
                        else
                        {
                            // The checks run in this order: speedNum 0 shows text 564, then nowExp
                            // >= maxExp shows text 565, and only after both does it send the
                            // request or open the tip. On a fresh instance where everything is 0,
                            // the first check wins and text 564 appears.
                            if (global::haxe.lang.Runtime.eq(now, ((object) ("UpSpeed") )))
                            {
                                if (this.speedNum == 0)
                                {
                                    global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(564)) ), null);
                                }
                                else
                                {
                                    if (this.nowExp >= this.maxExp)
                                    {
                                        global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(565)) ), null);
                                    }
                                    else
                                    {
                                        // With NotTipAgain set, the U_BEGIN_QUICKEN request goes
                                        // out at once and no tip is shown.
                                        if (this.NotTipAgain)
                                        {
                                            this.speedExp();
                                        }
                                        else
                                        {
                                            // The tip is template 566 with every GGGG replaced by
                                            // floor((nowSpeedNum + 1)^0.3 * 10). Example:
                                            // nowSpeedNum 0 gives 1^0.3 = 1, so 10; nowSpeedNum 7
                                            // gives 8^0.3 ≈ 1.866, so 18. The +1 keeps the base at
                                            // 1 or more for non-negative speeds.
                                            string content = global::HxTEXT.OneString(566).Replace("GGGG", global::Std.@string(((object) ((int) (global::System.Math.Floor(global::System.Math.Pow(((double) (this.nowSpeedNum + 1) ), 0.3) * 10)) ))));
                                            this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(6, true)) ), ((object) (content) ));
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            else
                            {
                                // initInfo resends the current fields as mode 5 (Init, which also
                                // refreshes riches) without a server request, then runs the HUNGUP
                                // guide check.
                                if (global::haxe.lang.Runtime.eq(now, ((object) ("initInfo") )))
                                {
                                    this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), ((object) (this.getUIData()) ));
                                    global::HxNewGuideView.instance().checkGuide(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", (int) (16379), true)))), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(global::HxGuideCondition.HUNGUP, true)) ));
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                else
                {
                    // Events from the tip: Hide closes the tip with mode 7, and Sure stores the
                    // choice before continuing the speed-up.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true), ((object) ("UIHangUpTip") )))
                    {
                        object now1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
                        if (global::haxe.lang.Runtime.eq(now1, ((object) ("Hide") )))
                        {
                            this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(7, true)) ), ((object) (null) ));
                        }
                        else
                        {
                            if (global::haxe.lang.Runtime.eq(now1, ((object) ("Sure") )))
                            {
                                // EventParam is unboxed directly as bool and stored before the tip
                                // closes and the request goes out. With a true EventParam, later
                                // UpSpeed events skip the tip until init() clears the flag.
                                this.NotTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)) );
                                this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(7, true)) ), ((object) (null) ));
                                this.speedExp();
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// While show is true, forwards param to the UI as a RefreshExp event from HxHangUp; while show
    /// is false it does nothing. It builds the event object itself, because hungUpOut has no
    /// RefreshExp mode.
    /// </summary>
    public virtual   void refreshExpTimer(object param)
    {
        unchecked
        {
            if (this.show)
            {
                // The object uses the same hashes event_in reads for EventFrom, EventNode,
                // EventParam and EventThingsName, plus one more that carries "click". The values
                // line up with the ascending hash order.
                global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("RefreshExp") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
            }
            
        }
    }
    
    
    /// <summary>
    /// Central UI dispatcher: the mode picks the sender and the action name, and param becomes the
    /// EventParam of the event sent to root's event_out. From HxHangUp: 1 Show, 2 Hide, 3 GainExp,
    /// 4 UpSpeed, 5 Init, 8 UpdateRiches, 9 CreateRole. From HxSystemTip: 6 Show and 7 Hide. Any
    /// mode outside 1 to 9 sends nothing.
    /// </summary>
    public virtual   void hungUpOut(global::haxe.lang.Null<int> __temp_mark185, object param)
    {
        unchecked
        {
            // A mark with no value means mode 1 (Show). __hx_invokeField builds the mark with
            // Null.ofDynamic, so a dynamic caller that passes null also gets Show.
            int __temp_type185 = __temp_mark185.hasValue ? __temp_mark185.value : 1;
            switch (__temp_type185)
            {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
                
                case 2:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
                
                // Modes 3, 4 and 5 call refreshRiches after their event, and refreshRiches comes
                // back into this method with mode 8. Each of these modes therefore emits two
                // events in a row.
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("GainExp") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    this.refreshRiches();
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("UpSpeed") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    this.refreshRiches();
                    break;
                }
                
                
                case 5:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    this.refreshRiches();
                    break;
                }
                
                
                // Modes 6 and 7 change the sender to HxSystemTip but keep node "HangUp" and the
                // action names Show and Hide.
                case 6:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSystemTip") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
                
                case 7:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSystemTip") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
                
                case 8:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("UpdateRiches") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
                
                case 9:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxHangUp") ), ((object) ("HangUp") ), ((object) ("click") ), param, ((object) ("CreateRole") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Sets show directly. It sends no UI event and does not touch the loading entry.
    /// </summary>
    public virtual   void setHangUpShow(bool flag)
    {
        unchecked
        {
            this.show = flag;
        }
    }
    
    
    /// <summary>
    /// Clears only show and NotTipAgain. The experience and speed numbers and root keep their
    /// values.
    /// </summary>
    public virtual   void init()
    {
        unchecked
        {
            this.show = false;
            this.NotTipAgain = false;
        }
    }
    
    
    public virtual   void destory()
    {
    }
    
    
    /// <summary>
    /// Numeric path for dynamic writes by hash. The value arrives as a double and is cast to int
    /// for the counters, truncating toward zero (7.9 becomes 7), while root receives the boxed
    /// double itself. show and NotTipAgain have no case here and go to the base class.
    /// </summary>
    public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                {
                    return ((double) (this.root = ((object) (@value) )) );
                }
                
                
                case 865680679:
                {
                    return ((double) (this.nowExp = ((int) (@value) )) );
                }
                
                
                case 1045100633:
                {
                    return ((double) (this.maxExp = ((int) (@value) )) );
                }
                
                
                case 786836735:
                {
                    return ((double) (this.speedNum = ((int) (@value) )) );
                }
                
                
                case 259410921:
                {
                    return ((double) (this.efficiency = ((int) (@value) )) );
                }
                
                
                case 1454098485:
                {
                    return ((double) (this.nowSpeedNum = ((int) (@value) )) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, @value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Object path for dynamic writes by hash. Counters are converted with Runtime.toInt, the two
    /// bools are unboxed directly, and root takes the value unchanged. Any hash not listed,
    /// including method hashes, goes to the base implementation.
    /// </summary>
    public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                {
                    return ((object) (this.root = @value) );
                }
                
                
                case 1280496893:
                {
                    return (( this.show = ((bool) (@value) ) ));
                }
                
                
                case 865680679:
                {
                    return ((object) (this.nowExp = ((int) (global::haxe.lang.Runtime.toInt(@value)) )) );
                }
                
                
                case 1045100633:
                {
                    return ((object) (this.maxExp = ((int) (global::haxe.lang.Runtime.toInt(@value)) )) );
                }
                
                
                case 786836735:
                {
                    return ((object) (this.speedNum = ((int) (global::haxe.lang.Runtime.toInt(@value)) )) );
                }
                
                
                case 259410921:
                {
                    return ((object) (this.efficiency = ((int) (global::haxe.lang.Runtime.toInt(@value)) )) );
                }
                
                
                case 1454098485:
                {
                    return ((object) (this.nowSpeedNum = ((int) (global::haxe.lang.Runtime.toInt(@value)) )) );
                }
                
                
                case 95449624:
                {
                    return (( this.NotTipAgain = ((bool) (@value) ) ));
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, @value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Dynamic read by hash. A field returns its current value, with ints boxed. A method name
    /// returns a Closure bound to this instance and the same hash, which __hx_invokeField later
    /// dispatches. Anything else goes to the base.
    /// </summary>
    public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 612624596:
                {
                    return new global::haxe.lang.Closure(this, "destory", hash);
                }
                
                
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 1280496893:
                {
                    return (( this.show ));
                }
                
                
                case 865680679:
                {
                    return ((object) (this.nowExp) );
                }
                
                
                case 1045100633:
                {
                    return ((object) (this.maxExp) );
                }
                
                
                case 1454098485:
                {
                    return ((object) (this.nowSpeedNum) );
                }
                
                
                case 95449624:
                {
                    return (( this.NotTipAgain ));
                }
                
                
                case 259410921:
                {
                    return ((object) (this.efficiency) );
                }
                
                
                case 786836735:
                {
                    return ((object) (this.speedNum) );
                }
                
                
                case 2039782324:
                {
                    return new global::haxe.lang.Closure(this, "getUIData", hash);
                }
                
                
                case 1883773432:
                {
                    return new global::haxe.lang.Closure(this, "DrefreshHungUp", hash);
                }
                
                
                case 1269755838:
                {
                    return new global::haxe.lang.Closure(this, "DreceiveExp", hash);
                }
                
                
                case 922697626:
                {
                    return new global::haxe.lang.Closure(this, "DspeedExp", hash);
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", hash);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", hash);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", hash);
                }
                
                
                case 701820201:
                {
                    return new global::haxe.lang.Closure(this, "MenuOpen", hash);
                }
                
                
                case 510627469:
                {
                    return new global::haxe.lang.Closure(this, "hungUpOut", hash);
                }
                
                
                case 1237062085:
                {
                    return new global::haxe.lang.Closure(this, "refreshRiches", hash);
                }
                
                
                case 706205382:
                {
                    return new global::haxe.lang.Closure(this, "InitRole", hash);
                }
                
                
                case 977138876:
                {
                    return new global::haxe.lang.Closure(this, "refreshHungUp", hash);
                }
                
                
                case 278557306:
                {
                    return new global::haxe.lang.Closure(this, "receiveExp", hash);
                }
                
                
                case 786389846:
                {
                    return new global::haxe.lang.Closure(this, "speedExp", hash);
                }
                
                
                case 744763468:
                {
                    return new global::haxe.lang.Closure(this, "setHangUpShow", hash);
                }
                
                
                case 2007675619:
                {
                    return new global::haxe.lang.Closure(this, "refreshExpTimer", hash);
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                
                case 865680679:
                {
                    return ((double) (this.nowExp) );
                }
                
                
                case 1045100633:
                {
                    return ((double) (this.maxExp) );
                }
                
                
                case 1454098485:
                {
                    return ((double) (this.nowSpeedNum) );
                }
                
                
                case 259410921:
                {
                    return ((double) (this.efficiency) );
                }
                
                
                case 786836735:
                {
                    return ((double) (this.speedNum) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash, taking its arguments from dynargs by position. getUIData is the only
    /// case that returns a value; every other listed case breaks out and returns null.
    /// </summary>
    public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
                
                
                case 2039782324:
                {
                    return this.getUIData();
                }
                
                
                case 1883773432:
                {
                    this.DrefreshHungUp(dynargs[0]);
                    break;
                }
                
                
                case 1269755838:
                {
                    this.DreceiveExp(dynargs[0]);
                    break;
                }
                
                
                case 922697626:
                {
                    this.DspeedExp(dynargs[0]);
                    break;
                }
                
                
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
                
                
                case 744763468:
                {
                    this.setHangUpShow(((bool) (dynargs[0]) ));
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
                
                
                case 510627469:
                {
                    // The first argument becomes a Null<int> through ofDynamic, so a null mode
                    // falls to hungUpOut's default of mode 1.
                    this.hungUpOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null< object >.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
                    break;
                }
                
                
                case 2007675619:
                {
                    this.refreshExpTimer(dynargs[0]);
                    break;
                }
                
                
                case 1237062085:
                {
                    this.refreshRiches();
                    break;
                }
                
                
                case 706205382:
                {
                    this.InitRole();
                    break;
                }
                
                
                case 977138876:
                {
                    this.refreshHungUp();
                    break;
                }
                
                
                case 278557306:
                {
                    this.receiveExp();
                    break;
                }
                
                
                case 786389846:
                {
                    this.speedExp();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            // Reached after every listed void method; only getUIData and the base fallback return
            // from inside the switch.
            return null;
        }
    }
    
    
    /// <summary>
    /// Adds the eight instance data field names, then lets the base add its own. Methods are not
    /// listed here.
    /// </summary>
    public override   void __hx_getFields(global::Array<object> baseArr)
    {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("nowExp");
            baseArr.push("maxExp");
            baseArr.push("speedNum");
            baseArr.push("efficiency");
            baseArr.push("nowSpeedNum");
            baseArr.push("show");
            baseArr.push("NotTipAgain");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}


/// <summary>
/// Static lookup data for hero attributes. The ATTR_ integers are the client keys, the SERVER_
/// strings are the uppercase keys that map onto them, and legendChineseName ties lowercase names to
/// display texts and to the same integers.
/// </summary>
public class HxHeroAttributeKey : HxObject
{
    public HxHeroAttributeKey()
	{
        unchecked
        {
            global::HxHeroAttributeKey.__hx_ctor(this);
        }
	}
	
	
    /// <summary>
    /// Skips construction entirely. Instances hold no fields, because every table and constant is
    /// static.
    /// </summary>
    public HxHeroAttributeKey(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
    /// <summary>
    /// Type initializer, which runs once before the first static access. The display texts in
    /// legendChineseName are fetched from HxTEXT at that moment and then kept. Each row is
    /// [lowercase name, display text, integer key], and the third column equals the ATTR_ constant
    /// of the same attribute, from attack 1 to ignore 8.
    /// </summary>
    static HxHeroAttributeKey()
    {
        unchecked
        {
            global::HxHeroAttributeKey.legendChineseName = new global::Array<object>(new object[]{
                new global::Array<object>(new object[]{"attack", global::HxTEXT.OneString(51), 1}),
                new global::Array<object>(new object[]{"armor", global::HxTEXT.OneString(52), 2}),
                new global::Array<object>(new object[]{"health", global::HxTEXT.OneString(53), 3}),
                new global::Array<object>(new object[]{"speed", global::HxTEXT.OneString(57), 4}),
                new global::Array<object>(new object[]{"accuracy", global::HxTEXT.OneString(58), 5}),
                new global::Array<object>(new object[]{"miss", global::HxTEXT.OneString(54), 6}),
                new global::Array<object>(new object[]{"crit", global::HxTEXT.OneString(55), 7}),
                new global::Array<object>(new object[]{"ignore", global::HxTEXT.OneString(56), 8})
            });
            // Keys 1 to 8 are the attributes that have both a server key and a table row. Keys 9
            // and 15 to 23 exist only as client constants, and no name here uses 10 to 14.
            global::HxHeroAttributeKey.ATTR_ATTACK = 1;
            global::HxHeroAttributeKey.ATTR_DEFENCE = 2;
            global::HxHeroAttributeKey.ATTR_HP_MAX = 3;
            global::HxHeroAttributeKey.ATTR_SPEED = 4;
            global::HxHeroAttributeKey.ATTR_HIT_RATE = 5;
            global::HxHeroAttributeKey.ATTR_MISS = 6;
            global::HxHeroAttributeKey.ATTR_CRIT_RATE = 7;
            global::HxHeroAttributeKey.ATTR_IGNORES = 8;
            global::HxHeroAttributeKey.ATTR_GROWTH = 9;
            global::HxHeroAttributeKey.ATTR_ATTACK_GROWTH = 15;
            global::HxHeroAttributeKey.ATTR_DEFENCE_GROWTH = 16;
            global::HxHeroAttributeKey.ATTR_HP_MAX_GROWTH = 17;
            global::HxHeroAttributeKey.ATTR_SPEED_GROWTH = 18;
            global::HxHeroAttributeKey.ATTR_TOTALl_GROWTH = 19;
            global::HxHeroAttributeKey.ATTR_COMBAT_POWER = 20;
            global::HxHeroAttributeKey.ATTR_DAMAGE_RESIST = 21;
            global::HxHeroAttributeKey.ATTR_HP = 22;
            global::HxHeroAttributeKey.ATTR_MP = 23;
            // SHOW_ATTR_SUM is 23, the same value as ATTR_MP and the highest key defined here.
            global::HxHeroAttributeKey.SHOW_ATTR_SUM = 23;
            // getClientKeyByServerKey compares these server keys case-sensitively, so "armor" does
            // not match "ARMOR".
            global::HxHeroAttributeKey.SERVER_ATTACK = "ATTACK";
            global::HxHeroAttributeKey.SERVER_DEFENCE = "ARMOR";
            global::HxHeroAttributeKey.SERVER_HP_MAX = "HEALTH";
            global::HxHeroAttributeKey.SERVER_SPEED = "SPEED";
            global::HxHeroAttributeKey.SERVER_HIT_RATE = "ACCURACY";
            global::HxHeroAttributeKey.SERVER_MISS = "MISS";
            global::HxHeroAttributeKey.SERVER_CRIT_RATE = "CRIT";
            global::HxHeroAttributeKey.SERVER_IGNORES = "IGNORE";
        }
    }
	
	
    public static   void __hx_ctor(global::HxHeroAttributeKey __temp_me187)
    {
    }
    
    /// <summary>
    /// Rows of three elements built in the type initializer. getLegendName_cn and getLegendIndex
    /// scan it by the first column.
    /// </summary>
    public static  global::Array<object> legendChineseName;
    
    public static  int ATTR_ATTACK;
    
    public static  int ATTR_DEFENCE;
    
    public static  int ATTR_HP_MAX;
    
    public static  int ATTR_SPEED;
    
    public static  int ATTR_HIT_RATE;
    
    public static  int ATTR_MISS;
    
    public static  int ATTR_CRIT_RATE;
    
    public static  int ATTR_IGNORES;
    
    public static  int ATTR_GROWTH;
    
    public static  int ATTR_ATTACK_GROWTH;
    
    public static  int ATTR_DEFENCE_GROWTH;
    
    public static  int ATTR_HP_MAX_GROWTH;
    
    public static  int ATTR_SPEED_GROWTH;
    
    public static  int ATTR_TOTALl_GROWTH;
    
    public static  int ATTR_COMBAT_POWER;
    
    public static  int ATTR_DAMAGE_RESIST;
    
    public static  int ATTR_HP;
    
    public static  int ATTR_MP;
    
    public static  int SHOW_ATTR_SUM;
    
    public static  string SERVER_ATTACK;
    
    public static  string SERVER_DEFENCE;
    
    public static  string SERVER_HP_MAX;
    
    public static  string SERVER_SPEED;
    
    public static  string SERVER_HIT_RATE;
    
    public static  string SERVER_MISS;
    
    public static  string SERVER_CRIT_RATE;
    
    public static  string SERVER_IGNORES;
    
    
    public static   object __hx_createEmpty()
    {
        unchecked
        {
            return new global::HxHeroAttributeKey(global::haxe.lang.EmptyObject.EMPTY);
        }
    }
    
    
    public static   object __hx_create(global::Array arr)
    {
        unchecked
        {
            return new global::HxHeroAttributeKey();
        }
    }
    
    
    public virtual   void init()
    {
    }
    
    
    /// <summary>
    /// Maps a server key to its client integer by testing the eight SERVER_ strings in order.
    /// Example: "ARMOR" returns ATTR_DEFENCE (2). An unknown key, a null key or a different case
    /// such as "Armor" returns -1.
    /// </summary>
    public static   int getClientKeyByServerKey(string param1)
    {
        unchecked
        {
            int legendValue = - 1;
            // Because of the object cast, each test resolves to object.Equals(object, object). For
            // strings that compares contents, and it gives false when param1 is null.
            if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_ATTACK) )))
            {
                legendValue = ((int) (global::HxHeroAttributeKey.ATTR_ATTACK) );
            }
            else
            {
                if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_DEFENCE) )))
                {
                    legendValue = ((int) (global::HxHeroAttributeKey.ATTR_DEFENCE) );
                }
                else
                {
                    if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_HP_MAX) )))
                    {
                        legendValue = ((int) (global::HxHeroAttributeKey.ATTR_HP_MAX) );
                    }
                    else
                    {
                        if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_SPEED) )))
                        {
                            legendValue = ((int) (global::HxHeroAttributeKey.ATTR_SPEED) );
                        }
                        else
                        {
                            if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_HIT_RATE) )))
                            {
                                legendValue = ((int) (global::HxHeroAttributeKey.ATTR_HIT_RATE) );
                            }
                            else
                            {
                                if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_MISS) )))
                                {
                                    legendValue = ((int) (global::HxHeroAttributeKey.ATTR_MISS) );
                                }
                                else
                                {
                                    if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_CRIT_RATE) )))
                                    {
                                        legendValue = ((int) (global::HxHeroAttributeKey.ATTR_CRIT_RATE) );
                                    }
                                    else
                                    {
                                        if (global::System.String.Equals(param1, ((object) (global::HxHeroAttributeKey.SERVER_IGNORES) )))
                                        {
                                            legendValue = ((int) (global::HxHeroAttributeKey.ATTR_IGNORES) );
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // legendValue starts at -1 and changes only on a match.
            return ((int) (legendValue) );
        }
    }
    
    
    /// <summary>
    /// Returns the display text for a lowercase attribute name, or text 573 when no row matches.
    /// The scan stops at the first matching row. Example: "crit" returns text 55, while "CRIT"
    /// matches no row and returns text 573.
    /// </summary>
    public static   string getLegendName_cn(string legendname)
    {
        unchecked
        {
            string legendname_cn = global::HxTEXT.OneString(573);
            {
                // The table length is read once before the scan, and the loop does not change the
                // table.
                int _g1 = 0;
                int _g = global::HxHeroAttributeKey.legendChineseName.length;
                while (_g1 < _g)
                {
                    int i = _g1++;
                    // legendname goes through Runtime.toString and is compared with Runtime.eq,
                    // which compares the contents of two strings.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.toString(legendname), ((object) (((global::Array<object>) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[i]) )) )[0]) )))
                    {
                        legendname_cn = ((string) (global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[i]) )) )[1])) );
                        break;
                    }
                    
                }
                
            }
            
            return legendname_cn;
        }
    }
    
    
    /// <summary>
    /// Returns the integer key of a lowercase attribute name, or -1 if no row matches. The third
    /// column is turned into text and parsed back with Std.parseInt; for "health", 3 becomes "3"
    /// and then 3. The loop never breaks, so if names repeated, the last match would win.
    /// </summary>
    public static   int getLegendIndex(string legendname)
    {
        unchecked
        {
            int legendIndex = - 1;
            int i = 0;
            while (i < global::HxHeroAttributeKey.legendChineseName.length)
            {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.toString(legendname), ((object) (((global::Array<object>) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[i]) )) )[0]) )))
                {
                    // .value is read from the parsed Null<int> without a hasValue check. The third
                    // column only holds the integers 1 to 8, and all of them parse.
                    legendIndex = ((int) (((global::haxe.lang.Null<int>) (global::Std.parseInt(((string) (global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[i]) )) )[2])) )) )).@value) );
                }
                
                i++;
            }
            
            return ((int) (legendIndex) );
        }
    }
    
    
    /// <summary>
    /// Turns a client key back into its display text. Keys 1 to 8 give the same text ids the table
    /// pairs with them (defence 52, attack 51, speed 57, and so on). Any other key, such as
    /// ATTR_GROWTH, returns null.
    /// </summary>
    public static   string getAttrName(int param1)
    {
        unchecked
        {
            string attrName = null;
            // The early return gives -1, the not-found result of getClientKeyByServerKey and
            // getHeroAttrKey, its own text 574 instead of null.
            if (param1 == - 1)
            {
                return global::HxTEXT.OneString(574);
            }
            
            if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_DEFENCE) ))
            {
                attrName = global::HxTEXT.OneString(52);
            }
            else
            {
                if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_ATTACK) ))
                {
                    attrName = global::HxTEXT.OneString(51);
                }
                else
                {
                    if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_SPEED) ))
                    {
                        attrName = global::HxTEXT.OneString(57);
                    }
                    else
                    {
                        if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_HP_MAX) ))
                        {
                            attrName = global::HxTEXT.OneString(53);
                        }
                        else
                        {
                            if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_HIT_RATE) ))
                            {
                                attrName = global::HxTEXT.OneString(58);
                            }
                            else
                            {
                                if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_MISS) ))
                                {
                                    attrName = global::HxTEXT.OneString(54);
                                }
                                else
                                {
                                    if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_CRIT_RATE) ))
                                    {
                                        attrName = global::HxTEXT.OneString(55);
                                    }
                                    else
                                    {
                                        if (param1 == ((int) (global::HxHeroAttributeKey.ATTR_IGNORES) ))
                                        {
                                            attrName = global::HxTEXT.OneString(56);
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            return attrName;
        }
    }
    
    
    /// <summary>
    /// Maps a second set of names to client keys, separate from the table's first column. It
    /// accepts "ignores", "healthMax", "buffDamageOdds" and "damage", and the last two both give
    /// ATTR_ATTACK. It has no case for "attack", "speed", "health" or "ignore", so those return -1.
    /// </summary>
    public static   int getHeroAttrKey(string param1)
    {
        unchecked
        {
            if (global::System.String.Equals(param1, ((object) ("accuracy") )))
            {
                return ((int) (global::HxHeroAttributeKey.ATTR_HIT_RATE) );
            }
            else
            {
                if (global::System.String.Equals(param1, ((object) ("miss") )))
                {
                    return ((int) (global::HxHeroAttributeKey.ATTR_MISS) );
                }
                else
                {
                    if (global::System.String.Equals(param1, ((object) ("crit") )))
                    {
                        return ((int) (global::HxHeroAttributeKey.ATTR_CRIT_RATE) );
                    }
                    else
                    {
                        if (global::System.String.Equals(param1, ((object) ("ignores") )))
                        {
                            return ((int) (global::HxHeroAttributeKey.ATTR_IGNORES) );
                        }
                        else
                        {
                            if (global::System.String.Equals(param1, ((object) ("buffDamageOdds") )))
                            {
                                return ((int) (global::HxHeroAttributeKey.ATTR_ATTACK) );
                            }
                            else
                            {
                                if (global::System.String.Equals(param1, ((object) ("armor") )))
                                {
                                    return ((int) (global::HxHeroAttributeKey.ATTR_DEFENCE) );
                                }
                                else
                                {
                                    if (global::System.String.Equals(param1, ((object) ("healthMax") )))
                                    {
                                        return ((int) (global::HxHeroAttributeKey.ATTR_HP_MAX) );
                                    }
                                    else
                                    {
                                        if (global::System.String.Equals(param1, ((object) ("damage") )))
                                        {
                                            return ((int) (global::HxHeroAttributeKey.ATTR_ATTACK) );
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // Reached for every name not listed, including null, since each comparison is false
            // for those.
            return - 1;
        }
    }
    
    
    /// <summary>
    /// Only init is exposed by hash. Every other name, including the static lookups, goes to the
    /// base.
    /// </summary>
    public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", hash);
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Runs init by hash and returns null; other hashes go to the base.
    /// </summary>
    public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return null;
        }
    }
}
