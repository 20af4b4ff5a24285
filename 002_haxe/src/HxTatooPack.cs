using System;

using Type = System.Type;
using haxe.lang;

/// <summary>
/// Derives from haxe.lang.HxObject, so besides direct calls every field and method is also
/// reachable by name through the __hx_getField, __hx_setField and __hx_invokeField overrides at the
/// end. A new member that must be reachable that way needs a case in each of those switches, keyed
/// by the same hash the runtime computes for its name.
/// </summary>
public class HxTatooPack : haxe.lang.HxObject {
    /// <summary>
    /// Normal construction runs __hx_ctor so the timer marks and flags get their defaults;
    /// instance() uses this constructor and then calls init, which this constructor does not.
    /// </summary>
    public HxTatooPack() {
        HxTatooPack.__hx_ctor(this);
    }

    /// <summary>
    /// Skips __hx_ctor entirely, leaving every field at its C# default: all five marks are 0,
    /// selectedIndex is 0 and curUpgradeTattooId is null. In this class only __hx_createEmpty uses
    /// it.
    /// </summary>
    public HxTatooPack(global::haxe.lang.EmptyObject empty) {
    }

    /// <summary>
    /// Static setup that sets WinUIId to -1 before any instance exists.
    /// </summary>
    static HxTatooPack() {
        global::HxTatooPack.WinUIId = -1;
    }

    public static int WinUIId;

    /// <summary>
    /// Static list of HxTattoo items in the backpack, shared by every instance. Its positions are
    /// the Index values the pack view sends back (DoRight_click, DoRightDrag, UIActiveTattoo) and
    /// the positions TurnArray mirrors, so any push, splice or re-sort changes what those indexes
    /// point at. getBagTattooList replaces the whole list, while UpdateTattoolist edits it in
    /// place.
    /// </summary>
    public static Array m_TattooPack;

    /// <summary>
    /// Singleton slot, filled lazily by instance().
    /// </summary>
    public static HxTatooPack m_instance;

    /// <summary>
    /// Sets per-instance defaults. The five marks (Tips 0, PackInit 1, EquipInit 2, Release 3, Rank
    /// 4) must stay distinct, because TimeOnePiece compares an incoming mark with them one after
    /// another and the first equal one wins. selectedIndex starts at 1 because every hero lookup
    /// subtracts 1 from it.
    /// </summary>
    public static void __hx_ctor(HxTatooPack __temp_me324) {
        unchecked {
            __temp_me324.Rank = 4;
            __temp_me324.Release = 3;
            __temp_me324.EquipInit = 2;
            __temp_me324.PackInit = 1;
            __temp_me324.Tips = 0;
            __temp_me324.TurnLength = 0;
            __temp_me324.TurnStatus = false;
            __temp_me324.selectedIndex = 1;
            __temp_me324.Show = 0;
            __temp_me324.first = true;
            __temp_me324.UpgradeStatus = false;
            __temp_me324.curUpgradeTattooId = "";
            __temp_me324.isInit = false;
            __temp_me324.expPool = 0;
        }
    }


    /// <summary>
    /// Creates the shared instance on the first call and runs init on it exactly once; later calls
    /// return the same object. Code that builds an HxTatooPack with new skips init, so LineUpHeros,
    /// AttrArr and TattooShop stay null on that object.
    /// </summary>
    public static HxTatooPack instance() {
        unchecked {
            if (( HxTatooPack.m_instance == default(global::HxTatooPack) )) {
                global::HxTatooPack.m_instance = new global::HxTatooPack();
                global::HxTatooPack.m_instance.init();
            }
            
            return global::HxTatooPack.m_instance;
        }
    }


    /// <summary>
    /// Reflection hook that builds an instance through the empty constructor, without running
    /// __hx_ctor or init.
    /// </summary>
    public static object __hx_createEmpty() {
        unchecked {
            return new global::HxTatooPack(global::haxe.lang.EmptyObject.EMPTY);
        }
    }


