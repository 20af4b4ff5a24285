/*
 * Routes bag-screen UI events between an event router and HxBagControl, and sends UI commands back
 * out through the same router. A caller gets the shared instance from instance(), then calls
 * init() so that bagControl points to the HxBagControl singleton and that controller points back
 * here. After that, event_in reads the EventNode, EventFrom, EventThingsName and EventParam fields
 * of a dynamic event and either calls into bagControl and other singletons, or calls one of the
 * *Out methods. Each *Out method maps an integer type code to one fixed event object and passes it
 * to root's event_out method. The __hx_* overrides give the haxe.lang runtime reflective,
 * hash-keyed access to the instance fields and methods.
 */
using System;
using haxe.lang;
/// <summary>
/// Nearly every field here is public and can also be read or written by hash through the reflection
/// overrides at the end of the class, so state can change from outside these methods.
/// </summary>
public class HxBag : haxe.lang.HxObject
{
    
    #line 1 "HxBag.hx"
    /// <summary>
    /// Static handoff slot for a window id. GetWinId reads it and sets it back to null, so each
    /// stored value is handed out at most once. The static constructor starts it as null.
    /// </summary>
    public static object WinId;

    
    #line 64 "HxBag.hx"
    /// <summary>
    /// Backing store for instance(). Only instance() assigns it; objects made by the constructors
    /// or by __hx_create are not stored here.
    /// </summary>
    public static HxBag bag;

    
    /// <summary>
    /// Set to 1 by __hx_ctor and reset to 0 when bagOut handles type 4. Nothing else in this class
    /// reads it.
    /// </summary>
    public int selectedIndex;

    
    /// <summary>
    /// Never assigned in this class except through the reflective setters, so it stays 0 unless set
    /// from outside.
    /// </summary>
    public int curVar;

    
    /// <summary>
    /// Set to 1 by __hx_ctor. 1 is also the default type code in each *Out method when the mark
    /// argument carries no value.
    /// </summary>
    public int Init;

    
    /// <summary>
    /// Set to 4 by __hx_ctor. bagOut and BagSellOut both handle 4 as their hide case.
    /// </summary>
    public int Hide;

    
    /// <summary>
    /// Set to 3 by __hx_ctor. bagOut, BagSellOut and BagCombineOut each handle 3 as a show case.
    /// </summary>
    public int Show;

    
    #line 770 "HxBag.hx"
    /// <summary>
    /// Assigned only by SetBag. event_in and several *Out branches dereference it without a null
    /// check, so init or SetBag must run first or those branches throw NullReferenceException.
    /// </summary>
    public HxBagControl bagControl;

    
    #line 1 "HxBagBase.hx"
    /// <summary>
    /// Receiver of every outgoing event. Each *Out method calls its event_out method through
    /// Runtime.callField. No code in this class assigns it outside the reflective setters, so it
    /// has to be set through them before any *Out method runs.
    /// </summary>
    public object root;

    
    /// <summary>
    /// Normal construction path. The field defaults are applied in __hx_ctor, kept separate so that
    /// runtime creation helpers can reuse or skip it.
    /// </summary>
    public HxBag()
    {
        #line 770 "HxBag.hx"
        HxBag.__hx_ctor(this);
    }

    
    /// <summary>
    /// Builds an instance without running __hx_ctor, so selectedIndex, Init, Hide and Show stay at
    /// 0 instead of 1, 4 and 3. __hx_createEmpty uses this overload.
    /// </summary>
    public HxBag(haxe.lang.EmptyObject empty)
    {
        unchecked
        {
        }

        
        #line 770 "HxBag.hx"
    }

    
    /// <summary>
    /// Runs once before the first use of the type and starts WinId as null. bag needs no assignment
    /// because a static reference defaults to null.
    /// </summary>
    static HxBag()
    {
        unchecked
        {
            
            #line 1 "HxBag.hx"
            #pragma warning disable 0414
            // Explicit null, so GetWinId returns null until something stores a window id.
            HxBag.WinId = null;
            #pragma warning restore 0414
            
            #line 64 "HxBag.hx"
            #pragma warning disable 0169, 0414, 0649
            #pragma warning restore 0169, 0414, 0649
        }

        
        #line 1 "HxBag.hx"
    }

    
    /// <summary>
    /// Applies the starting values: selectedIndex 1, Init 1, Hide 4 and Show 3. curVar, root and
    /// bagControl keep their defaults (0, null, null) until set elsewhere.
    /// </summary>
    public static void __hx_ctor(global::HxBag __temp_me25)
    {
        #line 771 "HxBag.hx"
        __temp_me25.selectedIndex = 1;
        #line 772 "HxBag.hx"
        __temp_me25.Init = 1;
        #line 773 "HxBag.hx"
        __temp_me25.Hide = 4;
        #line 774 "HxBag.hx"
        __temp_me25.Show = 3;
    }

    
    #line 63 "HxBag.hx"
    /// <summary>
    /// Lazily creates the shared instance. The first call builds it through the public constructor,
    /// so it starts with the __hx_ctor values; later calls return the same object. It does not call
    /// init, so bagControl is still null until the caller runs init.
    /// </summary>
    public static global::HxBag instance()
    {
        
        #line 65 "HxBag.hx"
        // The object is created here only when bag is still null, so repeated calls never replace
        // an existing instance.
        if (( global::HxBag.bag == default(global::HxBag) ))
        {
            
            #line 66 "HxBag.hx"
            global::HxBag.bag = new global::HxBag();
        }
        
        #line 68 "HxBag.hx"
        return HxBag.bag;
    }


    
    #line 76 "HxBag.hx"
    /// <summary>
    /// Read-and-clear accessor. If WinId holds X, the first call returns X and leaves null behind,
    /// and a second call returns null. bagOut type 3 calls it once on either of its branches, so
    /// each show event takes any pending window id.
    /// </summary>
    public static object GetWinId()
    {
        
