/*
 * Drives the bag panel that combines a selected piece of equipment with a suit scroll and
 * materials. MenuOpen loads the suit choices for the equipment, UICreated picks the first choice
 * and sends an "Init" payload built by getInitSample, and event_in reacts to the panel's
 * scroll-select, tooltip, combine and hide events. SendcodeCombine sends the combine request to
 * the server, and D_Combine handles the reply by updating hero equipment, gems, bag, purse and
 * user info. All of these share the Select* fields, SuitCompose, Compose and TempList on one
 * shared instance, so MenuOpen must run before any event or request that reads them.
 */
using System;
using haxe.lang;
using UnityEngine;

/// <summary>
/// One shared instance holds the state of a single synthesis session; the haxe.lang override
/// methods at the end expose the same fields and methods to the dynamic runtime by hash.
/// </summary>
public class HxSuitSynthesis : HxObject {
    public HxSuitSynthesis() {
        global::HxSuitSynthesis.__hx_ctor(this);
    }

    /// <summary>
    /// Skips __hx_ctor, so the runtime can create an instance without running construction logic;
    /// __hx_createEmpty uses this path.
    /// </summary>
    public HxSuitSynthesis(EmptyObject empty) {
    }

    /// <summary>
    /// Filled lazily by instance(); all panel code in this class works on whatever object this
    /// field holds.
    /// </summary>
    public static HxSuitSynthesis m_instance = null;

    /// <summary>
    /// Creates the object on the first call and returns the same object on every later call while
    /// the field is non-null.
    /// </summary>
    public static HxSuitSynthesis instance() {
        {
            if (global::HxSuitSynthesis.m_instance == null) {
                global::HxSuitSynthesis.m_instance = new global::HxSuitSynthesis();
            }
            
            return global::HxSuitSynthesis.m_instance;
        }
    }
    
    
    /// <summary>
    /// Has an empty body, so both constructors leave every field at its default (null or false).
    /// </summary>
    public static void __hx_ctor(global::HxSuitSynthesis __temp_me294) {
    }
    
    
    public static object __hx_createEmpty() {
        return new global::HxSuitSynthesis(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }
    
    
    /// <summary>
    /// Ignores the argument array and always calls the parameterless constructor.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        return new global::HxSuitSynthesis();
    }
    
    
    /// <summary>
    /// One element of SuitCompose, picked in UICreated or by a "SelectScroll" event; null means no
    /// scroll is chosen, which makes SendcodeCombine refuse to send and makes getInitSample fill
    /// placeholder slots.
    /// </summary>
    public object SelectScroll;
    