    /// <summary>
    /// Reflection hook that ignores arr and returns a defaulted instance, still without init.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        unchecked {
            return new global::HxTatooPack();
        }
    }


    /// <summary>
    /// Mark passed to HxTimer.RegisterOne; when TimeOnePiece receives it, the pack is re-sorted by
    /// rank.
    /// </summary>
    public int Rank;

    /// <summary>
    /// Mark whose TimeOnePiece branch frees the TattooPack loading lock that was registered before
    /// a request.
    /// </summary>
    public int Release;

    /// <summary>
    /// Mark whose TimeOnePiece branch redraws the selected hero's slots through OperateOut 6.
    /// </summary>
    public int EquipInit;

    /// <summary>
    /// Mark whose TimeOnePiece branch redraws the backpack list through OperateOut 7.
    /// </summary>
    public int PackInit;

    /// <summary>
    /// Mark whose TimeOnePiece branch shows a notice, using the timer param as the text index.
    /// </summary>
    public int Tips;

    public global::HxTattoo CurTattoo;

    /// <summary>
    /// Preview of the activation result, built in DataReady from the data manager's reply. Null
    /// means no preview, which getActivateSample turns into BtnStatus false and which blocks
    /// SendCodeActivateTattoo.
    /// </summary>
    public global::HxTattoo ActivateTattoo;

    /// <summary>
    /// Pack tattoo chosen as activation material. Its AllExp feeds the preview's currExp, and its
    /// exp and protoId go out as "raw" in SendCodeActivateTattoo.
    /// </summary>
    public global::HxTattoo SelectTattooIn;

    /// <summary>
    /// Tattoo being activated, set by OpenActivate. Its CanActivate decides which pack items are
    /// offered as material, and it goes out as "source" in the activation request.
    /// </summary>
    public global::HxTattoo SelectTattooAct;

    /// <summary>
    /// Map keyed by hero prototypeId that holds the attribute object getOnTattoosSample read for
    /// that hero. The reply handlers null the current hero's entry before changing its slots, and
    /// init and PackOut(4) replace the whole map with an empty object.
    /// </summary>
    public object AttrArr;

    /// <summary>
    /// Number of pack items marked for selling. DoRight_click adds or subtracts 1 for each toggle,
    /// and the value is reported to the view as ChangeNum.
    /// </summary>
    public int TurnLength;

    /// <summary>
    /// One flag per m_TattooPack position, marking items chosen for selling. getPackSample rebuilds
    /// it as all false whenever TurnStatus is off, so its length matches the pack only as of the
    /// last such rebuild.
    /// </summary>
    public global::Array<bool> TurnArray;

    /// <summary>
    /// True while the pack is in sell-selection mode. It changes what a right click does and
    /// decides whether ClickChangeExp sells or only opens the selection panel.
    /// </summary>
    public bool TurnStatus;

    /// <summary>
    /// 1-based position of the current hero; every lookup reads LineUpHeros[selectedIndex - 1], so
    /// the value must stay between 1 and LineUpHeros.length. ClickHero checks that range; the other
    /// places that set it do not.
    /// </summary>
    public int selectedIndex;

    /// <summary>
    /// Heroes in the lineup, reloaded from Hx_Hero_HeroManager on open, when the wear window is
    /// created, in InitHeroTatoo and in refreshTattooProperty. UpdateTattooOn searches this list by
    /// id before it falls back to the manager.
    /// </summary>
    public global::Array LineUpHeros;

    /// <summary>
    /// True while the activation panel is active; DoRightDrag then treats a dragged pack item as
    /// activation material instead of a wear request.
    /// </summary>
    public bool IsActivating;

    /// <summary>
    /// Window state: 0 after PackOut(4), 1 while the pack window is opening (OpenWindow,
    /// InitTattooBag), 2 once getBagTattooList has sent the Show event, and 3 for the wear window
    /// (OpenTattooWear). Values above 0 make SendCodeOpen lock loading and make getBagTattooList
    /// schedule redraws.
    /// </summary>
    public int Show;

    public bool first;

    /// <summary>
    /// True while the upgrade panel is open: ClickUpgrade sets it when its flag is left at the
    /// default, and UpgradeOut(4) clears it. DoCenter_click leaves out the UnWear button while it
    /// is set.
    /// </summary>
    public bool UpgradeStatus;

    /// <summary>
    /// protoId of the tattoo last shown in the upgrade panel; ClickUpgrade compares against it to
    /// choose which notice follows a finished upgrade.
    /// </summary>
    public string curUpgradeTattooId;

    public bool isInit;

    /// <summary>
    /// Shared experience pool. Zero blocks upgrade requests in event_in and marks every slot as not
    /// upgradable in getOnTattoosSample.
    /// </summary>
    public int expPool;

    /// <summary>
    /// Exchange-shop helper built in init. It receives every TattooShop event and the goods that
    /// DataReady splits by currency.
    /// </summary>
    public global::HxTattooExchange TattooShop;

    /// <summary>
    /// Number of hero slot updates still expected after InitHeroTatoo. DUpdataTattooBag lowers it
    /// by 1 on each call, and when it reaches exactly 0 the shield is turned off and user info is
    /// refreshed.
    /// </summary>
    public int BagEquip;

    /// <summary>
    /// Target of every outgoing event: the *Out methods call event_out on it by name, so it has to
    /// be set before any of them run.
    /// </summary>
    public object root;

    /// <summary>
    /// Receives the marks queued with HxTimer.RegisterOne. mark is compared with Tips, PackInit,
    /// EquipInit, Release and Rank in that order, and the first equal one runs. param matters only
    /// for Tips, where it is the text index. A mark equal to none of them does nothing.
    /// </summary>
    public virtual void TimeOnePiece(object mark, object param) {
        unchecked {
            object a = mark;
            if (global::haxe.lang.Runtime.eq(a, ((object) (this.Tips) ))) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(( ((int) (global::haxe.lang.Runtime.toInt(param)) )) ), default(object));
            }
            else if (global::haxe.lang.Runtime.eq(a, ((object) (this.PackInit) ))) {
                // Sends the full pack list (TattooAllInit); getPackSample also resets TurnArray
                // when sell mode is off.
                this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
            }
            else if (global::haxe.lang.Runtime.eq(a, ((object) (this.EquipInit) ))) {
                // Sends the selected hero's slot view (TattooInit), which also stores that hero's
                // attributes in AttrArr.
                this.OperateOut(new global::haxe.lang.Null<int>(6, true), this.getOnTattoosSample());
            }
            else if (global::haxe.lang.Runtime.eq(a, ((object) (this.Release) ))) {
                // Frees the TattooPack loading lock registered before the request; the null-bool
                // argument uses the callee's default.
                global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
            }
            else if (global::haxe.lang.Runtime.eq(a, ((object) (this.Rank) ))) {
                // Sorts the pack by the tattoo.rank key, numeric and descending; getBagTattooList
                // uses the same sort when it rebuilds the pack.
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
            }
            
        }
    }


    /// <summary>
    /// Handles data-manager replies, picking the branch by EventThingsName.Mark. "ACTIVATETATTOO"
    /// is the Mark that showActivate and SelectRequireActivate put on their loadTattoos request.
    /// "TattooShop" carries shop goods, which are split by currency.
    /// </summary>
    public virtual void DataReady(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "ACTIVATETATTOO")) {
                // A non-empty EventParam holds candidate result tattoos. An empty one sends the
                // same request record back to loadTattoos with false as the second argument.
                if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true), ((object) (0) )) > 0) {
                    // Finds the entries with the lowest and highest exp: the highest becomes the
                    // activation preview, and the lowest is the base for the experience it keeps.
                    int minIndex = global::HxArraySort.MinIndex(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ), "exp");
                    int maxIndex = global::HxArraySort.MaxIndex(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ), "exp");
                    // MaxIndex returns -1 when it finds no entry; ActivateTattoo then keeps its
                    // previous value and no Init payload is sent.
                    if (( ((int) (maxIndex) ) != ((int) (-1) ) )) {
                        this.ActivateTattoo = new global::HxTattoo();
                        this.ActivateTattoo.SetTattoo(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (maxIndex) )})));
                        // Above level 1, the preview keeps the lowest entry's exp plus the
                        // material's AllExp minus its own Exp(); for example 100 + 250 - 300 gives
                        // currExp 50. At level 1 the material's AllExp is used whole.
                        if (( ((int) (this.ActivateTattoo.Level()) ) != ((int) (1) ) )) {
                            this.ActivateTattoo.currExp = ((int) (( (( ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (minIndex) )})), "exp", 5049501, true)) ) + ((int) (this.SelectTattooIn.AllExp()) ) )) - ((int) (this.ActivateTattoo.Exp()) ) ) ));
                        }
                        else {
                            this.ActivateTattoo.currExp = ((int) (this.SelectTattooIn.AllExp()) );
                        }
                        
                        // Negative results are clamped to 0: 100 + 150 - 300 = -50 becomes 0.
                        if (( ((int) (this.ActivateTattoo.currExp) ) < ((int) (0) ) )) {
                            this.ActivateTattoo.currExp = ((int) (0) );
                        }
                        
                        // Sends the panel's Init payload. The null argument makes
                        // getActivateSample rebuild the candidate list from the pack.
                        this.ActivateOut(new global::haxe.lang.Null<int>(1, true), this.getActivateSample(null));
                    }
                    
                }
                else {
                    // An empty candidate list asks again with the original request record taken
                    // from EventThingsName.
                    global::HxDataManager.instance().loadTattoos(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), new global::haxe.lang.Null<bool>(false, true));
                }
                
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TattooShop")) {
                // Splits the goods by point_type: entries equal to HxTattooExchange.GOLD go to
                // DataIn with 0, all others to DataIn with 1, each list keeping the server's
                // order.
                global::Array tempGold = new global::Array<object>(new object[]{});
                global::Array tempornotGold = new global::Array<object>(new object[]{});
                {
                    int _g = 0;
                    int _g1 = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true))) );
                    while (( ((int) (_g) ) < ((int) (_g1) ) )) {
                        int i = _g++;
                        object _item = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{i}));
                        // Each item is compared with GOLD through Runtime.eq, so a missing
                        // point_type puts the item in the second list.
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_item, "point_type", 1286256713, true), global::HxTattooExchange.GOLD)) {
                            global::haxe.lang.Runtime.callField(tempGold, "push", 1247875546, new global::Array<object>(new object[]{_item}));
                        }
                        else {
                            global::haxe.lang.Runtime.callField(tempornotGold, "push", 1247875546, new global::Array<object>(new object[]{_item}));
                        }
                        
                    }
                    
                }
                
                this.TattooShop.DataIn(tempGold, 0);
                this.TattooShop.DataIn(tempornotGold, 1);
            }
            
        }
    }


    /// <summary>
    /// Backpack reply. On code 0 it applies whichever parts are present: changed updates the exp
    /// pool and rebuilds the pack, and herotattoo rebuilds the slots of each hero it lists. Any
    /// other code shows its notice and frees the loading lock at once, with no delay.
    /// </summary>
    public virtual void D_PackTatoo(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true) != null) {
                    // SetExpPool also sends the ExpPool event to the view. backpack.expPool is
                    // read only when changed is present.
                    this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "backpack", 578310272, true), "expPool", 350342169, true)));
                    // getBagTattooList replaces m_TattooPack and, depending on Show, schedules the
                    // redraws and the lock release.
                    this.getBagTattooList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true), "tattoos", 936670534, true)) ));
                }
                
                if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "herotattoo", 1611511303, true) != null) {
                    // Each herotattoo entry carries a heroId and its places; each DUpdataTattooBag
                    // call also counts BagEquip down by one.
                    int _g1 = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "herotattoo", 1611511303, true), "length", 520590566, true))) );
                    int _g = 0;
                    while (( ((int) (_g) ) < ((int) (_g1) ) )) {
                        int i = _g++;
                        this.DUpdataTattooBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "herotattoo", 1611511303, true), "__get", 1915412854, new global::Array<object>(new object[]{i})), "heroId", 138734197, true)), ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "herotattoo", 1611511303, true), "__get", 1915412854, new global::Array<object>(new object[]{i})), "places", 933771724, true)) ));
                    }
                    
                }
                
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
                global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
            }
            
        }
    }


    /// <summary>
    /// Reply for one hero's slots. On code 0 with an installer entry, that hero's slot list is
    /// rebuilt from installer.places; without installer nothing changes. A failure only shows the
    /// notice.
    /// </summary>
    public virtual void D_HeroTatoo(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                object installer = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "installer", 1238297160, true);
                if (installer != null) {
                    this.DUpdataTattooBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(installer, "heroId", 138734197, true)), ((global::Array) (global::haxe.lang.Runtime.getField(installer, "places", 933771724, true)) ));
                }
                
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
            }
            
        }
    }


    /// <summary>
    /// Activation reply. Release is queued before the code check, so the lock is freed on failure
    /// too. Success closes the activation panel (which clears its selection), applies the changed
    /// pack counts, re-sorts, queues a pack redraw and shows notice 36.
    /// </summary>
    public virtual void D_ActivateTatoo(object _v) {
        unchecked {
            global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                // Hide (mark 4) also clears SelectTattooAct, ActivateTattoo and IsActivating.
                this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
                // UpdateTattoolist adds unknown items at the end of the pack, so the sort that
                // follows puts them in rank order before the queued redraw reads positions.
                this.UpdateTattoolist(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true), "tattoos", 936670534, true));
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
                global::HxMessageManager.Notice(global::HxTEXT.OneString(36), default(object));
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
            }
            
        }
    }


    /// <summary>
    /// Sell reply; as in D_ActivateTatoo, Release is queued first. Success updates the pool, closes
    /// any activation panel, reports the gained experience, applies the removed counts and queues a
    /// pack redraw and a slot redraw.
    /// </summary>
    public virtual void D_SellTattoo(object _v) {
        unchecked {
            global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                object param = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
                object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
                this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(param, "backpack", 578310272, true), "expPool", 350342169, true)));
                this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
                // Text 35 has every "X" replaced with sellExp; for example sellExp 250 puts 250
                // where X stood.
                global::HxMessageManager.Notice(global::HxTEXT.OneString(35).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "sellExp", 118374443, true))), default(object));
                this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
                // The pack redraw rebuilds TurnArray from the new pack length if TurnStatus is off
                // by then, which ClickChangeExp does right after it sends the sell request.
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.PackInit, null}));
                // Both PackInit and EquipInit are queued, with 128 and 1000 as their second
                // elements.
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.EquipInit, null}));
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
            }
            
        }
    }


    /// <summary>
    /// Removal reply. Success clears the selected hero's cached attributes, empties the slot given
    /// by changed.hero.index, puts the tattoo back into the pack counts and queues the redraws.
    /// Failure shows the notice and redraws the slot view from the hero model, which was not
    /// changed.
    /// </summary>
    public virtual void D_RemoveTattoo(object _v) {
        unchecked {
            global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                object param = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
                object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
                this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(param, "backpack", 578310272, true), "expPool", 350342169, true)));
                // Clears the selected hero's entry in AttrArr; getOnTattoosSample writes it again
                // on the next slot redraw.
                global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
                // No tattoo object is passed, so UpdateTattooOn only empties the slot.
                this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), default(object));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
                this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
            }
            else {
                // The failure path does not free the loading lock here; only the Release queued at
                // the top does.
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
                this.OperateOut(new global::haxe.lang.Null<int>(6, true), this.getOnTattoosSample());
            }
            
        }
    }


    /// <summary>
    /// One-key wear reply. Here changed.hero is a list with one entry per slot, each applied
    /// through UpdateTattooOn with its own tattoo, followed by a slot redraw and the pack count
    /// changes. On failure the lock is freed at once and the pack list is sent again.
    /// </summary>
    public virtual void D_OneKeyWearTattoo(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
                // Clears the cached attributes of the selected hero before any slot changes.
                global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
                global::Array listHero = ((global::Array) (global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true)) );
                {
                    int _g1 = 0;
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (listHero) ), "length", 520590566, true)) );
                    while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                        int i1 = _g1++;
                        // Each entry gives heroId, the slot index and the tattoo to place; a null
                        // tattoo only empties that slot.
                        this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(listHero[i1], "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(listHero[i1], "index", 1041537810, true)), global::haxe.lang.Runtime.getField(listHero[i1], "tattoo", 139019917, true));
                    }
                    
                }
                
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
                global::Array listPack = ((global::Array) (global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true)) );
                // Adds the removed and returned items to the pack counts; the sort below restores
                // rank order.
                this.UpdateTattoolist(listPack);
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
                global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
                this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
            }
            
        }
    }


    /// <summary>
    /// Single wear reply. On success it sends Result (OperateOut 8) first, then updates the pool,
    /// the slot and the pack counts, and sorts. PackInit, EquipInit and Release are queued rather
    /// than run at once. Failure frees the lock at once and redraws the pack.
    /// </summary>
    public virtual void D_WearTattoo(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                object param = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
                object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
                this.OperateOut(new global::haxe.lang.Null<int>(8, true), default(object));
                this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(param, "backpack", 578310272, true), "expPool", 350342169, true)));
                global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
                // Empties slot index, then fills it with changed.hero.tattoo, taking sampleId and
                // exp from that record.
                this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "tattoo", 139019917, true));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
                this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
                global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
                // On this path the lock is freed only by the queued Release; no Release is queued
                // before the code check.
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
            }
            else {
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
                global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
                this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
            }
            
        }
    }


    /// <summary>
    /// Upgrade reply. The pool is assigned to the field directly, so unlike SetExpPool no ExpPool
    /// event goes out here. After the slot is updated, the upgraded tattoo's slot is found by
    /// protoId and ClickUpgrade is called for it with the flag false, which adds tips and a result
    /// notice rather than sending Show.
    /// </summary>
    public virtual void D_UpgradeTattoo(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
                // Clears the selected hero's cached attributes before the slot is replaced.
                global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
                object param = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
                object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
                object id = global::haxe.lang.Runtime.getField(param, "tattooId", 571605960, true);
                this.expPool = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(param, "backpack", 578310272, true), "expPool", 350342169, true));
                // Requests sample data for the upgraded tattooId, with an empty options record.
                global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{id}), default(global::haxe.lang.Null<bool>));
                // Replaces the slot given by changed.hero.index with the upgraded tattoo from
                // changed.hero.tattoo.
                this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "tattoo", 139019917, true));
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 200, this.EquipInit, null}));
                // An empty or missing tattooId skips the panel refresh; the lock is still released
                // through the queued mark.
                if (((id != null) && !global::haxe.lang.Runtime.eq(id, "") )) {
                    object d = default(object);
                    // Finds the slot whose protoId equals tattooId on the selected hero.
                    int i = global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) ))) ), ((string) (id) ), "protoId");
                    // d carries SampleId and Index, the two keys ClickUpgrade reads, with the same
                    // field hashes it uses.
                    d = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429}), new global::Array<object>(new object[]{id}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i}));
                    this.ClickUpgrade(d, new global::haxe.lang.Null<bool>(false, true));
                }
                
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
            }
            else {
                // Failure frees the lock at once and closes the upgrade panel.
                this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
                global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
                this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
            }
            
        }
    }


    /// <summary>
    /// Builds the sell request from TurnArray: each true position i adds an entry with
    /// m_TattooPack[i]'s currExp and protoId. One marked item gives {"inds":[{
    /// "exp":"120","sampleId":"t1"}]}; here exp is written as a quoted string. With nothing marked
    /// the method returns before it locks loading or sends anything.
    /// </summary>
    public virtual void SellTattoo() {
        unchecked {
            global::Array<object> IndAry = new global::Array<object>(new object[]{});
            {
                int _g1 = ((int) (0) );
                int _g = ((int) (this.TurnArray.length) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    // The loop runs over TurnArray's length, so positions beyond it are never
                    // sold.
                    if (this.TurnArray[i1]) {
                        IndAry.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"exp\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxTatooPack.m_TattooPack[i1], "currExp", 1271618763, true))), "\",\"sampleId\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(global::HxTatooPack.m_TattooPack[i1], "protoId", 2089727203, true))), "\"}"));
                    }
                    
                }
                
            }
            
            // An empty selection ends here; ClickChangeExp has already sent the Hide event.
            if (( ((int) (IndAry.length) ) == ((int) (0) ) )) {
                return;
            }
            
            // The lock is registered only once there is a message to send; the Release mark queued
            // by D_SellTattoo frees it.
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_SELL_TATTOO;
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"inds\":[", IndAry.join(",")), "]}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Sends a removal request for the tattoo record _v on the selected hero: heroId comes from the
    /// hero's id, and ind carries currExp (unquoted) and protoId, for example {
    /// "heroId":"h1","ind":{"exp":40,"sampleId":"t1"}}.
    /// </summary>
    public virtual void RemoveTatoo(object _v) {
        unchecked {
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_REMOVE_TATTOO;
            // The JSON is built by string concatenation, so the id and sampleId values go in
            // without escaping.
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "id", 23515, true))), "\",\"ind\":{\"exp\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "currExp", 1271618763, true))), ",\"sampleId\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "protoId", 2089727203, true))), "\"}}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Same body as RemoveTatoo but with the install code; the target hero is again the selected
    /// one.
    /// </summary>
    public virtual void U_WearTatoo(object _v) {
        unchecked {
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_INSTALLER_TATTOO;
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "id", 23515, true))), "\",\"ind\":{\"exp\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "currExp", 1271618763, true))), ",\"sampleId\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "protoId", 2089727203, true))), "\"}}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// SelectTattooAct, SelectTattooIn and ActivateTattoo must all be set, or notice 34 shows and
    /// nothing is sent. ActivateTattoo is checked but is not part of the request.
    /// </summary>
    public virtual void SendCodeActivateTattoo() {
        unchecked {
            if ((((this.ActivateTattoo == null) || (this.SelectTattooIn == null)) || (this.SelectTattooAct == null))) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(34), default(object));
                return;
            }
            
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_TATTOO_ACTIVATE;
            // Body shape: { "raw":{"exp":250,"sampleId":"a"},"source":{"exp":0,"sampleId":"b"}},
            // with raw taken from the material and source from the tattoo being activated.
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"raw\":{\"exp\":", global::haxe.lang.Runtime.toString(((object) (this.SelectTattooIn.currExp) ))), ",\"sampleId\":\""), this.SelectTattooIn.protoId), "\"},\"source\":{\"exp\":"), global::haxe.lang.Runtime.toString(((object) (this.SelectTattooAct.currExp) ))), ",\"sampleId\":\""), this.SelectTattooAct.protoId), "\"}}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Upgrade request for the slot at _v.Index on the selected hero. That slot must hold a tattoo,
    /// whose exp and protoId go out as src next to the hero id.
    /// </summary>
    public virtual void UpgradeTatoo(object _v) {
        unchecked {
            // The lock is freed by D_UpgradeTattoo, at once on failure and through the queued
            // Release on success.
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
            global::HxTattoo tattoo = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) )), "__get", 1915412854, new global::Array<object>(new object[]{index}))) );
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_ENGULF_TATTOO;
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "id", 23515, true))), "\",\"src\":{\"exp\":"), global::haxe.lang.Runtime.toString(((object) (tattoo.currExp) ))), ",\"sampleId\":\""), tattoo.protoId), "\"}}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Requests the backpack contents. This send passes true as its second argument, where most
    /// other sends pass no value.
    /// </summary>
    public virtual void InitPackTatoo() {
        unchecked {
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.U_INIT_TATTOO_BAG;
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), new global::haxe.lang.Null<bool>(true, true));
        }
    }


    /// <summary>
    /// Sends the backpack request, then loads the lineup and sets BagEquip to its length, the
    /// countdown that DUpdataTattooBag consumes before the shield is lifted.
    /// </summary>
    public virtual void InitHeroTatoo() {
        unchecked {
            this.InitPackTatoo();
            this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
            this.BagEquip = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) );
        }
    }


    /// <summary>
    /// One-key wear request for the selected hero; unlike the other requests, no loading lock is
    /// registered here.
    /// </summary>
    public virtual void SendCodeOneKeyWear() {
        unchecked {
            global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )]) );
            global::HxMessage hm = new global::HxMessage();
            hm.code = global::HxMessageCode.D_TATTOO_WEAR_ONEKEY;
            // Body shape { "heroid":"h1"} with a lowercase key, unlike the heroId key the other
            // requests use.
            hm.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroid\":\"", hero.id), "\"}");
            global::HxMessageManager.instance().sendMessage(hm.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Maps a failure code to a notice text index. -11 reuses text 18 like -5, and -22 uses text
    /// 979. Codes that are not listed, including -13, -16 and anything positive, show nothing.
    /// </summary>
    public virtual void Exception(int code) {
        unchecked {
            switch (code) {
                case -1:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(14), default(object));
                    break;
                }
                
                
                case -2:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(15), default(object));
                    break;
                }
                
                
                case -3:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(16), default(object));
                    break;
                }
                
                
                case -4:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(17), default(object));
                    break;
                }
                
                
                case -5:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(18), default(object));
                    break;
                }
                
                
                case -6:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(19), default(object));
                    break;
                }
                
                
                case -7:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(20), default(object));
                    break;
                }
                
                
                case -8:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(21), default(object));
                    break;
                }
                
                
                // Besides its notice, -9 also calls HxCharge.CallCharge.
                case -9:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(22), default(object));
                    global::HxCharge.CallCharge();
                    break;
                }
                
                
                case -10:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(23), default(object));
                    break;
                }
                
                
                case -11:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(18), default(object));
                    break;
                }
                
                
                case -12:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(25), default(object));
                    break;
                }
                
                
                case -14:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(26), default(object));
                    break;
                }
                
                
                case -15:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(27), default(object));
                    break;
                }
                
                
                case -17:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(28), default(object));
                    break;
                }
                
                
                case -18:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(29), default(object));
                    break;
                }
                
                
                case -19:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(30), default(object));
                    break;
                }
                
                
                case -20:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(31), default(object));
                    break;
                }
                
                
                case -21:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(32), default(object));
                    break;
                }
                
                
                case -22:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(979), default(object));
                    break;
                }
                
                
                case -100:
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(33), default(object));
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Builds the activation panel payload. Data always holds the entry with Index 0 for
    /// SelectTattooAct; once ActivateTattoo exists it also holds Index 1 for the material and Index
    /// 2 for the preview, the same numbers the Tips event uses to choose which tattoo to describe.
    /// SelectTattooAct must be set, and SelectTattooIn too whenever ActivateTattoo is.
    /// </summary>
    public virtual object getActivateSample(global::Array _canActiveList) {
        unchecked {
            object tattooSO = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(tattooSO, "Des", 3404210, ((object) (this.SelectTattooAct.Describe()) ));
            global::Array list = new global::Array<object>(new object[]{});
            global::Array canActiveList = _canActiveList;
            // A null argument rebuilds the candidate list from m_TattooPack using
            // SelectTattooAct.CanActivate; each entry keeps its pack position as Index.
            // showActivate passes its own list in instead.
            if (_canActiveList == null) {
                canActiveList = new global::Array<object>(new object[]{});
                {
                    int _g1 = 0;
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
                    while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                        int i1 = _g1++;
                        global::HxTattoo tempTattooSO = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[i1]) );
                        if (this.SelectTattooAct.CanActivate(tempTattooSO.id())) {
                            object info = default(object);
                            object temp_map = tempTattooSO.HeadMap();
                            object temp_level = global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (tempTattooSO.Level()) )));
                            info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412}), new global::Array<object>(new object[]{temp_map, temp_level}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (i1) )}));
                            global::haxe.lang.Runtime.callField(canActiveList, "push", 1247875546, new global::Array<object>(new object[]{info}));
                        }
                        
                    }
                    
                }
                
            }
            
            object next = default(object);
            object next_map = this.SelectTattooAct.HeadMap();
            object next_quality = global::HxConstant.getEColorbyIndex(((int) (this.SelectTattooAct.GetQuality()) ));
            object next_Name = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (this.SelectTattooAct.GetQuality()) )), this.SelectTattooAct.Name());
            // The target entry shows map, quality colour and a quality-labelled name, but no level
            // or bonuses.
            next = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 295513247, 869834347}), new global::Array<object>(new object[]{next_map, next_quality, next_Name}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (0) )}));
            global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{next}));
            // Material and preview entries, the before/after texts and the experience progress are
            // added only when a preview exists.
            if (( this.ActivateTattoo != default(global::HxTattoo) )) {
                object from = default(object);
                object from_map = this.SelectTattooIn.HeadMap();
                object from_level = global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (this.SelectTattooIn.Level()) )));
                object from_quality = global::HxConstant.getEColorbyIndex(((int) (this.SelectTattooIn.GetQuality()) ));
                object from_bounses = this.SelectTattooIn.Describe();
                object from_Name = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (this.SelectTattooIn.GetQuality()) )), this.SelectTattooIn.Name());
                from = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3404210, 3850876, 93357412, 295513247, 869834347}), new global::Array<object>(new object[]{from_bounses, from_map, from_level, from_quality, from_Name}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (1) )}));
                global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{from}));
                object raw = default(object);
                object raw_map = this.ActivateTattoo.HeadMap();
                object raw_level = global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (this.ActivateTattoo.Level()) )));
                object raw_quality = global::HxConstant.getEColorbyIndex(((int) (this.ActivateTattoo.GetQuality()) ));
                object raw_bounses = this.ActivateTattoo.Describe();
                object raw_Name = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (this.ActivateTattoo.GetQuality()) )), this.ActivateTattoo.Name());
                raw = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3404210, 3850876, 93357412, 295513247, 869834347}), new global::Array<object>(new object[]{raw_bounses, raw_map, raw_level, raw_quality, raw_Name}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (2) )}));
                global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{raw}));
                // Before-text: a label, the preview's current level and its attribute lines.
                global::haxe.lang.Runtime.setField(tattooSO, "ItemBeforeDes", 856286944, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(186)), "：[00ff00]Lv."), global::haxe.lang.Runtime.toString(((object) (this.ActivateTattoo.Level()) ))), "\n"), this.ActivateTattoo.GetAttributeValues())) ));
                // Requests the sample for the preview's next level so getTattooSO can return it on
                // the next line.
                global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{this.ActivateTattoo.NextLevelId()}), default(global::haxe.lang.Null<bool>));
                object attributes = global::HxDataManager.instance().getTattooSO(this.ActivateTattoo.NextLevelId());
                // After-text: the next level's attributes, formatted by GetAttributeValues from
                // the sample's attributes and its rates JSON.
                global::haxe.lang.Runtime.setField(tattooSO, "ItemAfterDes", 1045618025, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(61)), "\n"), this.GetAttributeValues(global::haxe.lang.Runtime.getField(attributes, "attributes", 393324759, true), global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attributes, "rates", 1680093587, true)))))) ));
                // Progress string currExp/NextLevelExp, for example 50/300.
                global::haxe.lang.Runtime.setField(tattooSO, "UpgradeNeedExp", 1234975947, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (this.ActivateTattoo.currExp) )), "/"), global::haxe.lang.Runtime.toString(((object) (this.ActivateTattoo.NextLevelExp()) )))) ));
            }
            
            global::haxe.lang.Runtime.setField(tattooSO, "Data", 758940234, list);
            // BtnStatus is true exactly when a preview exists; SendCodeActivateTattoo makes the
            // same check.
            global::haxe.lang.Runtime.setField(tattooSO, "BtnStatus", 1709320846, ((object) (!(( this.ActivateTattoo == null ))) ));
            global::haxe.lang.Runtime.setField(tattooSO, "ActiveList", 1737419108, ((object) (canActiveList) ));
            return tattooSO;
        }
    }


    /// <summary>
    /// Builds the backpack list view: one record per m_TattooPack position, with that position as
    /// Index and amount as count, so the view's Index values match pack positions. Outside sell
    /// mode TurnArray is first reset to all false at the pack's length and TurnLength to 0.
    /// </summary>
    public virtual object getPackSample() {
        unchecked {
            global::Array list = new global::Array<object>(new object[]{});
            object tattooSO = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            // In sell mode the marks are kept and TurnArray is not resized, so it must still cover
            // every pack position read in the loop below.
            if (!(this.TurnStatus)) {
                this.TurnArray = new global::Array<bool>(new bool[]{});
                this.TurnLength = ((int) (0) );
                {
                    int _g1 = 0;
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
                    while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                        _g1++;
                        this.TurnArray.push(false);
                    }
                    
                }
                
            }
            
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    global::HxTattoo item = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[i1]) );
                    object temp_map = item.HeadMap();
                    object temp_quality = global::HxConstant.getEColorbyIndex(((int) (item.GetQuality()) ));
                    object temp_Name = item.Name();
                    // The selected flag is TurnStatus && TurnArray[i], so nothing shows as
                    // selected outside sell mode. The record starts with empty level text and
                    // Activate and WearAble false; the branches below overwrite those same keys by
                    // type.
                    tattooSO = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 295513247, 302286511, 645151429, 869834347, 951904681, 1063114707, 1873436121}), new global::Array<object>(new object[]{temp_map, "", temp_quality, ( this.TurnStatus && this.TurnArray[i1] ), item.protoId, temp_Name, false, false, false}), new global::Array<int>(new int[]{3905062, 1363282674}), new global::Array<double>(new double[]{((double) (item.amount) ), ((double) (i1) )}));
                    // Activation-type items get Activate true; WENMO items stay as built; every
                    // other type shows its level and is marked wearable.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item.Tattoo(), "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_ACTIVATE) ))) {
                        global::haxe.lang.Runtime.setField(tattooSO, "Activate", 1063114707, ((object) (true) ));
                    }
                    else if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item.Tattoo(), "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_WENMO) ))) ) {
                        global::haxe.lang.Runtime.setField(tattooSO, "Level", 93357412, ((object) (global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (item.Level()) )))) ));
                        global::haxe.lang.Runtime.setField(tattooSO, "WearAble", 1873436121, ((object) (true) ));
                    }
                    
                    global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{tattooSO}));
                }
                
            }
            
            object result = default(object);
            // The attributes part of the result comes from HxTattoo.EmptyMap().
            object attributes = global::HxTattoo.EmptyMap();
            result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{86351142, 337193486}), new global::Array<object>(new object[]{list, attributes}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            return result;
        }
    }


    /// <summary>
    /// Builds the selected hero's slot view: eight slots that start locked, filled from the hero's
    /// tattooList by position, then the first openTattooGrid() slots are unlocked. It also copies
    /// the hero's display stats and attributes and caches the attribute object in AttrArr under the
    /// hero's prototypeId.
    /// </summary>
    public virtual object getOnTattoosSample() {
        unchecked {
            global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )]) );
            global::Array listTattoos = ((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) ))) );
            // Eight placeholder records whose only field is Lock = true, the same key set to false
            // below.
            global::Array tattoos = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (listTattoos) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    global::HxTattoo item = ((global::HxTattoo) (listTattoos[i1]) );
                    // Empty positions keep their placeholder, so a slot can be unlocked and still
                    // show no tattoo.
                    if (item != null) {
                        // Upgradable needs a non-zero pool and a non-zero NextLevelExp;
                        // ClickUpgrade also treats NextLevelExp 0 as not upgradable.
                        bool upgradable = ( ( ((int) (this.expPool) ) != ((int) (0) ) ) && ( ((int) (item.NextLevelExp()) ) != ((int) (0) ) ) );
                        tattoos[i1] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 645151429, 848349195, 951904681, 1244274733}), new global::Array<object>(new object[]{item.HeadMap(), global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (item.Level()) ))), item.protoId, true, upgradable, item.GetFirstAttribute()}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (i1) )}));
                    }
                    
                }
                
            }
            
            object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            {
                global::Hx_Hero_HeroModel mode = hero.hmodel;
                global::HxRoleUser roleSO = global::HxRoleUser.instance();
                int _g1 = 0;
                // For example openTattooGrid() 3 unlocks slots 0-2 and leaves slots 3-7 locked.
                int _g = ((int) (mode.openTattooGrid()) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    global::haxe.lang.Runtime.setField(tattoos[i1], "Lock", 848349195, ((object) (false) ));
                }
                
                global::haxe.lang.Runtime.setField(result, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(((int) (hero.getQuality()) ))) ));
                global::haxe.lang.Runtime.setField(result, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(((int) (hero.getQuality()) ))) ));
                global::haxe.lang.Runtime.setField(result, "Star", 926224370, ((object) (hero.hmodel.getStar()) ));
                global::haxe.lang.Runtime.setField(result, "Career", 1869529246, ((object) (hero.hmodel.getCareer()) ));
                global::haxe.lang.Runtime.setField(result, "NickName", 1622795182, ((object) (mode.getallName()) ));
                global::haxe.lang.Runtime.setField(result, "Level", 93357412, ((object) (mode.getLevel()) ));
                // The fight power lookup takes the 0-based lineup position, one less than
                // selectedIndex.
                global::haxe.lang.Runtime.setField(result, "SinglePower", 344997949, ((object) (roleSO.getSingleFightPower(( ((int) (this.selectedIndex) ) - 1 ), default(global::haxe.lang.Null<bool>))) ));
                global::haxe.lang.Runtime.setField(result, "Copper", 2109786937, ((object) (roleSO.getcopper()) ));
                global::haxe.lang.Runtime.setField(result, "Gold", 792903360, ((object) (roleSO.getgold()) ));
                global::haxe.lang.Runtime.setField(result, "FightPower", 1016240181, ((object) (roleSO.getSumFightPower(default(global::haxe.lang.Null<bool>))) ));
                object attributes = default(object);
                attributes = hero.hmodel.getAttributes(new global::haxe.lang.Null<bool>(false, true));
                // Stores the attributes object in AttrArr under the hero's prototypeId; the reply
                // handlers clear that entry before slot changes.
                global::Reflect.setField(this.AttrArr, hero.hmodel.prototypeId, attributes);
                global::haxe.lang.Runtime.setField(result, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(attributes, "Ignore", 1197288754, true));
                global::haxe.lang.Runtime.setField(result, "Crit", 748693626, global::haxe.lang.Runtime.getField(attributes, "Crit", 748693626, true));
                global::haxe.lang.Runtime.setField(result, "Miss", 859143964, global::haxe.lang.Runtime.getField(attributes, "Miss", 859143964, true));
                // Health is read from the attribute object's Hp key; the other keys keep their own
                // names.
                global::haxe.lang.Runtime.setField(result, "Health", 832216252, global::haxe.lang.Runtime.getField(attributes, "Hp", 16168, true));
                global::haxe.lang.Runtime.setField(result, "Attack", 346320872, global::haxe.lang.Runtime.getField(attributes, "Attack", 346320872, true));
                global::haxe.lang.Runtime.setField(result, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(attributes, "Accuracy", 1500955225, true));
                global::haxe.lang.Runtime.setField(result, "Armor", 951656031, global::haxe.lang.Runtime.getField(attributes, "Armor", 951656031, true));
                global::haxe.lang.Runtime.setField(result, "Speed", 345442151, global::haxe.lang.Runtime.getField(attributes, "Speed", 345442151, true));
                global::haxe.lang.Runtime.setField(result, "Tattoos", 86351142, ((object) (tattoos) ));
            }
            
            return result;
        }
    }


    /// <summary>
    /// Locks loading only when a window is already marked open (Show &gt; 0), then reloads the
    /// lineup and asks for the backpack.
    /// </summary>
    public virtual void SendCodeOpen() {
        unchecked {
            if (( ((int) (this.Show) ) > ((int) (0) ) )) {
                global::HxLoading.Register(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
            }
            
            this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
            this.InitPackTatoo();
        }
    }


    /// <summary>
    /// Opens the pack view from scratch: Show 1 so the next getBagTattooList sends the Show event,
    /// sell and activation state cleared, then the request sent.
    /// </summary>
    public virtual void InitTattooBag() {
        unchecked {
            this.Show = ((int) (1) );
            this.ClearTurnstatus();
            this.SendCodeOpen();
        }
    }


    /// <summary>
    /// Takes the dragged tattoo as activation material only if SelectTattooAct.CanActivate accepts
    /// its id, then requests candidate results under Mark "ACTIVATETATTOO", which DataReady
    /// handles. Otherwise notice 12 shows and the material stays as it was.
    /// </summary>
    public virtual void SelectRequireActivate(global::HxTattoo tattoo) {
        unchecked {
            if (this.SelectTattooAct.CanActivate(tattoo.id())) {
                this.SelectTattooIn = tattoo;
                object _v = default(object);
                object Name = this.SelectTattooAct.Name();
                int exp = ((int) (tattoo.AllExp()) );
                // The request record carries Mark "ACTIVATETATTOO", the target's Name and the
                // material's AllExp as a number.
                _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 869834347}), new global::Array<object>(new object[]{"ACTIVATETATTOO", Name}), new global::Array<int>(new int[]{3458173}), new global::Array<double>(new double[]{((double) (exp) )}));
                global::HxDataManager.instance().loadTattoos(_v, default(global::haxe.lang.Null<bool>));
            }
            else {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(12), default(object));
            }
            
        }
    }


    /// <summary>
    /// Enters activation mode with no material and no preview, then gathers the pack tattoos
    /// SelectTattooAct can take. If there are candidates, the first becomes the material and the
    /// result request goes out; if there are none, the panel gets its Init payload at once with the
    /// empty list. Show (mark 3) is sent in both cases.
    /// </summary>
    public virtual void showActivate() {
        unchecked {
            this.SelectTattooIn = null;
            this.ActivateTattoo = null;
            this.IsActivating = true;
            global::Array canActiveList = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    global::HxTattoo tempTattooSO = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[i1]) );
                    if (this.SelectTattooAct.CanActivate(tempTattooSO.id())) {
                        object info = default(object);
                        object temp_map = tempTattooSO.HeadMap();
                        object temp_level = global::haxe.lang.Runtime.concat("LV.", global::haxe.lang.Runtime.toString(((object) (tempTattooSO.Level()) )));
                        info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412}), new global::Array<object>(new object[]{temp_map, temp_level}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (i1) )}));
                        global::haxe.lang.Runtime.callField(((global::Array) (canActiveList) ), "push", 1247875546, new global::Array<object>(new object[]{info}));
                    }
                    
                }
                
            }
            
            if (( ((int) (0) ) < ((int) (global::haxe.lang.Runtime.getField_f(((object) (canActiveList) ), "length", 520590566, true)) ) )) {
                // Candidate 0's Index is its pack position, so when the pack is sorted by rank
                // descending this picks the highest-ranked candidate.
                this.SelectTattooIn = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[( ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(canActiveList, "__get", 1915412854, new global::Array<object>(new object[]{0})), "Index", 1363282674, true)) ) )]) );
                object _v = default(object);
                object Name = this.SelectTattooAct.Name();
                int exp = ((int) (this.SelectTattooIn.AllExp()) );
                _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 869834347}), new global::Array<object>(new object[]{"ACTIVATETATTOO", Name}), new global::Array<int>(new int[]{3458173}), new global::Array<double>(new double[]{((double) (exp) )}));
                global::HxDataManager.instance().loadTattoos(_v, default(global::haxe.lang.Null<bool>));
            }
            else {
                // With no candidates, ActivateTattoo is null, so this payload holds only the
                // target entry and BtnStatus false.
                this.ActivateOut(new global::haxe.lang.Null<int>(1, true), this.getActivateSample(canActiveList));
            }
            
            this.ActivateOut(new global::haxe.lang.Null<int>(3, true), default(object));
        }
    }


    /// <summary>
    /// Opens the wear window for the hero at the given 1-based position (1 if none), sets Show to 3
    /// and window ids on two helpers, then asks HxCreate to build WIN_TattooWear with this object
    /// attached. UICreated handles the same WinId.
    /// </summary>
    public virtual void OpenTattooWear(global::haxe.lang.Null<int> __temp__selectedIndex314) {
        unchecked {
            int _selectedIndex = ( !(__temp__selectedIndex314.hasValue) ? 1 : ((int) (__temp__selectedIndex314.value) ) );
            this.Show = ((int) (3) );
            this.selectedIndex = ((int) (_selectedIndex) );
            // HxGatherHero gets 1 and HxPeopleProperty gets 2 before the window is created.
            global::HxGatherHero.instance().SetWinId(1);
            global::HxPeopleProperty.instance().SetWinId(2);
            object _v = default(object);
            _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TattooWear) )}));
            global::HxCreate.Create(_v, default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Sets the tattoo to activate and runs UICreated's activation branch directly instead of
    /// creating a window.
    /// </summary>
    public virtual void OpenActivate(global::HxTattoo tattoo) {
        unchecked {
            this.SelectTattooAct = tattoo;
            object _v = default(object);
            _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TattooActivate) )}));
            this.UICreated(_v);
        }
    }


    /// <summary>
    /// Locks loading, sets Show to 1 and creates the pack window; UICreated's WIN_TattooPack branch
    /// sends the open request.
    /// </summary>
    public virtual void OpenWindow() {
        unchecked {
            global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
            object _v = default(object);
            _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TattooPack) )}));
            this.Show = ((int) (1) );
            global::HxCreate.Create(_v, new global::haxe.lang.Null<bool>(true, true));
        }
    }


    /// <summary>
    /// Right-panel click on pack position Index. In sell mode it flips that position's mark and
    /// reports it with the new count; for example TurnLength 2 plus one newly marked item gives
    /// ChangeNum 3. Outside sell mode it opens the tips.
    /// </summary>
    public virtual void DoRight_click(object _v) {
        unchecked {
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
            if (this.TurnStatus) {
                this.TurnArray[index] = !(this.TurnArray[index]);
                if (this.TurnArray[index]) {
                    this.TurnLength += 1;
                }
                else {
                    this.TurnLength -= 1;
                }
                
                object _v1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(_v1, "Index", 1363282674, ((object) (index) ));
                global::haxe.lang.Runtime.setField(_v1, "TurnStatus", 302286511, ((object) (this.TurnArray[index]) ));
                global::haxe.lang.Runtime.setField(_v1, "ChangeNum", 1070885526, ((object) (this.TurnLength) ));
                this.ChangeExpOut(new global::haxe.lang.Null<int>(1, true), _v1);
            }
            else {
                // Only tattoos that are neither activation nor WENMO type get the Wear button; the
                // other two branches send tips without buttons.
                global::HxTattoo tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
                if (( ((int) (tattoo.getGoodType()) ) == ((int) (global::HxTattoo.TYPE_ACTIVATE) ) )) {
                    this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), null));
                }
                else if (( ((int) (tattoo.getGoodType()) ) != ((int) (global::HxTattoo.TYPE_WENMO) ) )) {
                    this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), new global::Array<object>(new object[]{"Wear"})));
                }
                else {
                    this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), null));
                }
                
            }
            
        }
    }


    /// <summary>
    /// Click on a hero slot: UnWear is offered only when the upgrade panel is closed and the slot
    /// holds an ordinary tattoo; otherwise plain tips are sent. The slot at Index must hold a
    /// tattoo.
    /// </summary>
    public virtual void DoCenter_click(object _v) {
        unchecked {
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
            global::HxTattoo tattoo = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) )), "__get", 1915412854, new global::Array<object>(new object[]{index}))) );
            if (( !(this.UpgradeStatus) && ( ((int) (tattoo.getGoodType()) ) != ((int) (global::HxTattoo.TYPE_ACTIVATE) ) ) && ( ((int) (tattoo.getGoodType()) ) != ((int) (global::HxTattoo.TYPE_WENMO) ) ) )) {
                this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), new global::Array<object>(new object[]{"UnWear"})));
                return;
            }
            
            this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), null));
        }
    }


    /// <summary>
    /// Drag from the pack. The pack is redrawn first. In activation mode the item becomes material;
    /// WENMO and activation types get notices 11 and 13; any other type goes out as a wear request
    /// for the selected hero.
    /// </summary>
    public virtual void DoRightDrag(object _v) {
        unchecked {
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
            global::HxTattoo tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
            this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
            if (this.IsActivating) {
                this.SelectRequireActivate(tattoo);
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoo.Tattoo(), "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_WENMO) ))) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(11), default(object));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoo.Tattoo(), "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_ACTIVATE) ))) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(13), default(object));
            }
            else {
                this.U_WearTatoo(tattoo);
            }
            
        }
    }


    /// <summary>
    /// Drag out of a hero slot: sends the removal request for the tattoo in slot Index of the
    /// selected hero.
    /// </summary>
    public virtual void DoCenterDrag(object _v) {
        unchecked {
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
            global::Hx_Hero_HeroModel mode = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true)) );
            global::HxTattoo tattoo = ((global::HxTattoo) (mode.tattooList()[index]) );
            this.RemoveTatoo(tattoo);
        }
    }


    /// <summary>
    /// Toggles sell mode. Leaving it (TurnStatus true) hides the selection panel and sends the sell
    /// request for the marked items; entering it shows the panel. param is not read.
    /// </summary>
    public virtual void ClickChangeExp(object param) {
        unchecked {
            if (this.TurnStatus) {
                this.ChangeExpOut(new global::haxe.lang.Null<int>(4, true), default(object));
                this.SellTattoo();
            }
            else {
                this.ChangeExpOut(new global::haxe.lang.Null<int>(3, true), default(object));
            }
            
            // The flag flips after either branch, so the next call does the opposite.
            this.TurnStatus = !(this.TurnStatus);
        }
    }


    public virtual int GetExpPool() {
        unchecked {
            return ((int) (this.expPool) );
        }
    }


    /// <summary>
    /// Stores the pool and sends it to the view as the ExpPool event.
    /// </summary>
    public virtual void SetExpPool(int value) {
        unchecked {
            this.expPool = ((int) (value) );
            this.PackOut(new global::haxe.lang.Null<int>(1, true), ((object) (value) ));
        }
    }


    /// <summary>
    /// Builds the upgrade panel for a slot. param.Index picks the slot on the selected hero;
    /// without Index a bare HxTattoo is built from SampleId. The flag defaults to true, which shows
    /// the panel and sets UpgradeStatus. False, as passed by D_UpgradeTattoo, adds tips and a
    /// result notice instead.
    /// </summary>
    public virtual void ClickUpgrade(object param, global::haxe.lang.Null<bool> __temp_bool315) {
        unchecked {
            bool temp_bool = ( !(__temp_bool315.hasValue) ? true : __temp_bool315.value );
            global::HxTattoo tattoo = default(global::HxTattoo);
            object _tattoo = default(object);
            int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true))) );
            // A present Index takes the tattoo from the hero's slot list; an absent one builds a
            // tattoo that has only protoId set.
            if (( global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true) != null )) {
                index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true))) );
                tattoo = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) )), "__get", 1915412854, new global::Array<object>(new object[]{index}))) );
            }
            else {
                tattoo = new global::HxTattoo();
                tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true));
            }
            
            // This block runs only after an upgrade, not when the user opens the panel.
            if (!(temp_bool)) {
                this.TattooTipsOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.instance().getGoodsSample(tattoo, new global::haxe.lang.Null<int>(index, true), new global::Array<object>(new object[]{"UnWear"})));
                // NextLevelExp 0 means there is no further level: notice 2, the panel closes, and
                // nothing else is built.
                if (( ((int) (tattoo.NextLevelExp()) ) == ((int) (0) ) )) {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(2), default(object));
                    this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
                    return;
                }
                
                // If the protoId equals the last one shown, notice 3 follows the name; otherwise
                // notice 4 follows it with X replaced by the new level.
                if (string.Equals(this.curUpgradeTattooId, ((string) (tattoo.protoId) ))) {
                    global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(tattoo.Name(), global::HxTEXT.OneString(3)), default(object));
                }
                else {
                    global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(tattoo.Name(), global::HxTEXT.OneString(4).Replace("X", global::Std.@string(((object) (tattoo.Level()) )))), default(object));
                }
                
            }
            
            object upgradeSO = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            // The next-level block is built only when a next level exists: it loads that sample,
            // then shows its level, its tattooPoint as Map and its attribute text.
            if (( ((int) (tattoo.NextLevelExp()) ) != ((int) (0) ) )) {
                object next = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{tattoo.NextLevelId()}), default(global::haxe.lang.Null<bool>));
                _tattoo = global::HxDataManager.instance().getTattooSO(tattoo.NextLevelId());
                global::haxe.lang.Runtime.setField(next, "LV", 17034, ((object) (global::haxe.lang.Runtime.concat("Lv.", global::Std.@string(global::haxe.lang.Runtime.getField(_tattoo, "level", 1919096196, true)))) ));
                global::haxe.lang.Runtime.setField(next, "Map", 3850876, global::haxe.lang.Runtime.getField(_tattoo, "tattooPoint", 73924227, true));
                global::haxe.lang.Runtime.setField(next, "Bouns", 1244274733, ((object) (this.GetAttributeValues(global::haxe.lang.Runtime.getField(_tattoo, "attributes", 393324759, true), global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_tattoo, "rates", 1680093587, true))))) ));
                global::haxe.lang.Runtime.setField(upgradeSO, "Next", 870035731, next);
            }
            
            // Summary lines: currExp/NextLevelExp, the pool, and the experience still needed
            // (NextLevelExp - currExp). For example currExp 40, NextLevelExp 100 and pool 500 give
            // 40/100, 500 and 60.
            string desc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::HxTEXT.OneString(6)), ":[ffffff] "), global::haxe.lang.Runtime.toString(((object) (tattoo.currExp) ))), "/"), global::haxe.lang.Runtime.toString(((object) (tattoo.NextLevelExp()) ))), "\n[ffff00]"), global::HxTEXT.OneString(7)), ":[ffffff] "), global::haxe.lang.Runtime.toString(((object) (this.expPool) ))), "\n[ffff00]"), global::HxTEXT.OneString(8)), "[00ff00] "), global::haxe.lang.Runtime.toString(((object) (( ((int) (tattoo.NextLevelExp()) ) - ((int) (tattoo.currExp) ) )) ))), "  [ffff00]"), global::HxTEXT.OneString(9)), "\n");
            global::haxe.lang.Runtime.setField(upgradeSO, "LV", 17034, ((object) (global::haxe.lang.Runtime.concat("Lv.", global::haxe.lang.Runtime.toString(((object) (tattoo.Level()) )))) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "Name", 869834347, ((object) (tattoo.Name()) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(((int) (tattoo.GetQuality()) ))) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(((int) (tattoo.GetQuality()) ))) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "Map", 3850876, ((object) (tattoo.HeadMap()) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "Index", 1363282674, ((object) (index) ));
            global::haxe.lang.Runtime.setField(upgradeSO, "SampleId", 645151429, global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true));
            global::haxe.lang.Runtime.setField(upgradeSO, "Desc", 759138929, ((object) (desc) ));
            // Stored before the panel is sent, so the next call after an upgrade can tell whether
            // the same protoId came back.
            this.curUpgradeTattooId = ((string) (tattoo.protoId) );
            global::haxe.lang.Runtime.setField(upgradeSO, "Bouns", 1244274733, ((object) (tattoo.GetAttributeValues()) ));
            this.UpgradeOut(new global::haxe.lang.Null<int>(1, true), upgradeSO);
            // Only the default path sends Show and sets UpgradeStatus; the false path refreshes a
            // panel that is already open.
            if (temp_bool) {
                this.UpgradeOut(new global::haxe.lang.Null<int>(3, true), default(object));
                this.UpgradeStatus = true;
            }
            
        }
    }


    /// <summary>
    /// Formats attribute text. Unless attributes equals the two-character string of two double
    /// quotes, it is parsed as JSON, and each of health, attack, armor, speed, accuracy, miss, crit
    /// and ignore that does not equal 0 adds a line in that order. For the two-quote case, rates
    /// supplies UNCRITI1 and UNIGNORE1 lines ending in %.
    /// </summary>
    public virtual string GetAttributeValues(object attributes, object rates) {
        unchecked {
            string result = "";
            if (!(global::haxe.lang.Runtime.eq(attributes, "\"\""))) {
                object temp_obj = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(attributes));
                // A key missing from the JSON does not equal 0, so it also produces a line.
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "health", 2097555612, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(53)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "health", 2097555612, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "attack", 1611660232, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(51)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "attack", 1611660232, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "armor", 629911167, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(52)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "armor", 629911167, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "speed", 23697287, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(57)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "speed", 23697287, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "accuracy", 2143618617, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(58)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "accuracy", 2143618617, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "miss", 1214010108, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(54)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "miss", 1214010108, true))), "\n"));
                }
                
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "crit", 1103559770, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(55)), "： [00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "crit", 1103559770, true))), "\n"));
                }
                
                // The ignore line has no colour tag after the separator, unlike the lines above.
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_obj, "ignore", 315144466, true), ((object) (0) )))) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(56)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(temp_obj, "ignore", 315144466, true))), "\n"));
                }
                
            }
            else {
                // Rate lines are added only for keys that exist, checked with Reflect.hasField;
                // for example UNCRITI1 5 gives a line ending in 5%.
                if (global::Reflect.hasField(rates, "UNCRITI1")) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(835)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(rates, "UNCRITI1", 1519346107, true))), "%\n"));
                }
                
                if (global::Reflect.hasField(rates, "UNIGNORE1")) {
                    result = global::haxe.lang.Runtime.concat(result, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[efd790]", global::HxTEXT.OneString(836)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(rates, "UNIGNORE1", 1412672934, true))), "%\n"));
                }
                
            }
            
            return ((string) (result) );
        }
    }


    /// <summary>
    /// Switches to hero selec (1-based) when it differs from the current one and lies in
    /// 1..LineUpHeros.length, then sends the hero summary (5) and the slot view (6). Out-of-range
    /// or unchanged values do nothing.
    /// </summary>
    public virtual void ClickHero(int selec) {
        unchecked {
            if (( ((int) (this.selectedIndex) ) != ((int) (selec) ) )) {
                if (( (( ((int) (selec) ) <= ((int) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) )) )) && ( ((int) (selec) ) > ((int) (0) )) ) )) {
                    this.selectedIndex = ((int) (selec) );
                    object sampleSO = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(this.selectedIndex, true), this.LineUpHeros, default(object));
                    this.OperateOut(new global::haxe.lang.Null<int>(5, true), sampleSO);
                    sampleSO = this.getOnTattoosSample();
                    this.OperateOut(new global::haxe.lang.Null<int>(6, true), sampleSO);
                }
                
            }
            
        }
    }


    /// <summary>
    /// Returns the bagPos of the first tattoo with protoId param1 on hero param2, or -1 when param1
    /// is null or empty or no slot matches. DUpdataTattooBag copies location into bagPos, so a
    /// match placed at location 3 returns 3.
    /// </summary>
    public virtual int getTattooPosByHeroId(string param1, string param2) {
        unchecked {
            global::Array tattoos = default(global::Array);
            if (( string.Equals(param1, null) || string.Equals(param1, "") )) {
                return -1;
            }
            
            // The hero comes from Hx_Hero_HeroManager, not LineUpHeros, so heroes outside the
            // lineup can be looked up too.
            global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(param2);
            tattoos = hero.hmodel.tattooList();
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (tattoos) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoos[i1], "protoId", 2089727203, true), ((object) (param1) ))) {
                        return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoos[i1], "bagPos", 1294577836, true))) );
                    }
                    
                }
                
            }
            
            return -1;
        }
    }


    /// <summary>
    /// Rebuilds the pack from a server list. Entries whose sampleId is "shuangbei" are skipped;
    /// each other entry becomes an HxTattoo with its exp and count. Their sample data is requested,
    /// and the rank-sorted list becomes m_TattooPack. Redraws are then queued according to Show.
    /// </summary>
    public virtual void getBagTattooList(global::Array tattooList) {
        unchecked {
            global::Array<object> temp_arr = new global::Array<object>(new object[]{});
            global::Array temp_Tattoo = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (tattooList) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int cot = _g1++;
                    object param = tattooList[cot];
                    // "shuangbei" entries never reach the pack, so they get no position and no
                    // TurnArray flag.
                    if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(param, "sampleId", 1287814821, true), "shuangbei"))) {
                        global::HxTattoo tattoo = new global::HxTattoo();
                        tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "sampleId", 1287814821, true));
                        tattoo.currExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "exp", 5049501, true))) );
                        tattoo.amount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "count", 1248019663, true))) );
                        tattoo.Tattoo();
                        global::haxe.lang.Runtime.callField(temp_Tattoo, "push", 1247875546, new global::Array<object>(new object[]{tattoo}));
                        temp_arr.push(tattoo.protoId);
                    }
                    
                }
                
            }
            
            // Requests sample data for all new ids in one call with the LOAD_TattooSample option.
            global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )}))
            , temp_arr, default(global::haxe.lang.Null<bool>));
            // Unlike the other sort calls, this one assigns the returned list to m_TattooPack.
            global::HxTatooPack.m_TattooPack = global::HxArraySort.sortArrayByKeys(((global::Array) (temp_Tattoo) ), new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}));
            // With a window open: the wear window (Show 3) gets the hero summary again and a
            // queued slot redraw; any other open state gets a queued pack redraw and a user-info
            // refresh. Release is queued in both cases.
            if (( ((int) (this.Show) ) > ((int) (0) ) )) {
                if (( ((int) (this.Show) ) == ((int) (3) ) )) {
                    object tempa = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(this.selectedIndex, true), this.LineUpHeros, default(object));
                    this.OperateOut(new global::haxe.lang.Null<int>(5, true), tempa);
                    global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
                }
                else {
                    global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
                    global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
                }
                
                global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 150, this.Release, null}));
            }
            
            // First load after opening: after the Show event, Show goes from 1 to 2, so later
            // reloads do not send Show again.
            if (( ((int) (this.Show) ) == ((int) (1) ) )) {
                this.PackOut(new global::haxe.lang.Null<int>(3, true), default(object));
                this.Show = ((int) (2) );
            }
            
        }
    }


    /// <summary>
    /// Applies count changes from a server delta. Each entry is matched to a pack item by the pair
    /// (exp, sampleId) against (currExp, protoId). No match adds a new item at the end and queues
    /// its id for loading; a match adds count to amount and removes the item at 0 or below.
    /// </summary>
    public virtual void UpdateTattoolist(object arr) {
        unchecked {
            global::Array<object> idArrs = new global::Array<object>(new object[]{"currExp", "protoId"});
            global::Array<object> list = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr, "length", 520590566, true))) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    object temp = global::haxe.lang.Runtime.callField(arr, "__get", 1915412854, new global::Array<object>(new object[]{i1}));
                    int index = ((int) (global::HxArraySort.GetArrayIndexByMulAttr(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(temp, "exp", 5049501, true), global::haxe.lang.Runtime.getField(temp, "sampleId", 1287814821, true)}), idArrs)) );
                    global::HxTattoo tattoo = default(global::HxTattoo);
                    // -1 means no pack item has this exp and sampleId, so a new HxTattoo is pushed
                    // with the given count.
                    if (( ((int) (index) ) == ((int) (-1) ) )) {
                        tattoo = new global::HxTattoo();
                        tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp, "sampleId", 1287814821, true));
                        tattoo.currExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "exp", 5049501, true))) );
                        tattoo.amount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "count", 1248019663, true))) );
                        global::haxe.lang.Runtime.callField(((object) (global::HxTatooPack.m_TattooPack) ), "push", 1247875546, new global::Array<object>(new object[]{tattoo}));
                        list.push(tattoo.protoId);
                    }
                    else {
                        tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
                        // For example amount 2 with count -2 leaves 0, so the item is spliced out;
                        // with count -1 it stays with amount 1.
                        tattoo.amount = ((int) (( ((int) (tattoo.amount) ) + ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "count", 1248019663, true)))) )) );
                        if (( ((int) (tattoo.amount) ) <= ((int) (0) ) )) {
                            // Splicing shifts the positions of later items, which moves the Index
                            // values the view holds until the next redraw.
                            global::haxe.lang.Runtime.callField(((object) (global::HxTatooPack.m_TattooPack) ), "splice", 1067353468, new global::Array<object>(new object[]{((int) (index) ), 1}));
                        }
                        
                    }
                    
                }
                
            }
            
            // Loads sample data only for the newly added ids; changed existing items keep their
            // loaded data.
            global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )}))
            , list, default(global::haxe.lang.Null<bool>));
        }
    }


    /// <summary>
    /// Sets slot epart on hero id. The hero is looked up in LineUpHeros by id, falling back to
    /// Hx_Hero_HeroManager. The slot is always emptied first and filled only when obj is given, so
    /// a null obj means remove. User info is refreshed afterwards.
    /// </summary>
    public virtual void UpdateTattooOn(string id, int epart, object obj) {
        unchecked {
            int index = ((int) (global::HxArraySort.GetArrayIndex(((global::Array) (this.LineUpHeros) ), ((string) (id) ), "id")) );
            global::Hx_Hero_HeroModel mode = default(global::Hx_Hero_HeroModel);
            if (( ((int) (index) ) != ((int) (-1) ) )) {
                mode = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(this.LineUpHeros[index], "hmodel", 561359425, true)) );
            }
            else {
                mode = global::Hx_Hero_HeroManager.instance().getHeroById(id).hmodel;
            }
            
            // Emptying first means a replacement never leaves the old tattoo in the slot.
            mode.removeTattoo(((int) (epart) ));
            if (obj != default(object)) {
                global::HxTattoo temp = new global::HxTattoo();
                temp.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true));
                temp.currExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true))) );
                // The new slot tattoo gets only protoId and currExp; amount and bagPos keep their
                // defaults.
                mode.addTattoo(((int) (epart) ), temp);
            }
            
            global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
        }
    }


    /// <summary>
    /// Replaces a hero's slot list with Places. The list is cleared, then every tattoo except
    /// "shuangbei" is added at its location with BASE_AMOUNT and with bagPos equal to location.
    /// Then the sample data is requested and BagEquip is counted down.
    /// </summary>
    public virtual void DUpdataTattooBag(string Id, global::Array Places) {
        unchecked {
            global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(Id);
            hero.hmodel.clearTattooList();
            int _g = 0;
            int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (Places) ), "length", 520590566, true)) );
            global::Array<object> listIds = new global::Array<object>(new object[]{});
            while (( ((int) (_g) ) < ((int) (_g1) ) )) {
                object _g2 = global::haxe.lang.Runtime.getField(Places[_g], "tattoo", 139019917, true);
                // Skipped "shuangbei" places leave their slot empty, since the list was cleared
                // above.
                if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_g2, "sampleId", 1287814821, true), "shuangbei"))) {
                    int pos = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Places[_g], "location", 1699114549, true))) );
                    global::HxTattoo tattoo = new global::HxTattoo();
                    tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g2, "sampleId", 1287814821, true));
                    tattoo.currExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_g2, "exp", 5049501, true))) );
                    tattoo.amount = ((int) (global::HxTattoo.BASE_AMOUNT) );
                    tattoo.bagPos = ((int) (pos) );
                    hero.hmodel.addTattoo(((int) (pos) ), tattoo);
                    listIds.push(tattoo.protoId);
                }
                
                ++_g;
            }
            
            global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )}))
            , listIds, default(global::haxe.lang.Null<bool>));
            this.BagEquip -= 1;
            // Only the call that brings BagEquip to exactly 0 turns the shield off and refreshes
            // user info.
            if (( ((int) (this.BagEquip) ) == ((int) (0) ) )) {
                global::HxSystemConfigure.instance().SetShield(false);
                global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
            }
            
        }
    }


    /// <summary>
    /// Leaves sell and activation modes: no marks, a zero count and no selected tattoos.
    /// UpgradeStatus and Show are not touched.
    /// </summary>
    public virtual void ClearTurnstatus() {
        unchecked {
            this.IsActivating = false;
            this.TurnStatus = false;
            this.TurnArray = new global::Array<bool>(new bool[]{});
            this.TurnLength = ((int) (0) );
            this.SelectTattooAct = default(global::HxTattoo);
            this.SelectTattooIn = default(global::HxTattoo);
            this.ActivateTattoo = default(global::HxTattoo);
        }
    }


    /// <summary>
    /// Lists pack tattoos that may go into a hero slot, skipping WENMO and activation types. Mark
    /// is a slot position: if that slot is filled, only tattoos of the same goods type as its
    /// occupant are offered; an empty slot offers all. With Mark -1 (the default), tattoos whose
    /// type already sits in any slot are left out.
    /// </summary>
    public virtual global::Array getTattooSample(global::haxe.lang.Null<int> __temp_Mark316) {
        unchecked {
            int Mark = ( !(__temp_Mark316.hasValue) ? -1 : __temp_Mark316.value );
            global::Array list = new global::Array<object>(new object[]{});
            global::Array temp_arr = ((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, ((global::Array) (null) ))) );
            int isShow = ((int) (global::haxe.lang.Runtime.getField_f(((object) (temp_arr) ), "length", 520590566, true)) );
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
                while (( ((int) (_g1) ) < ((int) (_g) ) )) {
                    int i1 = _g1++;
                    int isEffect = -1;
                    object element = global::HxTatooPack.m_TattooPack[i1];
                    int tempType = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(element, "getGoodType", 1587501389, ((global::Array) (null) )))) );
                    // For example, slots holding types 3 and 5 with Mark -1: a type 5 item is
                    // skipped and a type 4 item is listed.
                    if (( ( ((int) (tempType) ) != ((int) (global::HxTattoo.TYPE_WENMO) ) ) && ( ((int) (tempType) ) != ((int) (global::HxTattoo.TYPE_ACTIVATE) ) ) )) {
                        // Mark indexes the hero's tattooList directly, so it is 0-based, unlike
                        // selectedIndex.
                        if (( ((int) (Mark) ) != ((int) (-1) ) )) {
                            object quipTattoo = temp_arr[Mark];
                            if (( (quipTattoo != default(object)) && !(global::haxe.lang.Runtime.eq(((object) (tempType) ), global::haxe.lang.Runtime.callField(quipTattoo, "getGoodType", 1587501389, ((global::Array) (null) )))) )) {
                                isEffect = 0;
                            }
                            
                        }
                        else {
                            {
                                int _g3 = 0;
                                int _g2 = ((int) (isShow) );
                                while (( ((int) (_g3) ) < ((int) (_g2) ) )) {
                                    int j1 = _g3++;
                                    object quipTattoo1 = temp_arr[j1];
                                    if (( (quipTattoo1 != default(object)) && global::haxe.lang.Runtime.eq(((object) (tempType) ), global::haxe.lang.Runtime.callField(quipTattoo1, "getGoodType", 1587501389, ((global::Array) (null) ))) )) {
                                        isEffect = 0;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                        // isEffect stays -1 only for tattoos that passed the type check; those are
                        // added to the list.
                        if (( ((int) (isEffect) ) == ((int) (-1) ) )) {
                            object listInfo = default(object);
                            object temp_id = global::haxe.lang.Runtime.callField(element, "id", 23515, ((global::Array) (null) ));
                            // Each listed item keeps its pack position as Index next to its id, so
                            // a later choice can be mapped back to m_TattooPack.
                            listInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{temp_id}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (i1) )}));
                            object temp_tID = global::haxe.lang.Runtime.getField(element, "protoId", 2089727203, true);
                            object temp_headMap = global::haxe.lang.Runtime.callField(element, "HeadMap", 809973052, ((global::Array) (null) ));
                            object temp_Name = global::haxe.lang.Runtime.callField(element, "Name", 869834347, ((global::Array) (null) ));
                            object temp_Describe = global::haxe.lang.Runtime.callField(element, "GetAttributeValues", 701540680, ((global::Array) (null) ));
                            object temp_amount = global::haxe.lang.Runtime.getField(element, "amount", 1426264536, true);
                            object temp_level = global::haxe.lang.Runtime.callField(element, "Level", 93357412, ((global::Array) (null) ));
                            object temSO = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3905062, 316735838, 645151429, 809973052, 869834347, 1713068805, 1887859924}), new global::Array<object>(new object[]{temp_amount, listInfo, temp_tID, temp_headMap, temp_Name, temp_Describe, temp_level}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                            global::haxe.lang.Runtime.callField(((object) (list) ), "push", 1247875546, new global::Array<object>(new object[]{temSO}));
                        }
                        
                    }
                    
                }
                
            }
            
            return ((global::Array) (list) );
        }
    }


    /// <summary>
    /// Reloads the lineup and redraws the hero summary and slots. -1, or no value, keeps
    /// selectedIndex; -2 moves to the last hero (for example 4 heroes gives 4); any other value is
    /// used as given, without a range check.
    /// </summary>
    public virtual void refreshTattooProperty(global::haxe.lang.Null<int> __temp__selectedIndex317) {
        unchecked {
            int _selectedIndex = ( !(__temp__selectedIndex317.hasValue) ? -1 : __temp__selectedIndex317.value );
            this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
            if (( ((int) (_selectedIndex) ) != ((int) (-1) ) )) {
                this.selectedIndex = ((int) (_selectedIndex) );
            }
            
            // This check comes after the one above, which has already stored -2, so -2 ends up as
            // the lineup length.
            if (( ((int) (_selectedIndex) ) == ((int) (-2) ) )) {
                this.selectedIndex = ((int) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) )) );
            }
            
            object sampleSO = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(this.selectedIndex, true), this.LineUpHeros, default(object));
            this.OperateOut(new global::haxe.lang.Null<int>(5, true), sampleSO);
            sampleSO = this.getOnTattoosSample();
            this.OperateOut(new global::haxe.lang.Null<int>(6, true), sampleSO);
        }
    }


    /// <summary>
    /// Called with the descriptor of a created window, whose WinId picks the branch: pack sends the
    /// open request, activation runs the activation setup, and wear reloads the lineup and draws
    /// the summary and slots. Other ids do nothing.
    /// </summary>
    public virtual void UICreated(object Mark) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_TattooPack) ))) {
                this.SendCodeOpen();
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_TattooActivate) ))) {
                this.showActivate();
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_TattooWear) ))) {
                this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
                object sampleSO = global::HxPeopleProperty.getHerosSample(new global::haxe.lang.Null<int>(this.selectedIndex, true), this.LineUpHeros, default(object));
                this.OperateOut(new global::haxe.lang.Null<int>(5, true), sampleSO);
                sampleSO = this.getOnTattoosSample();
                this.OperateOut(new global::haxe.lang.Null<int>(6, true), sampleSO);
            }
            
        }
    }


    /// <summary>
    /// Routes UI events. Only EventNode "TattooPack" is handled here, by EventFrom and then
    /// EventThingsName, and "TattooShop" is passed whole to the shop; every other node is ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TattooPack")) {
                object FromIn = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(FromIn, "UITattooFramePeople")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click")) {
                        // A lineup click passes EventParam as the 1-based hero position; ClickHero
                        // range-checks it.
                        this.ClickHero(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) ));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "OneKeyWear")) {
                        this.SendCodeOneKeyWear();
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooFrame")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChangeExp")) {
                        this.ClickChangeExp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChangeExpSingle")) {
                        // Selling one item: sell mode is entered, this position is toggled, and
                        // ClickChangeExp sells and turns sell mode off. A position that was
                        // already marked is toggled off, though TurnLength still goes up.
                        int tempIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        this.TurnStatus = true;
                        this.TurnArray[tempIndex] = !(this.TurnArray[tempIndex]);
                        this.TurnLength += 1;
                        this.ClickChangeExp(false);
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearEquip")) {
                        // Opening the bag clears sell and activation state and hides the pack
                        // window before handing EventParam to HxBagControl.
                        this.ClearTurnstatus();
                        this.PackOut(new global::haxe.lang.Null<int>(4, true), default(object));
                        global::HxBagControl.instance().DO_OpenBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), default(global::haxe.lang.Null<int>), null);
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.ClearTurnstatus();
                        this.PackOut(new global::haxe.lang.Null<int>(4, true), default(object));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade")) {
                        this.ClickUpgrade(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), default(global::haxe.lang.Null<bool>));
                        // After an upgrade click, the guide is checked again against the current
                        // task's Id.
                        global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(global::haxe.lang.Null<int>));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooTurn")) {
                    // The compared name includes a trailing space, so only that exact spelling
                    // stores EventParam as HxBag.WinId.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearTattoo ")) {
                        global::HxBag.WinId = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooActivate")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Activate")) {
                        this.SendCodeActivateTattoo();
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Tips")) {
                        // Index 0, 1 and 2 match the entries in getActivateSample's Data list:
                        // target, material and preview.
                        object remark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true);
                        if (global::haxe.lang.Runtime.eq(remark, 0)) {
                            global::HxDes.CreateTips(this.SelectTattooAct, default(global::haxe.lang.Null<int>), null);
                        }
                        else if (global::haxe.lang.Runtime.eq(remark, 1)) {
                            global::HxDes.CreateTips(this.SelectTattooIn, default(global::haxe.lang.Null<int>), null);
                        }
                        else if (global::haxe.lang.Runtime.eq(remark, 2)) {
                            global::HxDes.CreateTips(this.ActivateTattoo, default(global::haxe.lang.Null<int>), null);
                        }
                        
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooFrameCenter")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Click")) {
                        this.DoCenter_click(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                        global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(global::haxe.lang.Null<int>));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Drag")) {
                        this.DoCenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooFrameRight")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Click")) {
                        this.DoRight_click(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                        global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(global::haxe.lang.Null<int>));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Drag")) {
                        this.DoRightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UIUpgrade")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade")) {
                        // With an empty pool the upgrade request is not sent; notice 5 shows and
                        // the panel closes.
                        if (( ((int) (this.expPool) ) == ((int) (0) ) )) {
                            global::HxMessageManager.Notice(global::HxTEXT.OneString(5), default(object));
                            this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
                        }
                        else {
                            this.UpgradeTatoo(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                        }
                        
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UIChangeTattoo")) {
                    // EventParam is the slot position; a missing value becomes -1, which filters
                    // against every slot.
                    object temParam = this.getTattooSample(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                    this.TattooTipsOut(new global::haxe.lang.Null<int>(2, true), temParam);
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UIActiveTattoo")) {
                    // EventParam is a pack position; that tattoo becomes the activation target.
                    int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                    global::HxTattoo tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
                    this.OpenActivate(tattoo);
                }
                else if (global::haxe.lang.Runtime.eq(FromIn, "UITattooHeroInfo")) {
                    // selectedIndex is taken from the event without a range check before the hero
                    // is read.
                    this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                    object _v1 = global::HxPeopleProperty.instance().getHeroInfo(((global::Hx_Hero_Hero) (this.LineUpHeros[( ((int) (this.selectedIndex) ) - 1 )]) ), new global::haxe.lang.Null<int>(this.selectedIndex, true));
                    this.OperateOut(new global::haxe.lang.Null<int>(9, true), _v1);
                }
                
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TattooShop")) {
                // TattooShop events go to the shop unchanged, including their EventFrom.
                this.TattooShop.event_in(_v);
            }
            
        }
    }


    /// <summary>
    /// Sends events for the activation panel: mark 1 is Init with param, 3 is Show, and 4 is Hide,
    /// which also clears the target, the preview and activation mode while SelectTattooIn stays
    /// set. A missing mark counts as 1; other marks send nothing.
    /// </summary>
    public virtual void ActivateOut(global::haxe.lang.Null<int> __temp_mark318, object param) {
        unchecked {
            int mark = ( !(__temp_mark318.hasValue) ? 1 : __temp_mark318.value );
            switch (mark) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    this.SelectTattooAct = default(global::HxTattoo);
                    this.ActivateTattoo = default(global::HxTattoo);
                    this.IsActivating = false;
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Upgrade panel events: 1 is UpgradeInit, sent under HxTattooFrameAccept; 3 is Show; 4 is
    /// Hide, which also clears UpgradeStatus. A missing mark counts as 1.
    /// </summary>
    public virtual void UpgradeOut(global::haxe.lang.Null<int> __temp_mark319, object param) {
        unchecked {
            int mark = ( !(__temp_mark319.hasValue) ? 1 : __temp_mark319.value );
            switch (mark) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "UpgradeInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooUpgrade", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooUpgrade", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    this.UpgradeStatus = false;
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Sell-selection panel events: 1 is Select, one item toggled with its Index, state and count;
    /// 3 is Show; 4 is Hide. A missing mark counts as 1.
    /// </summary>
    public virtual void ChangeExpOut(global::haxe.lang.Null<int> __temp_mark320, object param) {
        unchecked {
            int mark = ( !(__temp_mark320.hasValue) ? 1 : __temp_mark320.value );
            switch (mark) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Select"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Tips events: 1 is TattooInfoTips for a single tattoo, and 2 is ChangeTattooInit with the
    /// slot-fill list from getTattooSample.
    /// </summary>
    public virtual void TattooTipsOut(global::haxe.lang.Null<int> __temp_mark321, object param) {
        unchecked {
            int mark = ( !(__temp_mark321.hasValue) ? 1 : __temp_mark321.value );
            switch (mark) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "TattooInfoTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 2:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChangeTattoo", "TattooPack", "click", param, "ChangeTattooInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Main window events: 5 hero summary, 6 slot view, 7 pack list, 8 wear result, 9 hero info, 10
    /// ChangeHeroInfo and 11 Refresh. There is no case for marks 1 to 4, so a missing mark (which
    /// counts as 1) sends nothing.
    /// </summary>
    public virtual void OperateOut(global::haxe.lang.Null<int> __temp_mark322, object param) {
        unchecked {
            int mark = ( !(__temp_mark322.hasValue) ? 1 : __temp_mark322.value );
            switch (mark) {
                case 5:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 6:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "TattooInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    // Slot and pack redraws also re-check the guide against the current task's Id.
                    global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(global::haxe.lang.Null<int>));
                    break;
                }
                
                
                case 7:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "TattooAllInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), default(global::haxe.lang.Null<int>));
                    break;
                }
                
                
                case 8:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "Result"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 9:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "HeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 10:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "ChangeHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 11:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "Refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// Pack window events: 1 is the pool value, 3 is Show, and 4 is Hide. Show ignores param and
    /// sends HxBag.GetWinId() instead. Hide also resets Show, activation mode and the attribute
    /// cache.
    /// </summary>
    public virtual void PackOut(global::haxe.lang.Null<int> __temp_mark323, object param) {
        unchecked {
            int mark = ( !(__temp_mark323.hasValue) ? 1 : __temp_mark323.value );
            switch (mark) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "ExpPool"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                
                case 3:
                {
                    object extra = default(object);
                    object win_id = global::HxBag.GetWinId();
                    extra = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooPack", "TattooPack", "click", win_id, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{extra}));
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooPack", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    // Show 0 stops getBagTattooList from scheduling redraws until the window is
                    // opened again.
                    this.Show = ((int) (0) );
                    this.IsActivating = false;
                    this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    break;
                }
                
                
            }
            
        }
    }


    /// <summary>
    /// One-time setup called from instance(): an empty pack (static, so shared by all instances),
    /// an empty lineup, cleared flags and selections, an empty AttrArr, BagEquip 0, and a new
    /// TattooShop linked back to this object.
    /// </summary>
    public virtual void init() {
        unchecked {
            global::HxTatooPack.m_TattooPack = new global::Array<object>(new object[]{});
            this.LineUpHeros = new global::Array<object>(new object[]{});
            this.UpgradeStatus = false;
            this.IsActivating = false;
            this.SelectTattooIn = default(global::HxTattoo);
            this.SelectTattooAct = default(global::HxTattoo);
            this.ActivateTattoo = default(global::HxTattoo);
            this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            this.BagEquip = ((int) (0) );
            this.TattooShop = new global::HxTattooExchange();
            // The shop receives the root reference held at this moment; a root assigned to the
            // pack later is not passed on here.
            this.TattooShop.root = this.root;
            this.TattooShop.Pack = this;
        }
    }


    /// <summary>
    /// Reflective numeric set, keyed by field-name hash, for the int fields, root and AttrArr;
    /// doubles are cast to int. Unknown hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
                }
                
                
                case 890625000:
                {
                    return this.BagEquip = ((int) (value) );
                }
                
                
                case 350342169:
                {
                    return this.expPool = ((int) (value) );
                }
                
                
                case 925630749:
                {
                    return this.Show = ((int) (value) );
                }
                
                
                case 878081719:
                {
                    return this.selectedIndex = ((int) (value) );
                }
                
                
                case 722482275:
                {
                    return this.TurnLength = ((int) (value) );
                }
                
                
                case 106976656:
                {
                    return global::haxe.lang.Runtime.toDouble(this.AttrArr = ((object) (value) ));
                }
                
                
                case 936770264:
                {
                    return this.Tips = ((int) (value) );
                }
                
                
                case 53402281:
                {
                    return this.PackInit = ((int) (value) );
                }
                
                
                case 1150498240:
                {
                    return this.EquipInit = ((int) (value) );
                }
                
                
                case 641641895:
                {
                    return this.Release = ((int) (value) );
                }
                
                
                case 914192844:
                {
                    return this.Rank = ((int) (value) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }


    /// <summary>
    /// Reflective set keyed by field-name hash. Ints are converted with Runtime.toInt, bools and
    /// references are cast, and TurnArray goes through cast&lt;bool&gt;(). Unknown hashes fall
    /// through to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return this.root = ((object) (value) );
                }
                
                
                case 890625000:
                {
                    return this.BagEquip = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1254168131:
                {
                    return this.TattooShop = ((global::HxTattooExchange) (value) );
                }
                
                
                case 350342169:
                {
                    return this.expPool = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1663172634:
                {
                    return this.isInit = ((bool) (value) );
                }
                
                
                case 1257775844:
                {
                    return this.curUpgradeTattooId = global::haxe.lang.Runtime.toString(value);
                }
                
                
                case 1325776078:
                {
                    return this.UpgradeStatus = ((bool) (value) );
                }
                
                
                case 10319920:
                {
                    return this.first = ((bool) (value) );
                }
                
                
                case 925630749:
                {
                    return this.Show = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1474661466:
                {
                    return this.IsActivating = ((bool) (value) );
                }
                
                
                case 599863594:
                {
                    return this.LineUpHeros = ((global::Array) (value) );
                }
                
                
                case 878081719:
                {
                    return this.selectedIndex = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 302286511:
                {
                    return this.TurnStatus = ((bool) (value) );
                }
                
                
                case 332532924:
                {
                    return this.TurnArray = ((global::Array<bool>) (((global::Array) (value) ).cast<bool>()) );
                }
                
                
                case 722482275:
                {
                    return this.TurnLength = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 106976656:
                {
                    return this.AttrArr = ((object) (value) );
                }
                
                
                case 1089586697:
                {
                    return this.SelectTattooAct = ((global::HxTattoo) (value) );
                }
                
                
                case 630835982:
                {
                    return this.SelectTattooIn = ((global::HxTattoo) (value) );
                }
                
                
                case 753382080:
                {
                    return this.ActivateTattoo = ((global::HxTattoo) (value) );
                }
                
                
                case 447299597:
                {
                    return this.CurTattoo = ((global::HxTattoo) (value) );
                }
                
                
                case 936770264:
                {
                    return this.Tips = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 53402281:
                {
                    return this.PackInit = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1150498240:
                {
                    return this.EquipInit = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 641641895:
                {
                    return this.Release = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 914192844:
                {
                    return this.Rank = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }


    /// <summary>
    /// Reflective get: field hashes return the value, and method hashes return a Closure bound to
    /// this object. A new method needs a case here and in __hx_invokeField.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 890625000:
                {
                    return this.BagEquip;
                }
                
                
                case 1254168131:
                {
                    return this.TattooShop;
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                case 350342169:
                {
                    return this.expPool;
                }
                
                
                case 250918677:
                {
                    return new global::haxe.lang.Closure(this, "PackOut", 250918677);
                }
                
                
                case 203884042:
                {
                    return new global::haxe.lang.Closure(this, "OperateOut", 203884042);
                }
                
                
                case 6904201:
                {
                    return new global::haxe.lang.Closure(this, "TattooTipsOut", 6904201);
                }
                
                
                case 1940214177:
                {
                    return new global::haxe.lang.Closure(this, "ChangeExpOut", 1940214177);
                }
                
                
                case 1239511410:
                {
                    return new global::haxe.lang.Closure(this, "UpgradeOut", 1239511410);
                }
                
                
                case 559343227:
                {
                    return new global::haxe.lang.Closure(this, "ActivateOut", 559343227);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 1040316221:
                {
                    return new global::haxe.lang.Closure(this, "refreshTattooProperty", 1040316221);
                }
                
                
                case 530405453:
                {
                    return new global::haxe.lang.Closure(this, "getTattooSample", 530405453);
                }
                
                
                case 1307565628:
                {
                    return new global::haxe.lang.Closure(this, "ClearTurnstatus", 1307565628);
                }
                
                
                case 1164172946:
                {
                    return new global::haxe.lang.Closure(this, "DUpdataTattooBag", 1164172946);
                }
                
                
                case 26316885:
                {
                    return new global::haxe.lang.Closure(this, "UpdateTattooOn", 26316885);
                }
                
                
                case 1216207092:
                {
                    return new global::haxe.lang.Closure(this, "UpdateTattoolist", 1216207092);
                }
                
                
                case 1663172634:
                {
                    return this.isInit;
                }
                
                
                case 653771517:
                {
                    return new global::haxe.lang.Closure(this, "getBagTattooList", 653771517);
                }
                
                
                case 2079499869:
                {
                    return new global::haxe.lang.Closure(this, "getTattooPosByHeroId", 2079499869);
                }
                
                
                case 1172145218:
                {
                    return new global::haxe.lang.Closure(this, "ClickHero", 1172145218);
                }
                
                
                case 701540680:
                {
                    return new global::haxe.lang.Closure(this, "GetAttributeValues", 701540680);
                }
                
                
                case 1257775844:
                {
                    return this.curUpgradeTattooId;
                }
                
                
                case 1325776078:
                {
                    return this.UpgradeStatus;
                }
                
                
                case 493765972:
                {
                    return new global::haxe.lang.Closure(this, "ClickUpgrade", 493765972);
                }
                
                
                case 1584526519:
                {
                    return new global::haxe.lang.Closure(this, "SetExpPool", 1584526519);
                }
                
                
                case 1525962307:
                {
                    return new global::haxe.lang.Closure(this, "GetExpPool", 1525962307);
                }
                
                
                case 1292298181:
                {
                    return new global::haxe.lang.Closure(this, "ClickChangeExp", 1292298181);
                }
                
                
                case 40841204:
                {
                    return new global::haxe.lang.Closure(this, "DoCenterDrag", 40841204);
                }
                
                
                case 1785190597:
                {
                    return new global::haxe.lang.Closure(this, "DoRightDrag", 1785190597);
                }
                
                
                case 276386665:
                {
                    return new global::haxe.lang.Closure(this, "DoCenter_click", 276386665);
                }
                
                
                case 1720357498:
                {
                    return new global::haxe.lang.Closure(this, "DoRight_click", 1720357498);
                }
                
                
                case 10319920:
                {
                    return this.first;
                }
                
                
                case 925630749:
                {
                    return this.Show;
                }
                
                
                case 383386490:
                {
                    return new global::haxe.lang.Closure(this, "OpenWindow", 383386490);
                }
                
                
                case 1474661466:
                {
                    return this.IsActivating;
                }
                
                
                case 1809580477:
                {
                    return new global::haxe.lang.Closure(this, "OpenActivate", 1809580477);
                }
                
                
                case 892311094:
                {
                    return new global::haxe.lang.Closure(this, "OpenTattooWear", 892311094);
                }
                
                
                case 288977360:
                {
                    return new global::haxe.lang.Closure(this, "showActivate", 288977360);
                }
                
                
                case 465896572:
                {
                    return new global::haxe.lang.Closure(this, "SelectRequireActivate", 465896572);
                }
                
                
                case 1889274859:
                {
                    return new global::haxe.lang.Closure(this, "InitTattooBag", 1889274859);
                }
                
                
                case 114661663:
                {
                    return new global::haxe.lang.Closure(this, "SendCodeOpen", 114661663);
                }
                
                
                case 599863594:
                {
                    return this.LineUpHeros;
                }
                
                
                case 878081719:
                {
                    return this.selectedIndex;
                }
                
                
                case 302286511:
                {
                    return this.TurnStatus;
                }
                
                
                case 332532924:
                {
                    return this.TurnArray;
                }
                
                
                case 722482275:
                {
                    return this.TurnLength;
                }
                
                
                case 106976656:
                {
                    return this.AttrArr;
                }
                
                
                case 153192827:
                {
                    return new global::haxe.lang.Closure(this, "getOnTattoosSample", 153192827);
                }
                
                
                case 1012477977:
                {
                    return new global::haxe.lang.Closure(this, "getPackSample", 1012477977);
                }
                
                
                case 1089586697:
                {
                    return this.SelectTattooAct;
                }
                
                
                case 630835982:
                {
                    return this.SelectTattooIn;
                }
                
                
                case 753382080:
                {
                    return this.ActivateTattoo;
                }
                
                
                case 168224627:
                {
                    return new global::haxe.lang.Closure(this, "getActivateSample", 168224627);
                }
                
                
                case 1802301487:
                {
                    return new global::haxe.lang.Closure(this, "Exception", 1802301487);
                }
                
                
                case 598464269:
                {
                    return new global::haxe.lang.Closure(this, "SendCodeOneKeyWear", 598464269);
                }
                
                
                case 171213725:
                {
                    return new global::haxe.lang.Closure(this, "InitHeroTatoo", 171213725);
                }
                
                
                case 868654174:
                {
                    return new global::haxe.lang.Closure(this, "InitPackTatoo", 868654174);
                }
                
                
                case 1845441835:
                {
                    return new global::haxe.lang.Closure(this, "UpgradeTatoo", 1845441835);
                }
                
                
                case 288985141:
                {
                    return new global::haxe.lang.Closure(this, "SendCodeActivateTattoo", 288985141);
                }
                
                
                case 447299597:
                {
                    return this.CurTattoo;
                }
                
                
                case 1524482686:
                {
                    return new global::haxe.lang.Closure(this, "U_WearTatoo", 1524482686);
                }
                
                
                case 1834473539:
                {
                    return new global::haxe.lang.Closure(this, "RemoveTatoo", 1834473539);
                }
                
                
                case 2056733663:
                {
                    return new global::haxe.lang.Closure(this, "SellTattoo", 2056733663);
                }
                
                
                case 578517934:
                {
                    return new global::haxe.lang.Closure(this, "D_UpgradeTattoo", 578517934);
                }
                
                
                case 1232728039:
                {
                    return new global::haxe.lang.Closure(this, "D_WearTattoo", 1232728039);
                }
                
                
                case 243684960:
                {
                    return new global::haxe.lang.Closure(this, "D_OneKeyWearTattoo", 243684960);
                }
                
                
                case 1476519468:
                {
                    return new global::haxe.lang.Closure(this, "D_RemoveTattoo", 1476519468);
                }
                
                
                case 1140469562:
                {
                    return new global::haxe.lang.Closure(this, "D_SellTattoo", 1140469562);
                }
                
                
                case 1990925817:
                {
                    return new global::haxe.lang.Closure(this, "D_ActivateTatoo", 1990925817);
                }
                
                
                case 2144225746:
                {
                    return new global::haxe.lang.Closure(this, "D_HeroTatoo", 2144225746);
                }
                
                
                case 694182547:
                {
                    return new global::haxe.lang.Closure(this, "D_PackTatoo", 694182547);
                }
                
                
                case 1316815289:
                {
                    return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
                }
                
                
                case 936770264:
                {
                    return this.Tips;
                }
                
                
                case 53402281:
                {
                    return this.PackInit;
                }
                
                
                case 1150498240:
                {
                    return this.EquipInit;
                }
                
                
                case 641641895:
                {
                    return this.Release;
                }
                
                
                case 914192844:
                {
                    return this.Rank;
                }
                
                
                case 1133897461:
                {
                    return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }


    /// <summary>
    /// Numeric reflective get for the same fields as __hx_setField_f; each int is widened to
    /// double.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                
                case 890625000:
                {
                    return ((double) (this.BagEquip) );
                }
                
                
                case 350342169:
                {
                    return ((double) (this.expPool) );
                }
                
                
                case 925630749:
                {
                    return ((double) (this.Show) );
                }
                
                
                case 878081719:
                {
                    return ((double) (this.selectedIndex) );
                }
                
                
                case 722482275:
                {
                    return ((double) (this.TurnLength) );
                }
                
                
                case 106976656:
                {
                    return global::haxe.lang.Runtime.toDouble(this.AttrArr);
                }
                
                
                case 936770264:
                {
                    return ((double) (this.Tips) );
                }
                
                
                case 53402281:
                {
                    return ((double) (this.PackInit) );
                }
                
                
                case 1150498240:
                {
                    return ((double) (this.EquipInit) );
                }
                
                
                case 641641895:
                {
                    return ((double) (this.Release) );
                }
                
                
                case 914192844:
                {
                    return ((double) (this.Rank) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }


    /// <summary>
    /// Reflective call keyed by hash. Arguments come from dynargs in declaration order, and
    /// optional ints and bools are wrapped with Null.ofDynamic. Methods that return a value return
    /// it directly; void methods break and reach the null return at the end.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        unchecked {
            switch (hash) {
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                case 250918677:
                {
                    this.PackOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 203884042:
                {
                    this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 6904201:
                {
                    this.TattooTipsOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 1940214177:
                {
                    this.ChangeExpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 1239511410:
                {
                    this.UpgradeOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 559343227:
                {
                    this.ActivateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
                
                
                case 1040316221:
                {
                    this.refreshTattooProperty(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                    break;
                }
                
                
                case 530405453:
                {
                    return this.getTattooSample(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                }
                
                
                case 1307565628:
                {
                    this.ClearTurnstatus();
                    break;
                }
                
                
                case 1164172946:
                {
                    this.DUpdataTattooBag(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array) (dynargs[1]) ));
                    break;
                }
                
                
                case 26316885:
                {
                    this.UpdateTattooOn(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((object) (dynargs[2]) ));
                    break;
                }
                
                
                case 1216207092:
                {
                    this.UpdateTattoolist(dynargs[0]);
                    break;
                }
                
                
                case 653771517:
                {
                    this.getBagTattooList(((global::Array) (dynargs[0]) ));
                    break;
                }
                
                
                case 2079499869:
                {
                    return this.getTattooPosByHeroId(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 1172145218:
                {
                    this.ClickHero(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 701540680:
                {
                    return this.GetAttributeValues(dynargs[0], dynargs[1]);
                }
                
                
                case 493765972:
                {
                    this.ClickUpgrade(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
                    break;
                }
                
                
                case 1584526519:
                {
                    this.SetExpPool(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1525962307:
                {
                    return this.GetExpPool();
                }
                
                
                case 1292298181:
                {
                    this.ClickChangeExp(dynargs[0]);
                    break;
                }
                
                
                case 40841204:
                {
                    this.DoCenterDrag(dynargs[0]);
                    break;
                }
                
                
                case 1785190597:
                {
                    this.DoRightDrag(dynargs[0]);
                    break;
                }
                
                
                case 276386665:
                {
                    this.DoCenter_click(dynargs[0]);
                    break;
                }
                
                
                case 1720357498:
                {
                    this.DoRight_click(dynargs[0]);
                    break;
                }
                
                
                case 383386490:
                {
                    this.OpenWindow();
                    break;
                }
                
                
                case 1809580477:
                {
                    this.OpenActivate(((global::HxTattoo) (dynargs[0]) ));
                    break;
                }
                
                
                case 892311094:
                {
                    this.OpenTattooWear(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                    break;
                }
                
                
                case 288977360:
                {
                    this.showActivate();
                    break;
                }
                
                
                case 465896572:
                {
                    this.SelectRequireActivate(((global::HxTattoo) (dynargs[0]) ));
                    break;
                }
                
                
                case 1889274859:
                {
                    this.InitTattooBag();
                    break;
                }
                
                
                case 114661663:
                {
                    this.SendCodeOpen();
                    break;
                }
                
                
                case 153192827:
                {
                    return this.getOnTattoosSample();
                }
                
                
                case 1012477977:
                {
                    return this.getPackSample();
                }
                
                
                case 168224627:
                {
                    return this.getActivateSample(((global::Array) (dynargs[0]) ));
                }
                
                
                case 1802301487:
                {
                    this.Exception(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 598464269:
                {
                    this.SendCodeOneKeyWear();
                    break;
                }
                
                
                case 171213725:
                {
                    this.InitHeroTatoo();
                    break;
                }
                
                
                case 868654174:
                {
                    this.InitPackTatoo();
                    break;
                }
                
                
                case 1845441835:
                {
                    this.UpgradeTatoo(dynargs[0]);
                    break;
                }
                
                
                case 288985141:
                {
                    this.SendCodeActivateTattoo();
                    break;
                }
                
                
                case 1524482686:
                {
                    this.U_WearTatoo(dynargs[0]);
                    break;
                }
                
                
                case 1834473539:
                {
                    this.RemoveTatoo(dynargs[0]);
                    break;
                }
                
                
                case 2056733663:
                {
                    this.SellTattoo();
                    break;
                }
                
                
                case 578517934:
                {
                    this.D_UpgradeTattoo(dynargs[0]);
                    break;
                }
                
                
                case 1232728039:
                {
                    this.D_WearTattoo(dynargs[0]);
                    break;
                }
                
                
                case 243684960:
                {
                    this.D_OneKeyWearTattoo(dynargs[0]);
                    break;
                }
                
                
                case 1476519468:
                {
                    this.D_RemoveTattoo(dynargs[0]);
                    break;
                }
                
                
                case 1140469562:
                {
                    this.D_SellTattoo(dynargs[0]);
                    break;
                }
                
                
                case 1990925817:
                {
                    this.D_ActivateTatoo(dynargs[0]);
                    break;
                }
                
                
                case 2144225746:
                {
                    this.D_HeroTatoo(dynargs[0]);
                    break;
                }
                
                
                case 694182547:
                {
                    this.D_PackTatoo(dynargs[0]);
                    break;
                }
                
                
                case 1316815289:
                {
                    this.DataReady(dynargs[0]);
                    break;
                }
                
                
                case 1133897461:
                {
                    this.TimeOnePiece(dynargs[0], dynargs[1]);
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
    /// Adds the field names that reflection exposes, then lets the base class add its own; method
    /// names are not listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        unchecked {
            baseArr.push("root");
            baseArr.push("BagEquip");
            baseArr.push("TattooShop");
            baseArr.push("expPool");
            baseArr.push("isInit");
            baseArr.push("curUpgradeTattooId");
            baseArr.push("UpgradeStatus");
            baseArr.push("first");
            baseArr.push("Show");
            baseArr.push("IsActivating");
            baseArr.push("LineUpHeros");
            baseArr.push("selectedIndex");
            baseArr.push("TurnStatus");
            baseArr.push("TurnArray");
            baseArr.push("TurnLength");
            baseArr.push("AttrArr");
            baseArr.push("SelectTattooAct");
            baseArr.push("SelectTattooIn");
            baseArr.push("ActivateTattoo");
            baseArr.push("CurTattoo");
            baseArr.push("Tips");
            baseArr.push("PackInit");
            baseArr.push("EquipInit");
            baseArr.push("Release");
            baseArr.push("Rank");
            base.__hx_getFields(baseArr);
        }
    }


}