        #line 77 "HxBag.hx"
        object winId = global::HxBag.WinId;
        
        #line 78 "HxBag.hx"
        // Clearing after the read makes the value single-use; without it the same window id would
        // be sent with every later show.
        global::HxBag.WinId = null;
        return winId;
    }


    
    #line 1 "HxBag.hx"
    /// <summary>
    /// Runtime factory that skips __hx_ctor by using the EmptyObject overload, so the result has
    /// all fields at their zero or null defaults.
    /// </summary>
    public static new object __hx_createEmpty()
    {
        
        #line 1 "HxBag.hx"
        return new global::HxBag(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
    }

    
    /// <summary>
    /// Runtime factory that ignores arr and runs the full constructor. The result is a new object,
    /// separate from the instance() singleton.
    /// </summary>
    public static new object __hx_create(global::Array arr)
    {
        #line 64 "HxBag.hx"
        return new global::HxBag();
    }

    
    #line 82 "HxBag.hx"
    /// <summary>
    /// Creates the two-way link with the controller: bagControl gets the HxBagControl singleton and
    /// that controller's bag field gets this object. It always returns null, which __hx_invokeField
    /// passes back unchanged.
    /// </summary>
    public virtual object SetBag()
    {
        unchecked
        {
            
            #line 85 "HxBag.hx"
            // This has to come before the next two lines, which read bagControl to set the
            // back-reference.
            this.bagControl = global::HxBagControl.instance();
            
            #line 86 "HxBag.hx"
            global::HxBagControl __temp_prop24 = this.bagControl;
            
            #line 436 "HxBagControl.hx"
            // Gives the controller a reference back to this bag. If init runs on a second HxBag,
            // the controller's reference moves to that newer object.
            __temp_prop24.bag = this;
        }

        
        #line 87 "HxBag.hx"
        // Nothing useful comes back; the object return type exists so that reflective invocation
        // of SetBag has a value to return.
        return null;
    }

    
    #line 89 "HxBag.hx"
    /// <summary>
    /// Main input dispatcher. It reads EventNode and handles "Bag" and "DesInstruct" in two
    /// separate if blocks; since both compare the same field to different strings, at most one
    /// block runs. Inside each block the event is matched on EventFrom or EventThingsName.
    /// Depending on the match it forwards EventParam to bagControl or sends a follow-up event
    /// through an *Out method. Events that match no branch are ignored.
    /// </summary>
    public virtual void event_in(object _v)
    {
        
        #line 91 "HxBag.hx"
        // Fields are read leniently through Runtime.getField, and the result is compared with
        // Runtime.eq, so a missing field just fails the comparison.
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", (int) (434762524), true), "Bag"))
        {
            
            #line 93 "HxBag.hx"
            object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true);
            // EventFrom is read once and kept, so every else-if in this chain tests the same
            // value.
            if (global::haxe.lang.Runtime.eq(eventFrom, "Sell"))
            {
                
                #line 95 "HxBag.hx"
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Sell_Click"))
                {
                    
                    #line 97 "HxBag.hx"
                    // EventParam is cast straight to bool, so a non-bool payload makes this
                    // unboxing throw InvalidCastException. The controller gets the flag before the
                    // code below branches on it.
                    this.bagControl.SetSellStatus(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)) ));
                    // Reads EventParam a second time. true sends an HxSell "Show" event through
                    // BagSellOut type 3; false calls sendCodeSell on the controller instead.
                    if (((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)) ))
                    {
                        
                        #line 99 "HxBag.hx"
                        // Type 3 picks BagSellOut's "Show" case; the param argument is an empty
                        // Null<object>, so the event carries no payload.
                        this.BagSellOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), default(global::haxe.lang.Null<object>));
                    }
                    else
                    {
                        
                        #line 101 "HxBag.hx"
                        // Runs only when the sell flag is false, after SetSellStatus(false) has
                        // already gone to the controller.
                        this.bagControl.sendCodeSell();
                    }
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIUse"))
            {
                
                #line 104 "HxBag.hx"
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Use"))
                {
                    
                    #line 106 "HxBag.hx"
                    // The raw EventParam goes to Use unconverted, so its shape is up to
                    // HxBagControl.
                    this.bagControl.Use(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIBagCombine"))
            {
                
                #line 113 "HxBag.hx"
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Combine"))
                {
                    
                    #line 115 "HxBag.hx"
                    this.bagControl.sendCodeCombine(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIBagSingleSell"))
            {
                
                #line 117 "HxBag.hx"
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Sell"))
                {
                    
                    #line 119 "HxBag.hx"
                    this.bagControl.sendCodeSellSingle(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIBagFrameRight"))
            {
                
                #line 121 "HxBag.hx"
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Right_Click"))
                {
                    
                    #line 123 "HxBag.hx"
                    this.bagControl.DoRight_click(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                    
                    #line 125 "HxBag.hx"
                    // After a right-click is handled, runs the guide check with the highest point
                    // from HxTollgateManager and no condition value. The Right_Drag branch below
                    // skips this check.
                    global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
                }
                else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true), "Right_Drag"))
                {
                    
                    #line 128 "HxBag.hx"
                    this.bagControl.DoRightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIBagHead"))
            {
                
                #line 133 "HxBag.hx"
                // EventThingsName is turned into a string and EventParam is wrapped as a nullable
                // bool. The controller returns a sample object or null.
                object bagsSample = this.bagControl.getBagsSample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true)), global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)));
                
                #line 135 "HxBag.hx"
                // A null sample means nothing is sent. Otherwise bagInitOut type 7 sends it as a
                // "GoodsInit" event.
                if (( bagsSample != default(object) ))
                {
                    
                    #line 136 "HxBag.hx"
                    this.bagInitOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(7, true)) ), bagsSample);
                }
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIChangeEquip"))
            {
                
                #line 138 "HxBag.hx"
                // Unlike the UIBagHead branch, the result is not null-checked: bagInitOut type 11
                // sends a "ChangeEquipInit" event even when the sample is null.
                object equipSample = this.bagControl.getEquipSample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true)));
                
                #line 140 "HxBag.hx"
                // Type 11 builds an HxBagChangeEquip event with the sample as its param.
                this.bagInitOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(11, true)) ), equipSample);
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIBagTattoo"))
            {
                
                #line 148 "HxBag.hx"
                // When the tattoo feature check fails, the method returns at once and the tattoo
                // bag is not built.
                if ( ! (global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_TATTOO, default(global::haxe.lang.Null<bool>))) ) 
                {
                    
                    #line 150 "HxBag.hx"
                    return;
                }
                
                #line 152 "HxBag.hx"
                global::HxTatooPack.instance().InitTattooBag();
            }
            else if (global::haxe.lang.Runtime.eq(eventFrom, "UIGemPack"))
            {
                
                #line 155 "HxBag.hx"
                // Two gates. If CheckOpen fails, nothing happens. If it passes, gemOpen decides
                // between opening the gem panel and showing a notice.
                if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_GEM, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
                {
                    
                    #line 157 "HxBag.hx"
                    // Registers an HxLoading entry before building the panel, so the loading step
                    // exists before UICreated runs.
                    if (global::HxMainMenu.gemOpen)
                    {
                        
                        #line 159 "HxBag.hx"
                        global::HxLoading.Register(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
                        
                        #line 74 "HxGemPanel.hx"
                        // Builds a one-field dynamic object whose only value is "gemPack" and
                        // hands it to the gem panel's UICreated, as if that panel's UI had just
                        // been created.
                        object gemData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1292432058}), new global::Array<object>(new object[]{"gemPack"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                        
                        #line 74 "HxGemPanel.hx"
                        global::HxGemPanel.instance().UICreated(gemData);
                    }
                    else
                    {
                        
                        #line 165 "HxBag.hx"
                        // The notice text comes from HxTEXT.OneString, and the nullable-bool
                        // argument is left empty.
                        global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<bool>));
                    }
                }
            }
        }
        
        #line 167 "HxBag.hx"
        // Second, independent check on EventNode. It is reached even after the "Bag" block has
        // run, but because EventNode cannot equal both strings, only one block does work for a
        // given event.
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", (int) (434762524), true), "DesInstruct"))
        {
            
            #line 169 "HxBag.hx"
            if (global::haxe.lang.Runtime.eq("UIDesInstruct", global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true)))
            {
                
                #line 171 "HxBag.hx"
                object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
                // EventThingsName is read once and tested against Combine, Use, Strengthen and
                // Sell in turn. Any other name does nothing.
                if (global::haxe.lang.Runtime.eq(thingsName, "Combine"))
                {
                    
                    #line 173 "HxBag.hx"
                    // Reads GoosType from inside EventParam. "Equip" goes only through the
                    // suit-combine check; any other value gets a combine sample.
                    if (global::haxe.lang.Runtime.eq("Equip", global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true), "GoosType", (int) (895485510), true)))
                    {
                        
                        #line 175 "HxBag.hx"
                        // If IsEquipSuitCombine is true, the method returns early. If it is false,
                        // the equip case also ends here because nothing follows in this branch.
                        if (this.bagControl.IsEquipSuitCombine(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)))
                        {
                            
                            #line 177 "HxBag.hx"
                            return;
                        }
                    }
                    else
                    {
                        
                        #line 181 "HxBag.hx"
                        // Combine and Use both get their sample from getCombineUseSample. A null
                        // result means no event is sent.
                        object combineSample = this.bagControl.getCombineUseSample(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                        
                        #line 183 "HxBag.hx"
                        if (( combineSample != default(object) ))
                        {
                            
                            #line 185 "HxBag.hx"
                            this.BagCombineOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), combineSample);
                            
                            #line 187 "HxBag.hx"
                            // Order matters: the combine popup first gets the full sample through
                            // type 1, then the show event through type 3 with only the sample's
                            // Type field as its payload.
                            this.BagCombineOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), global::haxe.lang.Runtime.getField(combineSample, "Type", (int) (937565914), true));
                            
                            #line 189 "HxBag.hx"
                            // Only the Combine path runs this guide check. The Use branch below
                            // sends the same two events without it.
                            global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
                        }
                    }
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "Use"))
                {
                    
                    #line 195 "HxBag.hx"
                    // Use follows the same two-step sequence as Combine: type 1 with the whole
                    // sample, then type 3 with its Type field.
                    object useSample = this.bagControl.getCombineUseSample(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                    
                    #line 197 "HxBag.hx"
                    if (( useSample != default(object) ))
                    {
                        
                        #line 199 "HxBag.hx"
                        this.BagCombineOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), useSample);
                        
                        #line 201 "HxBag.hx"
                        this.BagCombineOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), global::haxe.lang.Runtime.getField(useSample, "Type", (int) (937565914), true));
                    }
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "Strengthen"))
                {
                    
                    #line 207 "HxBag.hx"
                    // Registers the Strengthen loading entry with an explicit false flag, which
                    // differs from the gem path's empty nullable argument, and then opens the
                    // strengthen view.
                    global::HxLoading.Register(global::HxLoading.Strengthen, new global::haxe.lang.Null<bool>(false, true));
                    
                    #line 209 "HxBag.hx"
                    this.bagControl.openStrengthenEquip(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)));
                    
                    #line 211 "HxBag.hx"
                    // The guide check is keyed by the Id field of the current task from
                    // HxTaskList, turned into a string, with the STRENGTH_CLICK condition. If
                    // getOnTask returns an object without Id, the lenient getField and toString
                    // decide what string is passed.
                    global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", (int) (16379), true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.STRENGTH_CLICK, true));
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "Sell"))
                {
                    
                    #line 213 "HxBag.hx"
                    // A single-item sell sample is shown through the combine popup: BagCombineOut
                    // type 5 sends it under the name "BagpopPropSell".
                    object sellSample = this.bagControl.getSingleSellSample(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
                    
                    #line 215 "HxBag.hx"
                    if (( sellSample != default(object) ))
                    {
                        
                        #line 216 "HxBag.hx"
                        this.BagCombineOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), sellSample);
                    }
                }
            }
        }
    }

    
    #line 221 "HxBag.hx"
    /// <summary>
    /// Sends an item-operate event. A missing type value becomes 1, which is also the only case
    /// handled; any other code falls to default and sends nothing.
    /// </summary>
    public virtual void bagOperatOut(global::haxe.lang.Null<int> __temp_mark20, object param)
    {
        
        #line 221 "HxBag.hx"
        unchecked
        {
            global::haxe.lang.Null<int> __temp_odecl20 = __temp_mark20;
            
            #line 221 "HxBag.hx"
            // Null<int> without a value means the caller left the type out, so the default 1 is
            // used. For example, calling with an empty Null<int> and param P sends the "Operate"
            // event carrying P.
            int type = ( __temp_mark20.hasValue ? __temp_mark20.value : 1 );
            int __temp_stmt463 = type;
            
            #line 221 "HxBag.hx"
            switch (__temp_stmt463)
            {
                case 1:
                {
                    
                    #line 223 "HxBag.hx"
                    // The event object pairs the same hash keys event_in reads for EventFrom,
                    // EventNode, EventParam and EventThingsName with "HxBagItemOperate", "Bag",
                    // param and "Operate". One more key holds "click". The other *Out methods
                    // build events of the same shape.
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagItemOperate", "Bag", "click", param, "Operate"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 221 "HxBag.hx"
                // Unlisted type codes are dropped without an error or any outgoing event.
                default:
                {
                    
                    #line 221 "HxBag.hx"
                    break;
                }
            
            }
        }
    }

    
    #line 227 "HxBag.hx"
    /// <summary>
    /// Maps type codes 5 to 13 to init-style events with param as payload. The default code 1 has
    /// no case, so calling with no type sends nothing. event_in uses codes 7 and 11.
    /// </summary>
    public virtual void bagInitOut(global::haxe.lang.Null<int> __temp_mark21, object param)
    {
        
        #line 227 "HxBag.hx"
        unchecked
        {
            global::haxe.lang.Null<int> __temp_odecl21 = __temp_mark21;
            
            #line 227 "HxBag.hx"
            // Defaults to 1 when no value is given, which falls through to default, so a type must
            // always be passed for anything to happen.
            int type = ( __temp_mark21.hasValue ? __temp_mark21.value : 1 );
            int __temp_stmt465 = type;
            
            #line 227 "HxBag.hx"
            switch (__temp_stmt465)
            {
                case 5:
                {
                    
                    #line 229 "HxBag.hx"
                    // Codes 5 to 10 all target "HxBagFrameAccept" and differ only in the action
                    // name: SelectInit, EquipInit, GoodsInit, Message, Status and StrengthenEquip.
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 231 "HxBag.hx"
                case 6:
                {
                    
                    #line 233 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "EquipInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 235 "HxBag.hx"
                case 7:
                {
                    
                    #line 237 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "GoodsInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    
                    
                    #line 1334 "HxBagControl.hx"
                    // After the GoodsInit event is sent, the guide check also runs if the
                    // controller's MarkSave equals "Chip". The event goes out first, so the check
                    // runs after the frame has been asked to init.
                    if (string.Equals(this.bagControl.MarkSave, "Chip"))
                    {
                        
                        #line 1336 "HxBagControl.hx"
                        global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
                    }
                    
                    #line 239 "HxBag.hx"
                    break;
                }
            
            
                #line 241 "HxBag.hx"
                case 8:
                {
                    
                    #line 243 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "Message"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 245 "HxBag.hx"
                case 9:
                {
                    
                    #line 247 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "Status"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 249 "HxBag.hx"
                case 10:
                {
                    
                    #line 251 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "StrengthenEquip"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 253 "HxBag.hx"
                case 11:
                {
                    
                    #line 255 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagChangeEquip", "Bag", "click", param, "ChangeEquipInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 257 "HxBag.hx"
                // Codes 12 and 13 send the same "HxPeopleProperty" event with action
                // "FightChangeEffect", and the node field is "PeopleProperty" instead of "Bag".
                case 12:
                {
                    
                    #line 259 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "FightChangeEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 261 "HxBag.hx"
                case 13:
                {
                    
                    #line 263 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", param, "FightChangeEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 227 "HxBag.hx"
                default:
                {
                    
                    #line 227 "HxBag.hx"
                    break;
                }
            
            }
        }
    }

    
    #line 267 "HxBag.hx"
    /// <summary>
    /// Sends events to the combine popup. Type 1 gives "BagpopPropCombine", type 3 gives the
    /// "HxBagpopPropCombineShowHide" "Show" event, and type 5 gives "BagpopPropSell". A missing
    /// type defaults to 1; other codes do nothing.
    /// </summary>
    public virtual void BagCombineOut(global::haxe.lang.Null<int> __temp_mark22, object param)
    {
        
        #line 267 "HxBag.hx"
        unchecked
        {
            global::haxe.lang.Null<int> __temp_odecl22 = __temp_mark22;
            
            #line 267 "HxBag.hx"
            // For example, event_in sends type 1 with the full sample, then type 3 with
            // sample.Type. Both events carry whatever payload the caller passes.
            int type = ( __temp_mark22.hasValue ? __temp_mark22.value : 1 );
            int __temp_stmt467 = type;
            
            #line 267 "HxBag.hx"
            switch (__temp_stmt467)
            {
                case 1:
                {
                    
                    #line 269 "HxBag.hx"
                    // Both type 1 and type 5 target "HxBagpopPropCombine"; only the action name
                    // differs.
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagpopPropCombine", "Bag", "click", param, "BagpopPropCombine"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 271 "HxBag.hx"
                case 3:
                {
                    
                    #line 273 "HxBag.hx"
                    // Type 3 goes to a different target, "HxBagpopPropCombineShowHide", whose
                    // action is "Show".
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagpopPropCombineShowHide", "Bag", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 275 "HxBag.hx"
                case 5:
                {
                    
                    #line 277 "HxBag.hx"
                    // event_in uses type 5 for single-item sell samples, so this popup serves both
                    // combining and selling.
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagpopPropCombine", "Bag", "click", param, "BagpopPropSell"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 267 "HxBag.hx"
                default:
                {
                    
                    #line 267 "HxBag.hx"
                    break;
                }
            
            }
        }
    }

    
    #line 281 "HxBag.hx"
    /// <summary>
    /// Sends events to the HxSell view. Type 1 sends "Select", 3 sends "Show" and 4 sends "Hide",
    /// matching the Show and Hide field values. A missing type defaults to 1, so the call sends
    /// "Select".
    /// </summary>
    public virtual void BagSellOut(global::haxe.lang.Null<int> __temp_mark23, object param)
    {
        
        #line 281 "HxBag.hx"
        unchecked
        {
            global::haxe.lang.Null<int> __temp_odecl23 = __temp_mark23;
            
            #line 281 "HxBag.hx"
            // Default is 1, so BagSellOut(empty, P) sends a "Select" event carrying P; only codes
            // 1, 3 and 4 send anything.
            int type = ( __temp_mark23.hasValue ? __temp_mark23.value : 1 );
            int __temp_stmt469 = type;
            
            #line 281 "HxBag.hx"
            switch (__temp_stmt469)
            {
                case 1:
                {
                    
                    #line 283 "HxBag.hx"
                    // Targets "HxSell" with the payload unchanged; this class does not inspect
                    // param.
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSell", "Bag", "click", param, "Select"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 285 "HxBag.hx"
                case 3:
                {
                    
                    #line 287 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSell", "Bag", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 289 "HxBag.hx"
                case 4:
                {
                    
                    #line 291 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSell", "Bag", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    break;
                }
            
            
                #line 281 "HxBag.hx"
                default:
                {
                    
                    #line 281 "HxBag.hx"
                    break;
                }
            
            }
        }
    }

    
    #line 296 "HxBag.hx"
    /// <summary>
    /// Shows or hides the main bag frame. Type 3 builds its own payload and ignores param; type 4
    /// forwards param and resets local state. A missing type defaults to 1, which has no case, so
    /// nothing happens.
    /// </summary>
    public virtual void bagOut(global::haxe.lang.Null<int> __temp_mark24, object param)
    {
        
        #line 296 "HxBag.hx"
        unchecked
        {
            global::haxe.lang.Null<int> __temp_odecl24 = __temp_mark24;
            
            #line 296 "HxBag.hx"
            // Without an explicit 3 or 4, the switch reaches default and returns without sending.
            int type = ( __temp_mark24.hasValue ? __temp_mark24.value : 1 );
            int __temp_stmt471 = type;
            
            #line 296 "HxBag.hx"
            switch (__temp_stmt471)
            {
                case 3:
                {
                    
                    #line 298 "HxBag.hx"
                    object obj = default(object);
                    object data = default(object);
                    // The show payload has two entries: a bool from the tattoo feature check, and
                    // the window id from GetWinId. Both branches build the same layout and only
                    // the bool differs.
                    if (global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_TATTOO, new global::haxe.lang.Null<bool>(false, true)))
                    {
                        
                        #line 300 "HxBag.hx"
                        data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{638998564, 1570215671}), new global::Array<object>(new object[]{true, global::HxBag.GetWinId()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    }
                    else
                    {
                        
                        #line 302 "HxBag.hx"
                        data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{638998564, 1570215671}), new global::Array<object>(new object[]{false, global::HxBag.GetWinId()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    }
                    
                    #line 304 "HxBag.hx"
                    // The caller's param is not used here; the event carries the freshly built
                    // data object instead.
                    obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrame", "Bag", "click", data, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    
                    #line 306 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{obj}));
                    break;
                }
            
            
                #line 308 "HxBag.hx"
                case 4:
                {
                    
                    #line 310 "HxBag.hx"
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagFrame", "Bag", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
                    
                    #line 312 "HxBag.hx"
                    // Hiding resets selectedIndex to 0, which is not the 1 that __hx_ctor sets.
                    this.selectedIndex = 0;
                    
                    #line 315 "HxBag.hx"
                    // Replaces the controller's AttrArr with a new empty dynamic object, so no
                    // attribute data from the previous session remains once the frame is hidden.
                    this.bagControl.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    break;
                }
            
            
                #line 296 "HxBag.hx"
                default:
                {
                    
                    #line 296 "HxBag.hx"
                    break;
                }
            
            }
        }
    }

    
    #line 319 "HxBag.hx"
    /// <summary>
    /// Entry point after construction: runs SetBag to link this object and the controller in both
    /// directions. Calling it twice just re-links the same singleton.
    /// </summary>
    public virtual void init()
    {
        
        #line 320 "HxBag.hx"
        this.SetBag();
    }

    
    #line 322 "HxBag.hx"
    /// <summary>
    /// Intentionally does nothing; it is still reachable by reflection, via __hx_getField and
    /// __hx_invokeField.
    /// </summary>
    public virtual void destory()
    {
    }

    
    /// <summary>
    /// Reflective numeric setter. The hash picks the field; unknown hashes go to the base class.
    /// bagControl has no case here, so a numeric write to it is handled by the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                this.root = value;
                return value;
            }

            
            case 925630749:
            {
                // Casting double to int truncates toward zero, so storing 2.9 sets Show to 2 and
                // -1.5 sets it to -1, while the original double is returned.
                this.Show = ((int) (value) );
                return value;
            }

            
            case 803692770:
            {
                this.Hide = ((int) (value) );
                return value;
            }

            
            case 815032112:
            {
                this.Init = ((int) (value) );
                return value;
            }

            
            case 1053983047:
            {
                this.curVar = ((int) (value) );
                return value;
            }

            
            case 878081719:
            {
                this.selectedIndex = ((int) (value) );
                return value;
            }

            
            default:
            {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }

        }
    }


    /// <summary>
    /// Reflective object setter. Int fields are converted with Runtime.toInt and root takes the
    /// value unchanged. The value passed in is returned, not the converted one.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                this.root = ((object) (value) );
                return value;
            }

            
            case 1947806325:
            {
                // A direct cast, so a value that is not an HxBagControl (and not null) throws
                // InvalidCastException here.
                this.bagControl = ((global::HxBagControl) (value) );
                return value;
            }

            
            case 925630749:
            {
                // Runtime.toInt does the conversion instead of a cast, so boxed numbers of other
                // types can still be assigned.
                this.Show = global::haxe.lang.Runtime.toInt(((object) (value) ));
                return value;
            }

            
            case 803692770:
            {
                this.Hide = global::haxe.lang.Runtime.toInt(((object) (value) ));
                return value;
            }

            
            case 815032112:
            {
                this.Init = global::haxe.lang.Runtime.toInt(((object) (value) ));
                return value;
            }

            
            case 1053983047:
            {
                this.curVar = global::haxe.lang.Runtime.toInt(((object) (value) ));
                return value;
            }

            
            case 878081719:
            {
                this.selectedIndex = global::haxe.lang.Runtime.toInt(((object) (value) ));
                return value;
            }

            
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }

        }
    }


    /// <summary>
    /// Reflective getter. Fields come back as their current values, boxed for ints, and method
    /// hashes come back as Closure objects bound to this instance. Unknown hashes go to the base
    /// class with the same flags.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 612624596:
            {
                // Each read makes a new Closure that names the method and its hash; calling it
                // later dispatches through __hx_invokeField.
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

            
            case 1947806325:
            {
                return this.bagControl;
            }

            
            case 925630749:
            {
                return this.Show;
            }

            
            case 803692770:
            {
                return this.Hide;
            }

            
            case 815032112:
            {
                return this.Init;
            }

            
            case 1053983047:
            {
                return this.curVar;
            }

            
            case 878081719:
            {
                return this.selectedIndex;
            }

            
            case 1294529446:
            {
                return new global::haxe.lang.Closure(this, "bagOut", 1294529446);
            }

            
            case 1482594132:
            {
                return new global::haxe.lang.Closure(this, "BagSellOut", 1482594132);
            }

            
            case 1661835031:
            {
                return new global::haxe.lang.Closure(this, "BagCombineOut", 1661835031);
            }

            
            case 639837814:
            {
                return new global::haxe.lang.Closure(this, "bagInitOut", 639837814);
            }

            
            case 528778213:
            {
                return new global::haxe.lang.Closure(this, "bagOperatOut", 528778213);
            }

            
            case 1088435754:
            {
                return new global::haxe.lang.Closure(this, "event_in", 1088435754);
            }

            
            case 603370342:
            {
                return new global::haxe.lang.Closure(this, "SetBag", 603370342);
            }

            
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }

        }
    }


    /// <summary>
    /// Reflective numeric getter. The int fields widen to double without loss. bagControl and the
    /// methods have no case and go to the base class.
    /// </summary>
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return global::haxe.lang.Runtime.toDouble(this.root);
            }

            
            case 925630749:
            {
                return ((double) (this.Show) );
            }

            
            case 803692770:
            {
                return ((double) (this.Hide) );
            }

            
            case 815032112:
            {
                return ((double) (this.Init) );
            }

            
            case 1053983047:
            {
                return ((double) (this.curVar) );
            }

            
            case 878081719:
            {
                return ((double) (this.selectedIndex) );
            }

            
            default:
            {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }

        }
    }


    /// <summary>
    /// Reflective call dispatcher. The hash chooses the method and dynargs supplies positional
    /// arguments. Void methods break out and the method then returns null; SetBag's result is
    /// returned directly.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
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

            
            case 1294529446:
            {
                // The first argument becomes a Null<int> through ofDynamic, so a null type
                // argument turns into an empty Null<int> and the method's default of 1 applies.
                // The second argument passes through unchanged.
                this.bagOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            
            case 1482594132:
            {
                this.BagSellOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            
            case 1661835031:
            {
                this.BagCombineOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            
            case 639837814:
            {
                this.bagInitOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            
            case 528778213:
            {
                this.bagOperatOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            
            case 1088435754:
            {
                this.event_in(dynargs[0]);
                break;
            }

            
            // Returns directly instead of breaking; it gives the same null that the shared return
            // below would.
            case 603370342:
            {
                return this.SetBag();
            }

            
            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }

        }

        
        #line 1 "HxBag.hx"
        // Shared return for every void method dispatched above.
        return null;
    }


    /// <summary>
    /// Lists the seven instance field names for the runtime, then adds the base class fields. The
    /// statics WinId and bag are not listed, and neither are the methods.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("bagControl");
        baseArr.push("Show");
        baseArr.push("Hide");
        baseArr.push("Init");
        baseArr.push("curVar");
        baseArr.push("selectedIndex");
        base.__hx_getFields(baseArr);
    }
}