    /// <summary>
    /// Handles the server's reply to the combine request; the reply's "code" field selects the
    /// branch, and only code 0 changes local state, while each listed negative code just shows a
    /// notice.
    /// </summary>
    public virtual void D_Combine(object _v) {
        object code = ((object) (global::haxe.lang.Runtime.getField(_v, "code", ((int) (1103409453) ), true)) );
        if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
            // Sends mark 4 ("Hide") to the panel before any data is refreshed.
            this.SynthesisOut(new global::haxe.lang.Null<int>(4, true), null);
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (156) )), null);
            // The equipment is cleared right away; nothing later in this method reads SelectEquip,
            // so the hero branch relies only on the reply's content.
            this.SelectEquip = default(global::Hx_Equip);
            // The reply's content.purse is passed straight to the user's purse refresh.
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "purse", ((int) (1250808991) ), true));
            // When content.hasHero equals 0, the gem panel gets the old and new ids; any other
            // value takes the hero branch.
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "hasHero", ((int) (340744308) ), true), ((object) (0) ))) {
                global::HxGemPanel.instance().refreshEquipGem(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "oldId", ((int) (824807522) ), true)) )), global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "newId", ((int) (422635611) ), true)) )));
            }
             else {
                // SelectHero was captured in SendcodeCombine; if it is null the whole hero update,
                // including the bag equipment and property refresh, is skipped.
                if (this.SelectHero != default(global::Hx_Hero_Hero)) {
                    // The old item is removed by content.oldId before the new one, parsed from
                    // content.equip, is added.
                    this.SelectHero.hmodel.removeEquip(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "oldId", ((int) (824807522) ), true)) )));
                    global::Hx_Equip newEquip = new global::Hx_Equip();
                    global::Hx_Goods_GoodsParser.fill(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "equip", ((int) (1921177264) ), true), newEquip);
                    this.SelectHero.hmodel.AddEquip(newEquip);
                    // Only gemEquips[0] is read; other entries of the array are not looked at.
                    global::Array gemEquips = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "gemEquips", ((int) (423185842) ), true)) );
                    if (( 0 ) < ((double) ((int) (global::haxe.lang.Runtime.getField_f(((object) (gemEquips) ), "length", ((int) (520590566) ), true)) ) )) {
                        object gemarray = ((object) (global::haxe.lang.Runtime.getField(gemEquips[0], "gems", ((int) (1147272452) ), true)) );
                        {
                            int nextIndex = 0;
                            // Walks slot indices 0 to 7 and handles only those below the gem
                            // array's length, so at most eight gems are applied; with three gems,
                            // indices 0, 1 and 2 are processed and 3 to 7 are skipped.
                            while (( nextIndex ) < 8) {
                                int err = nextIndex++;
                                if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(gemarray, "length", ((int) (520590566) ), true), ((object) (err) )) > 0) {
                                    object temp = ((object) (global::haxe.lang.Runtime.callField(gemarray, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{( err )}))) );
                                    // Each gem starts from the data manager's template for its
                                    // sampleId, then takes the reply's id, attribute value and
                                    // slot index.
                                    global::HxGem addG = global::HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp, "sampleId", ((int) (1287814821) ), true)));
                                    addG.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp, "id", ((int) (23515) ), true));
                                    addG.setValue(global::haxe.lang.Runtime.getField(temp, "attr", ((int) (1081482545) ), true));
                                    // The slot index is the loop position err, not a value from
                                    // the reply.
                                    addG.index = err;
                                    global::HxGemPanel.instance().refreshEquip(addG, global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(gemEquips[0], "id", ((int) (23515) ), true)) )));
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                    // Runs only inside the hero branch, after the hero's equipment has changed.
                    global::HxBagControl.instance().RefreshEquip(default(global::haxe.lang.Null<bool>));
                    global::HxPeopleProperty.instance().refreshPeopleProperty(default(global::haxe.lang.Null<int>));
                }
                
            }
            
            // Runs for both hasHero branches, passing content.item to the bag refresh.
            global::HxBagControl.instance().RefreshBag(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true), "item", ((int) (1170195731) ), true)) ));
            // SelectGold is not cleared here, unlike the "Hide" event and init.
            this.SelectHero = default(global::Hx_Hero_Hero);
            this.SelectScroll = null;
            global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (386) )), null);
            global::HxCharge.CallCharge();
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-2) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (157) )), null);
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-3) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (158) )), null);
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-4) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (159) )), null);
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-5) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (160) )), null);
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-6) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (161) )), null);
        }
         else if (global::haxe.lang.Runtime.eq(code, ((object) (-255) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (465) )), null);
        }
        
    }
    
    
    /// <summary>
    /// Sends the combine request for SelectEquip with the current scroll; the reply is handled by
    /// D_Combine.
    /// </summary>
    public virtual void SendcodeCombine(bool gold) {
        // The gold choice is stored before the scroll check, so it stays set even when the method
        // returns early.
        this.SelectGold = gold;
        // Without a chosen scroll, a notice is shown and no message is sent.
        if (this.SelectScroll == null) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (155) )), null);
            return;
        }
        
        // The hero selected in the bag is remembered so D_Combine can update that hero's equipment
        // when the reply arrives.
        this.SelectHero = ((global::Hx_Hero_Hero) (global::HxBagControl.instance().getSelectHero()) );
        HxMessage msg = new HxMessage();
        msg.code = global::HxMessageCode.U_SUIT_SYNTHESIS;
        // Builds the JSON by string concatenation; for scroll sample "S1", equipment id "E9" and
        // gold true it gives { "scrollId":"S1", "equiId":"E9","hasGold":true}, and SelectEquip
        // must be non-null here.
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"scrollId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.SelectScroll, "consumeScrollSampleId", ((int) (2091812526) ), true))), "\", \"equiId\":\""), this.SelectEquip.id), "\",\"hasGold\":"), global::Std.@string(((object) (gold) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }
    
    
    /// <summary>
    /// Set by MenuOpen and cleared after a successful combine, on "Hide" and by init.
    /// </summary>
    public global::Hx_Equip SelectEquip;
    
    /// <summary>
    /// The list of suit choices for the selected equipment's protoId, taken from the suit manager
    /// in MenuOpen; entries are read through the dynamic "__get" call.
    /// </summary>
    public object SuitCompose;
    
    /// <summary>
    /// Hero captured at send time so the reply can update that hero's equipment.
    /// </summary>
    public Hx_Hero_Hero SelectHero;
    
    /// <summary>
    /// Last gold choice passed to SendcodeCombine; getInitSample reports it as "Gold" only when no
    /// scroll is chosen.
    /// </summary>
    public bool SelectGold;
    
    /// <summary>
    /// Builds the dynamic object the panel's "Init" event displays: "Condition" from TempList slots
    /// 0 to 2, "Reel" from slots 3 to 5, plus "ReelName", "Tips", an optional "Gold" and "GoldNum";
    /// it rebuilds TempList on every call and reads SelectEquip, Compose, SelectScroll and
    /// SuitCompose, which MenuOpen and UICreated must have set.
    /// </summary>
    public virtual object getInitSample() {
        object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        object temp;
        // The equipment's strengthening level drives the GoldNum cost at the end.
        int Needlevel = this.SelectEquip.strenthLevel;
        global::Array<object> Reel = new global::Array<object>(new object[]{});
        // TempList is rebuilt on every call, so "Watch" events always index into the latest
        // layout.
        this.TempList = new global::Array<object>(new object[]{});
        {
            int nextIndex = 0;
            // One bag item per Compose entry, looked up by its scroll sample id, goes first in
            // TempList.
            int composeCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Compose) ), "length", ((int) (520590566) ), true)) );
            while (( nextIndex ) < ( composeCount )) {
                int i = nextIndex++;
                global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(this.Compose[i])))) }));
            }
            
        }
        
        // TempList order is: Compose items, then the selected equipment, then two scroll slots;
        // the fixed indices below read this order, and with three Compose entries slots 0 to 2 are
        // the Compose items, 3 the equipment, 4 the scroll's description goods and 5 the material.
        global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (this.SelectEquip) )}));
        // Two null placeholders keep the slot count the same when no scroll is chosen, so the slot
        // reads below still find entries.
        if (this.SelectScroll == null) {
            global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (default(global::Hx_Goods_Goods)) )}));
            global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (default(global::Hx_Goods_Goods)) )}));
        }
         else {
            global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (global::Hx_Goods_GoodsParser.GetGoods(((object) (global::haxe.lang.Runtime.getField(this.SelectScroll, "descSampleId", ((int) (566940182) ), true))) )) )}));
            // The material is the bag item whose proto id is the suit manager's Taozhuangcailiao
            // value.
            global::haxe.lang.Runtime.callField(((object) (this.TempList) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (global::HxBagControl.instance().getGoodByProtoId(((string) (global::HxEquipSuitManager.instance().Taozhuangcailiao)))) )}));
        }
        
        {
            // Each condition entry holds the item's point and amount, its slot index and a
            // required count fixed at 1.
            int nextIndex = 0;
            while (( nextIndex ) < 3) {
                int i1 = nextIndex++;
                temp = ((object) (this.TempList[i1]) );
                object needPoint = global::haxe.lang.Runtime.callField(temp, "getPoint", ((int) (644269018) ), default(global::Array));
                object needNum = global::haxe.lang.Runtime.callField(temp, "getAmount", ((int) (1364826894) ), default(global::Array));
                global::haxe.lang.DynamicObject NeedItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176}), new global::Array<object>(new object[]{needPoint, needNum}), new global::Array<int>(new int[]{1363282674, 2002985840}), new global::Array<double>(new double[]{( i1 ), 1}));
                Reel.push(((object) (NeedItem) ));
            }
            
        }
        
        global::haxe.lang.Runtime.setField(result, "Condition", ((int) (503761275) ), ((global::Array<object>) (Reel) ));
        Reel = new global::Array<object>(new object[]{});
        {
            // Slots 3 and 4 go into "Reel"; a null slot becomes an empty entry with amount 0 and
            // the slot field set to -1, and the loop moves on.
            int nextIndex = 3;
            while (( nextIndex ) < 5) {
                int i2 = nextIndex++;
                temp = ((object) (this.TempList[i2]) );
                if (temp == default(global::Hx_Goods_Goods)) {
                    string tempStr2 = global::Hx_Goods_Goods.getEmpty();
                    global::haxe.lang.DynamicObject NeedItem1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876}), new global::Array<object>(new object[]{((string) (tempStr2) )}), new global::Array<int>(new int[]{160925176, 1363282674}), new global::Array<double>(new double[]{( 0 ), ( -1 )}));
                    Reel.push(((object) (NeedItem1) ));
                    continue;
                }
                
                object needPoint1 = global::haxe.lang.Runtime.callField(temp, "getPoint", ((int) (644269018) ), default(global::Array));
                object needNum1 = global::haxe.lang.Runtime.callField(temp, "getAmount", ((int) (1364826894) ), default(global::Array));
                object NeedItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176}), new global::Array<object>(new object[]{needPoint1, needNum1}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i2}));
                // Only slot 3 gets a "Level", copied from that item's strenthLevel.
                if (i2 == 3) {
                    global::haxe.lang.Runtime.setField(NeedItem, "Level", ((int) (93357412) ), global::haxe.lang.Runtime.getField(temp, "strenthLevel", ((int) (1313049430) ), false));
                }
                
                // ReelName and Tips are overwritten on each non-empty pass, so the last filled
                // slot of 3 and 4 wins.
                global::haxe.lang.Runtime.setField(result, "ReelName", ((int) (2135629413) ), ((object) (global::haxe.lang.Runtime.callField(temp, "getName", ((int) (461513217) ), default(global::Array))) ));
                global::haxe.lang.Runtime.setField(result, "Tips", ((int) (936770264) ), ((object) (global::haxe.lang.Runtime.callField(temp, "TipsSample", ((int) (596148514) ), default(global::Array))) ));
                Reel.push(((object) (NeedItem) ));
            }
            
        }
        
        // Slot 5 is handled on its own because its required count comes from the first suit
        // choice's consumeMaterial string.
        temp = ((object) (this.TempList[5]) );
        if (temp == default(global::Hx_Goods_Goods)) {
            string tempStr21 = global::Hx_Goods_Goods.getEmpty();
            global::haxe.lang.DynamicObject NeedItem2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876}), new global::Array<object>(new object[]{((string) (tempStr21) )}), new global::Array<int>(new int[]{160925176, 1363282674}), new global::Array<double>(new double[]{( 0 ), ( -1 )}));
            Reel.push(((object) (NeedItem2) ));
        }
         else {
            object needPoint2 = global::haxe.lang.Runtime.callField(temp, "getPoint", ((int) (644269018) ), default(global::Array));
            // Takes the third colon-separated part of consumeMaterial as an integer; a value whose
            // third part is "12" gives 12, and a non-numeric part gives a null required count.
            global::haxe.lang.Null<int> needLevel = global::Std.parseInt(global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{0})), "consumeMaterial", ((int) (1360768643) ), true)) ), "split", ((int) (24046298) ), new global::Array<object>(new object[]{":"})))).cast<object>()) )[2]));
            object needNum2 = global::haxe.lang.Runtime.callField(temp, "getAmount", ((int) (1364826894) ), default(global::Array));
            temp = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176, 2002985840}), new global::Array<object>(new object[]{needPoint2, needNum2, ((global::haxe.lang.Null<int>) (needLevel) ).toDynamic()}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{5}))) );
            // IsAvailable is true when the item's amount is at least that required count, as the
            // runtime comparison returns zero or more.
            global::haxe.lang.Runtime.setField(temp, "IsAvailable", ((int) (976660575) ), (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(temp, "Amount", ((int) (160925176) ), true), ((object) (global::haxe.lang.Runtime.getField(temp, "NeedNum", ((int) (2002985840) ), true)) )) >= ( 0 )));
            Reel.push(((object) (temp) ));
        }
        
        global::haxe.lang.Runtime.setField(result, "Reel", ((int) (914389754) ), ((global::Array<object>) (Reel) ));
        // Gold is reported only when there is no scroll.
        if (this.SelectScroll == null) {
            global::haxe.lang.Runtime.setField(result, "Gold", ((int) (792903360) ), ((bool) (this.SelectGold) ));
        }
        
        // Level 0 costs nothing and also avoids dividing by the square root of zero in the formula
        // below.
        if (Needlevel == 0) {
            global::haxe.lang.Runtime.setField(result, "GoldNum", ((int) (1538035558) ), ((object) (0) ));
        }
         else {
            // GoldNum is floor(0.0024*L*(L+1)*(2L+1) / sqrt(20L)); for L=20 that is 41.328/20 =
            // 2.07, so 2, and for L=50 it is 618.12/31.62 = 19.55, so 19.
            global::haxe.lang.Runtime.setField(result, "GoldNum", ((int) (1538035558) ), ((object) (((int) (global::System.Math.Floor(((double) ((((( 0.0024 ) * ((double) (Needlevel) )) * (( Needlevel ) + ( 1 )))) * ((( ( 2 ) * ( Needlevel ) ) + ( 1 )))) / ((global::System.Math.Pow(((double) (( 20 ) * ( Needlevel ) )), ((double) (0.5) )))) ) ))) )));
        }
        
        return result;
    }
    
    
    /// <summary>
    /// Scroll sample ids of every suit choice, in SuitCompose order; getInitSample turns each into
    /// a bag item.
    /// </summary>
    public global::Array Compose;
    
    /// <summary>
    /// Slot list rebuilt by getInitSample; "Watch" event indices refer to these positions.
    /// </summary>
    public global::Array TempList;
    
    /// <summary>
    /// Entry point for a piece of equipment: it stores the equipment, loads its suit choices,
    /// collects their sample ids and then runs UICreated, so a caller only has to pass the
    /// equipment.
    /// </summary>
    public virtual void MenuOpen(object equip) {
        this.SelectEquip = ((global::Hx_Equip) (equip) );
        object temp = default(object);
        global::Array<object> needList = new global::Array<object>(new object[]{});
        // SuitCompose is replaced here on every open, so later scroll indices always refer to this
        // equipment's choices.
        this.SuitCompose = global::HxEquipSuitManager.instance().getEquipChoice(((string) (this.SelectEquip.protoId)));
        this.Compose = new global::Array<object>(new object[]{});
        {
            int nextIndex = 0;
            int choiceCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.SuitCompose) ), "length", ((int) (520590566) ), true)) );
            while (( nextIndex ) < ( choiceCount )) {
                int i = nextIndex++;
                temp = ((object) (global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{( i )}))) );
                // needList alternates description sample id and scroll sample id per choice;
                // Compose receives only the scroll ids.
                needList.push(((object) (global::haxe.lang.Runtime.getField(temp, "descSampleId", ((int) (566940182) ), true)) ));
                needList.push(((object) (global::haxe.lang.Runtime.getField(temp, "consumeScrollSampleId", ((int) (2091812526) ), true)) ));
                global::haxe.lang.Runtime.callField(((object) (this.Compose) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(temp, "consumeScrollSampleId", ((int) (2091812526) ), true)) )}));
            }
            
        }
        
        // Goods samples for every id in needList are loaded before getInitSample looks them up.
        global::HxBagControl.instance().LoadGoodSample(needList, ".");
        // The mark object is passed on, but UICreated does not read it.
        object mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{( global::HxWinIds.WIN_Bag_Reel )}));
        this.UICreated(mark);
    }
    
    
    public object root;
    
    /// <summary>
    /// Defaults the scroll to the first suit choice, then sends "Init" with a fresh sample followed
    /// by "Show"; the scroll is set first because getInitSample reads it for slots 4 and 5.
    /// </summary>
    public virtual void UICreated(object Mark) {
        this.SelectScroll = global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{0}));
        this.SynthesisOut(new global::haxe.lang.Null<int>(1, true), ((object) (this.getInitSample()) ));
        this.SynthesisOut(new global::haxe.lang.Null<int>(3, true), null);
    }
    
    
    /// <summary>
    /// Handles panel events only when EventNode is "BagReel" and EventFrom is "UIBag_Reel";
    /// EventThingsName chooses the action and EventParam carries its argument.
    /// </summary>
    public virtual void event_in(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "BagReel")) {
            object EventThingsName = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true)) );
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIBag_Reel")) {
                if (global::haxe.lang.Runtime.eq(EventThingsName, "SelectScroll")) {
                    // EventParam is an index into SuitCompose; the chosen scroll changes slots 4
                    // and 5, so a new "Init" sample is sent.
                    int sindex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                    this.SelectScroll = ((object) (global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{( sindex )}))) );
                    this.SynthesisOut(new global::haxe.lang.Null<int>(1, true), ((object) (this.getInitSample()) ));
                }
                 else if (global::haxe.lang.Runtime.eq(EventThingsName, "Watch")) {
                    int sindex1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                    // EventParam here is a TempList slot index, so it matches the layout from the
                    // most recent getInitSample call.
                    global::HxDes.CreateTips(this.TempList[sindex1], default(global::haxe.lang.Null<int>), default(global::Array));
                }
                 else if (global::haxe.lang.Runtime.eq(EventThingsName, "Combine")) {
                    // EventParam is cast to bool and used as the gold choice.
                    this.SendcodeCombine(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)) ));
                }
                 else if (global::haxe.lang.Runtime.eq(EventThingsName, "Hide")) {
                    // Clears the same state as init and then sends mark 4 to hide the panel.
                    this.SelectEquip = default(global::Hx_Equip);
                    this.SelectHero = default(global::Hx_Hero_Hero);
                    this.SelectScroll = null;
                    this.SelectGold = false;
                    this.SynthesisOut(new global::haxe.lang.Null<int>(4, true), null);
                }
                
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Sends one event to root's "event_out", with the mark choosing the action: 1 sends "Init"
    /// with param, 3 sends "Show" and 4 sends "Hide", both with a null param; in this class root is
    /// assigned only through the dynamic setters, so it must be set before this runs.
    /// </summary>
    public virtual void SynthesisOut(global::haxe.lang.Null<int> __temp_mark293, object param) {
        // A null mark is treated as 1.
        int mark = ( ! (((bool) (__temp_mark293.hasValue) )) ? ( 1 ) : (((int) (__temp_mark293.value) )) );
        switch (((int) (mark) )) {
            case 1:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxBagReelAccept") ), ((string) ("BagReel") ), ((string) ("click") ), ((object) (param) ), ((string) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            
            case 3:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxBagReelAccept") ), ((string) ("BagReel") ), ((string) ("click") ), default(string), ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            
            case 4:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxBagReelAccept") ), ((string) ("BagReel") ), ((string) ("click") ), default(string), ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            
            // Any other mark value, such as 2, sends nothing.
            default:
            {
                break;
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Clears the selected equipment, hero, scroll and gold choice without notifying the panel.
    /// </summary>
    public virtual void init() {
        this.SelectEquip = default(global::Hx_Equip);
        this.SelectHero = default(global::Hx_Hero_Hero);
        this.SelectScroll = null;
        this.SelectGold = false;
    }
    
    
    /// <summary>
    /// Numeric writes by hash reach only the three object-typed fields, which store the boxed
    /// double; any other hash goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return ((double) (this.root = @value) );
                }
                
                
                case 1791637349:
                {
                    return ((double) (this.SuitCompose = @value) );
                }
                
                
                case 1940854857:
                {
                    return ((double) (this.SelectScroll = @value) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Dynamic writes by hash for every instance field, each cast to the field's type, so a value
    /// of the wrong type fails the cast; unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return this.root = ((object) (@value) );
                }
                
                
                case 1791637349:
                {
                    return this.SuitCompose = ((object) (@value) );
                }
                
                
                case 1893261746:
                {
                    return this.TempList = ((global::Array) (@value) );
                }
                
                
                case 1355079922:
                {
                    return this.Compose = ((global::Array) (@value) );
                }
                
                
                case 699796444:
                {
                    return this.SelectGold = ((bool) (@value) );
                }
                
                
                case 710390070:
                {
                    return this.SelectHero = ((global::Hx_Hero_Hero) (@value) );
                }
                
                
                case 807432692:
                {
                    return this.SelectEquip = ((global::Hx_Equip) (@value) );
                }
                
                
                case 1940854857:
                {
                    return this.SelectScroll = ((object) (@value) );
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Field hashes return the stored value, and method hashes return a closure bound to this
    /// instance, which can later be called through __hx_invokeField.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                case 1348981434:
                {
                    return new global::haxe.lang.Closure(this, "SynthesisOut", 1348981434);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 1791637349:
                {
                    return this.SuitCompose;
                }
                
                
                case 1893261746:
                {
                    return this.TempList;
                }
                
                
                case 1355079922:
                {
                    return this.Compose;
                }
                
                
                case 701820201:
                {
                    return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
                }
                
                
                case 699796444:
                {
                    return this.SelectGold;
                }
                
                
                case 2114066320:
                {
                    return new global::haxe.lang.Closure(this, "getInitSample", 2114066320);
                }
                
                
                case 710390070:
                {
                    return this.SelectHero;
                }
                
                
                case 807432692:
                {
                    return this.SelectEquip;
                }
                
                
                case 1940854857:
                {
                    return this.SelectScroll;
                }
                
                
                case 947142762:
                {
                    return new global::haxe.lang.Closure(this, "SendcodeCombine", 947142762);
                }
                
                
                case 156733476:
                {
                    return new global::haxe.lang.Closure(this, "D_Combine", 156733476);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                
                case 1791637349:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SuitCompose);
                }
                
                
                case 1940854857:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SelectScroll);
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash with arguments taken from dynargs in order; SynthesisOut converts its
    /// first argument to a nullable int.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        switch (hash) {
            case 1169898256:
            {
                this.init();
                break;
            }
            
            
            case 1348981434:
            {
                this.SynthesisOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
                break;
            }
            
            
            case 1088435754:
            {
                this.event_in(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 944129524:
            {
                this.UICreated(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 701820201:
            {
                this.MenuOpen(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 2114066320:
            {
                return ((object) (this.getInitSample()) );
            }
            
            
            case 947142762:
            {
                this.SendcodeCombine(((bool) (dynargs[0]) ));
                break;
            }
            
            
            case 156733476:
            {
                this.D_Combine(((object) (dynargs[0]) ));
                break;
            }
            
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        
        // Only getInitSample returns a value; every other method handled above returns null.
        return null;
    }
    
    
    /// <summary>
    /// Lists this class's eight instance fields before adding the base class's fields.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("root");
        baseArr.push("SuitCompose");
        baseArr.push("TempList");
        baseArr.push("Compose");
        baseArr.push("SelectGold");
        baseArr.push("SelectHero");
        baseArr.push("SelectEquip");
        baseArr.push("SelectScroll");
        {
            base.__hx_getFields(baseArr);
        }
        
    }
    
}
