/// <summary>
/// Manages the player's inventory as one shared instance. m_good_list holds item objects built from
/// server records, and most methods read, patch, sort or turn that list into dynamic maps that go
/// to the bag view through bag.bagInitOut, bagOperatOut, BagSellOut and BagCombineOut. User actions
/// (wear, take off, use, sell, combine, refresh) go out as HxMessage requests with JSON text built
/// by string concatenation. The D_ handlers read the reply's code and content, merge returned items
/// through updateBagList, and schedule follow-up steps on HxTimer. Those steps come back through
/// TimePiece, which walks the RegisteArr queue one mark per tick using the mk cursor, or through
/// TimeOnePiece for a single mark and parameter. The hash switches at the end expose the fields and
/// methods to haxe.lang.Runtime's dynamic field access and invocation.
/// </summary>
public class HxBagControl : global::haxe.lang.HxObject
{
	/// <summary>
	/// Static initializer: assigns the shared ZiZhiProtectID string once, before any instance or
	/// static member of the type is first used.
	/// </summary>
	static HxBagControl()
	{
		global::HxBagControl.ZiZhiProtectID = "it:zizhibaohufu";
	}
	
	
	/// <summary>
	/// Bypasses __hx_ctor, so every field keeps its CLR default: ints 0, bools false, references
	/// null. The mark numbers are all 0 and fightTemp is 0 rather than the -1 sentinel, so a caller
	/// on this path must fill fields before relying on TimePiece or fightChangeEffect.
	/// __hx_createEmpty uses this path.
	/// </summary>
	public HxBagControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs __hx_ctor for the scalar defaults only; m_good_list, RegisteArr, AttrArr and indexArr
	/// stay null until init() is called.
	/// </summary>
	public HxBagControl()
	{
		global::HxBagControl.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Gives each mark field its number (OpenPanelGuild 17 down to HeroInit 0) and sets the working
	/// defaults. The marks are distinct from each other. Init and Update (0 and 1) form a separate
	/// pair that tags the repeating timer, and they are never compared with marks, so the overlap
	/// with HeroInit and EquipInit does not clash.
	/// </summary>
	public static   void __hx_ctor(global::HxBagControl __temp_me30)
	{
		__temp_me30.OpenPanelGuild = 17;
		__temp_me30.RfrPower = 16;
		__temp_me30.Tips = 15;
		__temp_me30.UpdateBagList = 14;
		__temp_me30.LoadGood = 13;
		__temp_me30.DrugBuff = 12;
		__temp_me30.UseSucce = 11;
		__temp_me30.CombineSucce = 10;
		__temp_me30.Empty = 9;
		__temp_me30.Rank = 8;
		__temp_me30.TakeOffSucce = 7;
		__temp_me30.WearSucce = 6;
		__temp_me30.Release = 5;
		__temp_me30.StatusInfo = 4;
		__temp_me30.BagSh = 3;
		__temp_me30.BagInit = 2;
		__temp_me30.EquipInit = 1;
		__temp_me30.HeroInit = 0;
		// Queue cursor starts at the head of RegisteArr.
		__temp_me30.mk = 0;
		// Repeat interval passed as the second element to both HxTimer.RegisterByMilis and
		// HxTimer.ReleaseByMilis, so the release call receives the same triple as the
		// registration.
		__temp_me30.TimeInit = ( ( double ) (64) );
		__temp_me30.Update = 1;
		__temp_me30.Init = 0;
		// -1 means no fight-power snapshot is pending. DoCenterDrag and DoRightDrag overwrite it
		// before a request, and fightChangeEffect consumes it and resets it to -1.
		__temp_me30.fightTemp = -1;
		__temp_me30.bagGoodSample = false;
		__temp_me30.SellArrLength = 0;
		__temp_me30.SellStatus = false;
		// Matches no category name, so the first getBagsSample call with any Mark ("All", "Equip",
		// ...) is not skipped by its same-mark cache check.
		__temp_me30.MarkSave = "-";
		__temp_me30.m_isInit = false;
		__temp_me30.bagCellIndex = 0;
		// Hero selection is 1-based: every reader indexes LineUpHeros[selectedIndex - 1], so 1 is
		// the first lineup hero.
		__temp_me30.selectedIndex = 1;
		// No view is attached yet; bag must be assigned (directly or through __hx_setField) before
		// any handler calls bag.* methods.
		__temp_me30.bag = default(global::HxBag);
		__temp_me30.canEuipType = false;
		__temp_me30.oldEuipType = 0;
		__temp_me30.newEuipType = 0;
		__temp_me30.oldEuipLv = 0;
		__temp_me30.newEuipLv = 0;
		__temp_me30.heroEquip = default(global::Array<object>);
		__temp_me30.protoDa = default(object);
	}
	
	
	/// <summary>
	/// Lazily creates the single shared instance on first call, with no locking. It calls only the
	/// normal constructor, not init(), so code that reads m_good_list through this accessor needs
	/// init() to have run once.
	/// </summary>
	public static   global::HxBagControl @instance()
	{
		if (( global::HxBagControl.m_instance == null ))
		{
			global::HxBagControl.m_instance = new global::HxBagControl();
		}
		
		return global::HxBagControl.m_instance;
	}
	
	
	/// <summary>
	/// Returns a new array holding the bag items whose getGoodType equals GTYPE_EQUIP, in bag
	/// order. An empty bag or a bag with no equipment gives an empty array, and the bag list itself
	/// is not changed.
	/// </summary>
	public static   object getEquips()
	{
		var t = global::HxBagControl.@instance().m_good_list;
		var ret = new global::Array<object>(new object[]{});
		{
			int _g1 = 0;
			// The untyped Array's length is read through the runtime as a double and truncated to
			// int; the loop bound is fixed before iterating.
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(t, "length", 520590566, true)) );
			for (; ( _g1 < _g );++ _g1)
			{
				int i = _g1;
				// Runtime.eq compares the boxed type code with the constant by value, not by
				// reference.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(t[i], "getGoodType", 1587501389, default(global::Array)), global::Hx_Goods_GoodsType.GTYPE_EQUIP))
				{
					global::haxe.lang.Runtime.callField(((object) (ret) ), "push", 1247875546, new global::Array<object>(new object[]{t[i]}));
				}
				
			}
			
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Reflection factory used by the runtime to make an instance without running __hx_ctor (see
	/// the EmptyObject constructor).
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxBagControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory; the argument array is ignored and the full default constructor runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxBagControl();
	}
	
	
	/// <summary>
	/// Static string assigned once in the static initializer; shared by all instances.
	/// </summary>
	public static string ZiZhiProtectID;
	
	/// <summary>
	/// Backing field for instance(); null until the first instance() call.
	/// </summary>
	public static global::HxBagControl m_instance;
	
	/// <summary>
	/// OpenPanelGuild down to HeroInit (lines below) are the mark numbers set in __hx_ctor. They
	/// are placed in RegisteArr or passed as the third element of HxTimer.RegisterOne, and
	/// TimePiece and TimeOnePiece compare against them. Because they are public instance fields and
	/// are writable through __hx_setField, changing one changes which branch a queued mark reaches.
	/// </summary>
	public  int OpenPanelGuild;
	
	public  int RfrPower;
	
	public  int Tips;
	
	public  int UpdateBagList;
	
	public  int LoadGood;
	
	public  int DrugBuff;
	
	public  int UseSucce;
	
	public  int CombineSucce;
	
	public  int Empty;
	
	public  int Rank;
	
	public  int TakeOffSucce;
	
	public  int WearSucce;
	
	public  int Release;
	
	public  int StatusInfo;
	
	public  int BagSh;
	
	public  int BagInit;
	
	public  int EquipInit;
	
	public  int HeroInit;
	
	/// <summary>
	/// Read position in RegisteArr. TimePiece post-increments it on every Init tick, including
	/// ticks that hit an Empty mark. Only the Release branch in TimePiece resets it to 0.
	/// </summary>
	public  int mk;
	
	/// <summary>
	/// Ordered list of marks that TimePiece executes one per tick. init() sets it empty. ShowBag,
	/// D_WEAR_EQUIP and D_UN_WEAR_EQU replace it wholesale before starting the repeating timer.
	/// </summary>
	public  global::Array RegisteArr;
	
	/// <summary>
	/// Tick interval for the repeating timer; see __hx_ctor.
	/// </summary>
	public  double TimeInit;
	
	/// <summary>
	/// Companion tag to Init with value 1; TimePiece acts only when its argument equals Init, so
	/// ticks tagged with this value do nothing there.
	/// </summary>
	public  int Update;
	
	/// <summary>
	/// Tag passed as the third element of RegisterByMilis and ReleaseByMilis; TimePiece ignores any
	/// call whose argument is not equal to it.
	/// </summary>
	public  int Init;
	
	/// <summary>
	/// Fight power of the selected hero taken just before a wear or take-off request, or -1 when
	/// none is pending.
	/// </summary>
	public  int fightTemp;
	
	/// <summary>
	/// Set to true only for the duration of the bag.bagOperatOut(1, ...) calls in DoRight_click and
	/// StrengtenRefreshBag, then cleared again.
	/// </summary>
	public  bool bagGoodSample;
	
	/// <summary>
	/// The item object last sent by SendCodeWEAR_EQUIP; D_WEAR_EQUIP compares its id with the
	/// reply's equip id to decide whether to reuse it.
	/// </summary>
	public  object wearingEquip;
	
	/// <summary>
	/// Item ids gathered by sendCodeSell from the cells flagged in SellArray and serialised into
	/// the sell request.
	/// </summary>
	public  global::Array Sellarr;
	
	/// <summary>
	/// Maps a position in the hero equipment view to a slot index in the hero's equipList. init()
	/// sets {6,1,3,2,5,4}, the inverse of indexArr2 in getEquipsSample: slot 6 is shown at position
	/// 0, so position 0 maps back to slot 6.
	/// </summary>
	public  global::Array<int> indexArr;
	
	/// <summary>
	/// Number of cells currently flagged for sale, adjusted by +1 or -1 on each toggle in
	/// DoRight_click and reported to the sell view as SellNum.
	/// </summary>
	public  int SellArrLength;
	
	/// <summary>
	/// One sell flag per m_good_list index. getBagsSample rebuilds it as all false whenever sell
	/// mode is off, DoRight_click toggles entries, and sendCodeSell reads and then clears it.
	/// </summary>
	public  global::Array<bool> SellArray;
	
	/// <summary>
	/// True while the bag is in multi-select sell mode. It changes DoRight_click from opening the
	/// item popup to toggling SellArray, and it stops getBagsSample from resetting the flags.
	/// </summary>
	public  bool SellStatus;
	
	/// <summary>
	/// Current bag category ("All", "Equip", "Gem", ...). It is also the cache key of
	/// getBagsSample: an unforced call with the same mark returns null instead of rebuilding.
	/// </summary>
	public  string MarkSave;
	
	/// <summary>
	/// Cache of hero attribute objects keyed by hmodel.prototypeId. getEquipsSample fills it, and
	/// the wear, take-off and RefreshEquip paths set an entry to null to force recomputation.
	/// </summary>
	public  object AttrArr;
	
	/// <summary>
	/// The content array of the last D_GET_HERO_EQU reply (one entry per hero with heroId and
	/// equList), kept so DataReady can apply it once the item data has loaded.
	/// </summary>
	public  global::Array equipListArr;
	
	/// <summary>
	/// Set to true once D_get_all_goods or D_GET_HERO_EQU has issued its data-load requests; init()
	/// sets it false.
	/// </summary>
	public  bool m_isInit;
	
	/// <summary>
	/// The bag contents as item objects. Its indices are the cell indices the view sends back as
	/// Index, so any reorder (Rank sort, updateBagList sort) changes which item an old index refers
	/// to.
	/// </summary>
	public  global::Array m_good_list;
	
	/// <summary>
	/// Index of the last right-clicked bag cell. StrengtenRefreshBag reopens the popup for this
	/// same index.
	/// </summary>
	public  int bagCellIndex;
	
	/// <summary>
	/// 1-based lineup hero index kept by this class, separate from the static
	/// HxPeopleProperty.selectedIndex; the drag handlers set both to the same value.
	/// </summary>
	public  int selectedIndex;
	
	/// <summary>
	/// Snapshot of HeroManager's lineup, re-fetched by most handlers before they index it, so it
	/// can lag behind the roster between calls.
	/// </summary>
	public  global::Array LineUpHeros;
	
	/// <summary>
	/// The bag view that receives every output call; it must be set before any handler runs.
	/// </summary>
	public  global::HxBag bag;
	
	public  object root;
	
	/// <summary>
	/// canEuipType, oldEuipType, newEuipType, oldEuipLv and newEuipLv are scratch state for the
	/// upgrade hint in D_CodeCombine. canEuipType can stay true from one returned item to the next
	/// until a hint fires and clears it.
	/// </summary>
	public  bool canEuipType;
	
	public  int oldEuipType;
	
	public  int newEuipType;
	
	public  int oldEuipLv;
	
	public  int newEuipLv;
	
	/// <summary>
	/// Role hero fetched in D_CodeCombine's upgrade check; its EquipList is copied into heroEquip.
	/// </summary>
	public  global::Hx_Hero_Hero hero;
	
	public  global::Array heroEquip;
	
	/// <summary>
	/// Equipment prototype data from D_CodeCombine, reused first for the new item and then for the
	/// item already in that slot.
	/// </summary>
	public  object protoDa;
	/// <summary>
	/// Repeating-timer callback that runs one queued step per tick. It acts only when tp equals
	/// Init. Each tick reads RegisteArr[mk], advances mk and runs the matching branch; once mk
	/// reaches the queue length, ticks return at once. Example: after ShowBag the queue [Rank,
	/// StatusInfo, BagSh, OpenPanelGuild, Release] takes five ticks: sort, status line, bagOut(3),
	/// an empty step, then release of the timer and loading, with mk back at 0.
	/// </summary>
	public virtual   void TimePiece(object tp)
	{
		object __temp_stmt35 = default(object);
		{
			object _g = tp;
			__temp_stmt35 = _g;
		}
		
		// Runtime.eq compares by value, so a boxed 0 from the timer matches Init's 0.
		if (global::haxe.lang.Runtime.eq(__temp_stmt35, ((object) (this.@Init) )))
		{
			// Queue exhausted (or empty after init): nothing to do on this tick.
			if (( global::haxe.lang.Runtime.compare(((object) (this.mk) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(this.RegisteArr, "length", 520590566, true)) )) )) >= 0 ))
			{
				return;
			}
			
			object __temp_stmt38 = default(object);
			{
				global::Array _g1 = this.RegisteArr;
				// Post-increment: the current slot is read and the cursor moves forward before the
				// branch runs, so a branch that fails still lets the next tick continue with the
				// next mark.
				int _g11 = this.mk++;
				__temp_stmt38 = _g1[_g11];
			}
			
			// Empty is a spacer that uses up one tick, pushing the later marks one interval
			// further out.
			if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@Empty) )))
			{
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@Rank) )))
				{
					// Sorts the bag in place by proto.itemIndex, then strenthLevel, both numeric
					// descending. Afterwards bagCellIndex and SellArray positions refer to the new
					// order.
					global::HxArraySort.sortArrayByKeys(this.m_good_list, new global::Array<object>(new object[]{"proto.itemIndex", "strenthLevel"}), new global::Array<int>(new int[]{((global::HxArraySort.@NUMERIC | global::HxArraySort.@DESC) ), ((global::HxArraySort.@NUMERIC | global::HxArraySort.@DESC) )}));
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@HeroInit) )))
				{
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@EquipInit) )))
				{
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@BagInit) )))
				{
					// Forces a rebuild of the current category (Force true bypasses the MarkSave
					// cache) and hands it to the view.
					this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) )));
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@BagSh) )))
				{
					this.bag.bagOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(3, true)) ), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@StatusInfo) )))
				{
					// Pushes the "count/capacity", currency and fight-power line (see
					// StatusInfoOut).
					this.StatusInfoOut();
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@WearSucce) )))
				{
					// Wear-success notice, reached after the leading Empty and EquipInit ticks of
					// the queue set in D_WEAR_EQUIP.
					global::HxMessageManager.Notice(global::HxTEXT.OneString(697), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@TakeOffSucce) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(695), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@OpenPanelGuild) )))
				{
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt38, ((object) (this.@Release) )))
				{
					// End of the queue: rewinds the cursor so the next queue starts at its head,
					// stops the repeating timer with the same triple it was registered with, and
					// drops the bag loading state.
					this.mk = 0;
					global::HxTimer.ReleaseByMilis(new global::Array<object>(new object[]{this, this.TimeInit, this.Init}));
					global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// One-shot timer callback for marks scheduled with HxTimer.RegisterOne as {this, delay, mark,
	/// param}. It covers a different set from TimePiece: Rank, BagSh, WearSucce and TakeOffSucce
	/// have no branch here, and unmatched marks do nothing. For example, D_CodeSell registers
	/// {this, 128, Tips, 705}, and the Tips branch below uses param as the text id.
	/// </summary>
	public virtual   void TimeOnePiece(object mark, object param)
	{
		object __temp_stmt36 = default(object);
		{
			object _g = mark;
			__temp_stmt36 = _g;
		}
		
		// EquipInit is accepted but does nothing.
		if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@EquipInit) )))
		{
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@BagInit) )))
		{
			// Same forced category refresh as TimePiece's BagInit branch.
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) )));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@StatusInfo) )))
		{
			this.StatusInfoOut();
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@CombineSucce) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(698), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@UseSucce) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(694), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@DrugBuff) )))
		{
			// DrugBuff hands the reply's colls value, scheduled by D_UseDrug, to the main menu.
			global::HxMainMenu.@instance().addDrugBuff(param);
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@LoadGood) )))
		{
			// param must be an Array of item records; the cast throws for any other type. The ids
			// are taken from each record's sampleId.
			this.LoadGoodSample(( (global::Array) (param) ), "sampleId");
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@UpdateBagList) )))
		{
			// Merges the records in param into the bag; a null param is ignored by updateBagList.
			this.updateBagList(( (global::Array) (param) ));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@Release) )))
		{
			// Unlike TimePiece's Release, this releases only the loading state; mk and the
			// repeating timer are left as they are.
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@RfrPower) )))
		{
			// Scheduled about 1000 units after wear and take-off so the user's info (fight power
			// included) is refreshed after the hero changes are applied.
			global::HxSystemConfigure.@instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt36, ((object) (this.@Tips) )))
		{
			// param is converted to an int text id, e.g. 705 from D_CodeSell.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (global::haxe.lang.Runtime.toInt(param)) )), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Handles the multi-sell reply. It releases loading and closes the sell view before looking at
	/// the result, so both end on success and failure. On code 0 it refreshes the purse, merges the
	/// changed items, reloads the gem panel when the reply says gem is true, then schedules a bag
	/// rebuild at 64 and notice 705 at 128. Code -1 shows nothing; any other non-zero code shows
	/// notice 706.
	/// </summary>
	public virtual   void D_CodeSell(object _v)
	{
		global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		this.bag.BagSellOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// content.purse is passed straight to the role's purse refresh.
			global::HxRoleUser.@instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			// content.items holds the changed records; counts are deltas, so sold items drop to 0
			// or below and are removed (see updateBagList).
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
			// Tests that the field exists before reading it as a bool, so a reply without gem
			// skips the panel reload instead of unboxing a missing value.
			if ((( global::Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gem") ) && ( ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gem", 5144719, true)) ) )))
			{
				global::HxGemPanel.@instance().MainLoad();
			}
			
			// The delays put the list refresh (64) before the text notice (128).
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.@BagInit, default(object)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.@Tips, 705}));
		}
		else if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) ((- 1)) ))) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(706), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Handles the combine reply. It closes the combine and operate views first. On code 0 it loads
	/// item data for the returned userItemVo records, merges them, refreshes the purse and
	/// schedules a bag rebuild and the success notice. Codes -1, -3, -4, -8 and -11 each show their
	/// own notice, and other failure codes are silent. On success a second pass may flash the
	/// property button. A Release at 150 is scheduled on every path, which ends the loading state.
	/// </summary>
	public virtual   void D_CodeCombine(object _v)
	{
		this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		object __temp_stmt32 = default(object);
		{
			object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			__temp_stmt32 = _g;
		}
		
		// The code is read once into a temporary and compared against each known value in turn.
		if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) (0) )))
		{
			// Item data for the new records is requested by sampleId before the merge, so
			// createGoods can find it through getItemSO.
			this.LoadGoodSample(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userItemVo", 2005863383, true)) ), "sampleId");
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userItemVo", 2005863383, true)) ));
			global::HxRoleUser.@instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.@BagInit, default(object)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.@CombineSucce, default(object)}));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) ((- 1)) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(699), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) ((- 3)) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(701), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) ((- 4)) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(702), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) ((- 8)) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(703), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(__temp_stmt32, ((object) ((- 11)) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(704), default(object));
		}
		
		// Success only: checks whether a returned equipment item outranks what the role hero wears
		// in the same slot and should prompt the player.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::Array _g1 = ( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userItemVo", 2005863383, true)) );
			int _g11 = 0;
			int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(_g1, "length", 520590566, true)) );
			while (( _g11 < _g2 ))
			{
				int i = _g11++;
				object equx = _g1[i];
				// The item qualifies on level when it has a level and the level is at or below the
				// player's. The flag is not reset per item, so a qualifying earlier record still
				// counts when a later record reaches the slot comparison.
				if (( ( global::haxe.lang.Runtime.getField(equx, "level", 1919096196, true) != default(object) ) && ( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(equx, "level", 1919096196, true)) ), ((object) (global::HxRoleUser.@instance().getLevel()) )) <= 0 ) ))
				{
					this.canEuipType = true;
				}
				
				// Only records with a positive equipTypeCode are equipment; the others are skipped
				// here.
				if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(equx, "equipTypeCode", 545421271, true)) ), ((object) (0) )) > 0 ))
				{
					this.protoDa = global::HxDataManager.@instance().getEquProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(equx, "sampleId", 1287814821, true)));
					// maxLevel of the new item's prototype, compared below with the worn item's
					// maxLevel.
					this.newEuipLv = ( ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "maxLevel", 478177344, true)) ));
					// The slot number comes from the prototype, not from the returned record.
					this.newEuipType = ( ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "equipTypeCode", 545421271, true)) ));
					this.hero = global::Hx_Hero_HeroManager.@instance().getRoleHero();
					this.heroEquip = this.hero.EquipList();
					// heroEquip is indexed by slot number, so newEuipType picks the matching slot.
					// A null protoId means the slot is empty.
					if (( global::haxe.lang.Runtime.getField(this.heroEquip[this.newEuipType], "protoId", 2089727203, true) != default(object) ))
					{
						this.protoDa = global::HxDataManager.@instance().getEquProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroEquip[this.newEuipType], "protoId", 2089727203, true)));
						this.oldEuipLv = ( ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "maxLevel", 478177344, true)) ));
						// Example: new maxLevel 60 and worn maxLevel 50 with the level check
						// passed gives a hint; new 50 against worn 60 gives none.
						if (( ( this.newEuipLv > this.oldEuipLv ) && this.canEuipType ))
						{
							global::HxPeopleProperty.@instance().TypeMain = true;
							// TypeArr is 0-based while slot numbers start at 1, so slot 3 sets
							// TypeArr[2].
							global::HxPeopleProperty.@instance().TypeArr[( this.newEuipType - 1 )] = true;
							global::HxMainMenu.@instance().MenuButtonFlash(global::HxWinIds.@WIN_PeopleProperty, true);
							// Clearing the flag stops one qualifying item from triggering hints
							// for several later items.
							this.canEuipType = false;
						}
						
					}
					else if (this.canEuipType)
					{
						global::HxPeopleProperty.@instance().TypeMain = true;
						global::HxPeopleProperty.@instance().TypeArr[( this.newEuipType - 1 )] = true;
						global::HxMainMenu.@instance().MenuButtonFlash(global::HxWinIds.@WIN_PeopleProperty, true);
						this.canEuipType = false;
					}
					
				}
				
			}
			
		}
		
		// Scheduled on success and failure alike, so loading is released 150 after the reply
		// whatever the code.
		global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 150, this.@Release, default(object)}));
	}
	
	
	/// <summary>
	/// Handles the single-wear reply to SendCodeWEAR_EQUIP. It closes the operate view and releases
	/// loading first. On code 0 it merges the changed bag items and applies the equip change to the
	/// hero named in the reply. It then queues the timed steps that end with the success notice,
	/// refreshes power and the property view, and shows the fight-power difference. On failure it
	/// shows notice 700 in the bag and as a popup, after re-sending the current category.
	/// </summary>
	public virtual   void D_WEAR_EQUIP(object _v)
	{
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
			// Starts from the hero at selectedIndex, which DoRightDrag set before sending.
			global::Hx_Hero_Hero loadHero = ( (global::Hx_Hero_Hero) (this.LineUpHeros[( this.selectedIndex - 1 )]) );
			// Clears the cached attributes of that selected hero so getEquipsSample recomputes
			// them next time.
			global::Reflect.setField(this.AttrArr, loadHero.hmodel.@prototypeId, default(object));
			if (global::haxe.lang.Runtime.eq(loadHero.@id, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true)))
			{
			}
			else
			{
				// When the reply names a different hero, that hero receives the equipment change
				// instead.
				loadHero = global::Hx_Hero_HeroManager.@instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true)));
			}
			
			// If the reply's equip id equals the item that was sent, the local object is reused
			// instead of rebuilding the hero's list from the reply.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.wearingEquip, "id", 23515, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true), "id", 23515, true)))
			{
				// Amount is set to 0 on the worn object before it is attached to the hero.
				global::haxe.lang.Runtime.callField(this.wearingEquip, "setAmount", 883590938, new global::Array<object>(new object[]{0}));
				loadHero.hmodel.AddEquip(( (global::Hx_Equip) (this.wearingEquip) ));
			}
			else
			{
				// Otherwise the reply's equip value is passed as the hero's full equipment list.
				loadHero.hmodel.updateAllEqu(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true)) ));
			}
			
			// Five ticks: two spacers, EquipInit (no action), the wear-success notice, then
			// Release, which stops this timer and releases loading.
			this.RegisteArr = new global::Array<object>(new object[]{this.@Empty, this.@Empty, this.@EquipInit, this.@WearSucce, this.@Release});
			global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{this, this.TimeInit, this.Init}));
			// Delayed user-info refresh; see TimeOnePiece's RfrPower branch.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.@RfrPower, default(object)}));
			global::HxPeopleProperty.@instance().refreshPeopleProperty(default(global::haxe.lang.Null<int>));
			// Must run after the hero's equipment is updated, so the new power includes the worn
			// item.
			this.fightChangeEffect();
		}
		else
		{
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(8, true)) ), global::HxTEXT.OneString(700));
			// With Force true getBagsSample does not take its early null return, so the category
			// is rebuilt here.
			object result = this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) ));
			if (( result != default(object) ))
			{
				this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), result);
			}
			
			global::HxMessageManager.Notice(global::HxTEXT.OneString(700), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Invalidates the selected hero's cached attributes and, when power is true, schedules a
	/// user-info refresh 1000 later. A missing (null) flag counts as false.
	/// </summary>
	public virtual   void RefreshEquip(global::haxe.lang.Null<bool> __temp_power26)
	{
		// Unwraps the optional flag: no value means false.
		bool power = ( ( ! (__temp_power26.hasValue) ) ? (false) : (((bool) (__temp_power26.value) )) );
		if (power)
		{
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.@RfrPower, default(object)}));
		}
		
		// Setting the cache entry to null makes getEquipsSample's hasField-and-non-null test fail,
		// so the attributes are recomputed.
		global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), default(object));
	}
	
	
	/// <summary>
	/// Applies a list of item records to the bag: loads their item data by sampleId, merges counts
	/// into m_good_list, then pushes a forced rebuild of the current category to the view.
	/// </summary>
	public virtual   void RefreshBag(global::Array itemArr)
	{
		this.LoadGoodSample(itemArr, "sampleId");
		this.updateBagList(itemArr);
		this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) )));
	}
	
	
	/// <summary>
	/// Handles the one-key wear reply. Unlike D_WEAR_EQUIP it re-fetches the lineup, picks the hero
	/// by the static HxPeopleProperty.selectedIndex, always replaces that hero's equipment with the
	/// reply's equip list, and shows the success notice at once instead of through the tick queue.
	/// Failure shows text 980.
	/// </summary>
	public virtual   void D_WEAR_EQU_ONEKEY(object _v)
	{
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
			this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			// The static selection index is 1-based as well, hence the -1.
			object loadHero = this.LineUpHeros[( global::HxPeopleProperty.@selectedIndex - 1 )];
			// Drops the cached attributes of the selected hero.
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(loadHero, "hmodel", 561359425, true), "prototypeId", 1124458013, true)), default(object));
			// If the selected hero is the one in the reply, its model is updated through a dynamic
			// call; otherwise the reply's hero is looked up by id and updated.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(loadHero, "id", 23515, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true)))
			{
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(loadHero, "hmodel", 561359425, true), "updateAllEqu", 1061164753, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true)}));
			}
			else
			{
				global::Hx_Hero_HeroManager.@instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true))).hmodel.updateAllEqu(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true)) ));
			}
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.@RfrPower, default(object)}));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(697), default(object));
			global::HxPeopleProperty.@instance().refreshPeopleProperty(default(global::haxe.lang.Null<int>));
			// Reports the fight-power change against the snapshot taken before the request, if one
			// was taken.
			this.fightChangeEffect();
		}
		else
		{
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(8, true)) ), global::HxTEXT.OneString(980));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(980), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Handles the take-off reply. On code 0 it merges the returned items, removes the taken-off
	/// item from the hero in the reply, and starts a seven-tick queue that rebuilds the bag and
	/// shows the take-off notice before releasing. It also refreshes power and the property view.
	/// Failure shows text 696 in the bag and as a popup.
	/// </summary>
	public virtual   void D_UN_WEAR_EQU(object _v)
	{
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// The returned items include the item now back in the bag.
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
			this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			object loadHero = this.LineUpHeros[( this.selectedIndex - 1 )];
			// Clears the selected hero's attribute cache before its equipment changes.
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(loadHero, "hmodel", 561359425, true), "prototypeId", 1124458013, true)), default(object));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(loadHero, "id", 23515, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true)))
			{
				// The id of the first returned item is taken as the item to remove, so the reply's
				// items must be non-empty with that item first.
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(loadHero, "hmodel", 561359425, true), "removeEquip", 1891021772, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "id", 23515, true)}));
			}
			else
			{
				global::Hx_Hero_HeroManager.@instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true))).hmodel.removeEquip(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "id", 23515, true)));
			}
			
			// Three spacers delay the bag rebuild (BagInit) so it follows the equipment change,
			// then the take-off notice and Release.
			this.RegisteArr = new global::Array<object>(new object[]{this.@Empty, this.@Empty, this.@Empty, this.@EquipInit, this.@BagInit, this.@TakeOffSucce, this.@Release});
			global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{this, this.TimeInit, this.Init}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.@RfrPower, default(object)}));
			global::HxPeopleProperty.@instance().refreshPeopleProperty(default(global::haxe.lang.Null<int>));
			this.fightChangeEffect();
		}
		else
		{
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(8, true)) ), global::HxTEXT.OneString(696));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(696), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Reports the fight-power change of the selected hero once per snapshot. When fightTemp holds
	/// a snapshot, the difference between the hero's current power and the snapshot goes to the bag
	/// view (code 12) and the snapshot is cleared. Example: snapshot 1200 and current 1350 report
	/// 150, and a second call reports nothing until a new snapshot is taken.
	/// </summary>
	public virtual   void fightChangeEffect()
	{
		if (( this.fightTemp != - 1 ))
		{
			int newFight = ( ((int) (global::HxRoleUser.@instance().getSingleFightPower(( global::HxPeopleProperty.@selectedIndex - 1 ), default(global::haxe.lang.Null<bool>))) ) - this.fightTemp );
			// Cleared before the output call, so the difference is reported only once even if the
			// view calls back into this class.
			this.fightTemp = - 1;
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(12, true)) ), ((object) (newFight) ));
		}
		
	}
	
	
	/// <summary>
	/// Handles the drug-use reply. The operate and combine views are closed first. On code 0 the
	/// single returned item record is merged, and four one-shot steps follow: bag rebuild at 48,
	/// success notice at 96, buff display at 128 (carrying content.colls) and loading release at
	/// 150. On failure loading is released at once and the code is mapped to a notice.
	/// </summary>
	public virtual   void D_UseDrug(object _v)
	{
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// content.item is a single record, wrapped in a one-element array for updateBagList.
			this.updateBagList(new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)}));
			this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 48, this.@BagInit, default(object)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 96, this.@UseSucce, default(object)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.@DrugBuff, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 150, this.@Release, default(object)}));
		}
		else
		{
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
			// Failure code handed to showDrugErr as an int.
			this.showDrugErr(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Maps a drug-use failure code to a notice: -1, -2, -4, -5 and -255 each show a text. Code -3
	/// and any unlisted code show nothing.
	/// </summary>
	public virtual   void showDrugErr(int param)
	{
		switch (param)
		{
			case - 1:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(690), default(object));
				break;
			}
			
			
			case - 2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(691), default(object));
				break;
			}
			
			
			case - 3:
			{
				break;
			}
			
			
			case - 4:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(688), default(object));
				break;
			}
			
			
			case - 5:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(692), default(object));
				break;
			}
			
			
			case - 255:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(693), default(object));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the item-use reply. On code 0 it shows one notice per returned record: 685 when its
	/// count is 0, 686 otherwise. It may re-request prop data, loads item data keyed both by
	/// sampleId and by descSimpleId, merges the records and applies the reward result, then
	/// schedules a bag rebuild at 64 and a release at 128. On failure it releases loading and shows
	/// 687 for -1, 688 for -2, and 689 for anything else.
	/// </summary>
	public virtual   void D_UseGood(object _v)
	{
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::Array vos = ( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) );
			// With zero returned records no notice is shown.
			if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(vos, "length", 520590566, true)) )) ), ((object) (0) )) > 0 ))
			{
				int i = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(vos, "length", 520590566, true)) );
				while (( i < _g ))
				{
					int j = i++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vos[j], "count", 1248019663, true), ((object) (0) )))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(685), default(object));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(686), default(object));
					}
					
				}
				
			}
			
			// The reply's content must carry trusteeship as a boolean, because the value is
			// unboxed directly.
			if (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "trusteeship", 1300292532, true)) ))
			{
				global::HxMainMenu.@instance().SendCodePropsInit();
			}
			
			// Item data is loaded for each record's sampleId, then again for its descSimpleId; a
			// record without descSimpleId contributes an entry whose id is null.
			this.LoadGoodSample(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ), "sampleId");
			this.LoadGoodSample(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ), "descSimpleId");
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
			global::HxRewardsResult rr = new global::HxRewardsResult();
			// The reply's result is handed to a new HxRewardsResult, and Deal is called with no
			// argument.
			rr.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true));
			rr.Deal(default(global::haxe.lang.Null<int>));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.@BagInit, default(object)}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.@Release, default(object)}));
		}
		else
		{
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
			object __temp_stmt34 = default(object);
			{
				object _g1 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				__temp_stmt34 = _g1;
			}
			
			if (global::haxe.lang.Runtime.eq(__temp_stmt34, ((object) ((- 1)) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(687), default(object));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_stmt34, ((object) ((- 2)) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(688), default(object));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_stmt34, ((object) ((- 3)) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(689), default(object));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(689), default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends a take-off request for _v.EquipId on hero _v.HeroId, but only while the bag has room.
	/// With 40 items and a capacity of 40 it shows notice 684 and sends nothing. Otherwise it
	/// registers the bag loading state (released by D_UN_WEAR_EQU) and sends the ids as quoted JSON
	/// strings.
	/// </summary>
	public virtual   void SendCodeUN_WEAR_EQUIP(object _v)
	{
		if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) )) ), ((object) (this.capacity()) )) >= 0 ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(684), default(object));
			return;
		}
		
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_UN_WEAR_EQU;
		// Values are inserted between quotes exactly as Std.string renders them, with no escaping.
		msg.@serverData = ( ( ( ( ( "{ \"heroid\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "HeroId", 1020878485, true))) + "\",\"equipid\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EquipId", 121326219, true))) + "\"}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends a drug-use request with sampleId taken from _v.Id and count from _v.Nums, both as
	/// quoted strings. Loading is registered here and released by D_UseDrug.
	/// </summary>
	public virtual   void SendCodeUseDrug(object _v)
	{
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_DRUG_USE_COMMAND;
		msg.@serverData = ( ( ( ( ( "{ \"sampleId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))) + "\",\"count\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true))) + "\"}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends a general item-use request with the bag item id (_v.Id) and count (_v.Nums). Unlike
	/// the other senders it registers loading with no flag value.
	/// </summary>
	public virtual   void SendCodeUseGood(object _v)
	{
		global::HxLoading.Register(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_USE_GOODS;
		msg.@serverData = ( ( ( ( ( "{ \"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))) + "\",\"count\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true))) + "\"}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Picks the request by the type of the bag item at _v.Index: drugs go through SendCodeUseDrug,
	/// anything else through SendCodeUseGood. The same _v is forwarded, so it must also carry Id
	/// and Nums.
	/// </summary>
	public virtual   void Use(object _v)
	{
		int index = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) ) );
		object good = this.m_good_list[index];
		if (global::Hx_Goods_GoodsType.IsDrug(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) )))
		{
			this.SendCodeUseDrug(_v);
		}
		else
		{
			this.SendCodeUseGood(_v);
		}
		
	}
	
	
	/// <summary>
	/// Sends a wear request for _v.Equip on hero _v.HeroId. The item object is kept in wearingEquip
	/// before sending, so D_WEAR_EQUIP can match it against the reply.
	/// </summary>
	public virtual   void SendCodeWEAR_EQUIP(object _v)
	{
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		this.wearingEquip = global::haxe.lang.Runtime.getField(_v, "Equip", 95438480, true);
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_WEAR_EQUIP;
		msg.@serverData = ( ( ( ( ( "{ \"heroid\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "HeroId", 1020878485, true))) + "\",\"equipid\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "Equip", 95438480, true), "id", 23515, true))) + "\"}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends one sell request for every flagged cell. It collects the ids of m_good_list items
	/// whose SellArray entry is true, then clears the flags and leaves sell mode before sending.
	/// Example: flags [false, true, true] send the ids of items 1 and 2. With no flags set, the
	/// sell view is closed, notice 467 is shown and nothing is sent.
	/// </summary>
	public virtual   void sendCodeSell()
	{
		this.Sellarr = new global::Array<object>(new object[]{});
		int _g1 = 0;
		int _g = this.SellArray.length;
		while (( _g1 < _g ))
		{
			int i = _g1++;
			// SellArray must line up with m_good_list; getBagsSample builds it with one entry per
			// bag item.
			if (( (this.SellArray)[i] ))
			{
				global::haxe.lang.Runtime.callField(( (global::Array) (this.Sellarr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.m_good_list[i], "id", 23515, true)}));
			}
			
		}
		
		this.SellArray = new global::Array<bool>(new bool[]{});
		this.SellStatus = false;
		if (( ((int) (global::haxe.lang.Runtime.getField_f(this.Sellarr, "length", 520590566, true)) ) == 0 ))
		{
			this.bag.BagSellOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(467), default(object));
			return;
		}
		
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_SELL_GOOD;
		// ids is rendered as a JSON array by HxMessage.getArrayStr.
		msg.@serverData = ( ( ( "{ \"ids\":" + global::HxMessage.getArrayStr(this.Sellarr)) + "}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends a single-item sell request. The id is quoted, while the count from _v.Nums is written
	/// as a bare number. Loading is registered here and released in D_CodeSell.
	/// </summary>
	public virtual   void sendCodeSellSingle(object _v)
	{
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_SELLSINGLE_GOODS;
		msg.@serverData = ( ( ( ( ( "{ \"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))) + "\", \"count\":" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true))) + "}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends a combine request, after two checks that each show a notice, close the operate and
	/// combine views and return: Nums equal to 0 (683), and a full bag (684). Otherwise loading is
	/// registered and the id (_v.ItemId), quoted num and goldMode false are sent.
	/// </summary>
	public virtual   void sendCodeCombine(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true), ((object) (0) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(683), default(object));
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			return;
		}
		
		// The combined result needs a free cell, so a bag at or over capacity is refused.
		if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) )) ), ((object) (this.capacity()) )) >= 0 ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(684), default(object));
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			this.bag.BagCombineOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			return;
		}
		
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_COMBINE_GOODS;
		// Std.string(false) renders the literal false, so goldMode is sent as a JSON boolean, not
		// a string.
		msg.@serverData = ( ( ( ( ( ( ( "{ \"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "ItemId", 1033774062, true))) + "\", \"num\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true))) + "\",\"goldMode\":" ) + global::Std.@string(((object) (false) ))) + "}" ) );
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Reacts to a finished data load by its Mark. The Mark values match the ones D_GET_HERO_EQU
	/// and D_get_all_goods put in their load requests. "refreshEquip" applies the stored per-hero
	/// equipment lists and releases loading. "InitGame" merges the stored item records (Param) into
	/// the bag. Other marks do nothing.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), "refreshEquip"))
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.equipListArr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// Null entries, entries without heroId and unknown heroes (below) are skipped, so
				// one bad entry does not stop the rest.
				if (( ( this.equipListArr[i] == default(object) ) || ( global::haxe.lang.Runtime.getField(this.equipListArr[i], "heroId", 138734197, true) == default(object) ) ))
				{
					continue;
				}
				
				global::Hx_Hero_Hero loadHero = global::Hx_Hero_HeroManager.@instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.equipListArr[i], "heroId", 138734197, true)));
				if (( loadHero == default(global::Hx_Hero_Hero) ))
				{
					continue;
				}
				
				global::Hx_Hero_HeroModel hmodel = loadHero.hmodel;
				// Replaces the hero's whole equipment list with the entry's equList.
				hmodel.updateAllEqu(( (global::Array) (global::haxe.lang.Runtime.getField(this.equipListArr[i], "equList", 649709447, true)) ));
			}
			
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), "InitGame"))
		{
			// Param is the full item array from D_get_all_goods; it is merged only after the item
			// data has loaded, so createGoods can find each sampleId.
			this.updateBagList(( (global::Array) (global::haxe.lang.Runtime.getField(_v, "Param", 1350758509, true)) ));
		}
		
	}
	
	
	/// <summary>
	/// Builds the data for the single-sell dialog from the bag item at _v.Index: price, the literal
	/// "Good", the request object, index, icon point, owned amount and name. Drugs add
	/// CurrentLevel, equipment adds EquipLevel, and every item gets Sp.
	/// </summary>
	public virtual   object getSingleSellSample(object _v)
	{
		int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		object good = this.m_good_list[index];
		object ownNums = global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, default(global::Array));
		object index0 = global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true);
		object name = global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array));
		object point = global::haxe.lang.Runtime.callField(good, "getPoint", 644269018, default(global::Array));
		object unitPrice = global::haxe.lang.Runtime.callField(good, "getSellPrice", 2013371937, default(global::Array));
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{176021879, 937565914, 1033774062, 1363282674, 1505567792, 1939026099, 2142086430}), new global::Array<object>(new object[]{unitPrice, "Good", _v, index0, point, ownNums, name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		int goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) ) );
		if (global::Hx_Goods_GoodsType.IsDrug(goodsType))
		{
			// The level is the last two characters of the protoId parsed as an int: a protoId
			// ending in "12" gives 12. Non-numeric endings give no number.
			global::haxe.lang.Runtime.setField(result, "CurrentLevel", 25249451, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
		}
		
		if (( goodsType == global::Hx_Goods_GoodsType.@GTYPE_EQUIP ))
		{
			// The equipment's strengthening level is copied as is.
			global::haxe.lang.Runtime.setField(result, "EquipLevel", 1887859924, global::haxe.lang.Runtime.getField(good, "strenthLevel", 1313049430, true));
		}
		
		global::haxe.lang.Runtime.setField(result, "Sp", 18621, ((object) (global::Hx_Goods_GoodsType.IsSp(goodsType)) ));
		return result;
	}
	
	
	/// <summary>
	/// Builds the combine/use dialog data for the bag item at _v.Index. Combinable items get
	/// before-and-after data for the combined result ("Pill" if usable, "Prop" otherwise). Items
	/// that are only usable get Type "Use", or "Pill" for drugs. Any result whose Type is not "Use"
	/// also gets Sp and the ItemDes text.
	/// </summary>
	public virtual   object getCombineUseSample(object _v)
	{
		int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		object good = this.m_good_list[index];
		object ownNums = global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, default(global::Array));
		object index0 = global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true);
		object name = global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array));
		string color = global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getQuality", 330140361, default(global::Array)))) ));
		object point = global::haxe.lang.Runtime.callField(good, "getPoint", 644269018, default(global::Array));
		// Intro text with the fixed "[cfa972] " prefix; the same prefix is used for the result's
		// description below.
		string shuOuter = ( "[cfa972] " + global::Std.@string(global::haxe.lang.Runtime.callField(good, "getIntro", 502782454, default(global::Array))) );
		// Type starts as an empty string, next to the request object, index, point, color, intro
		// text, OwnNums and ItemName.
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914, 1033774062, 1363282674, 1505567792, 1813690160, 1876067910, 1939026099, 2142086430}), new global::Array<object>(new object[]{( "" ), _v, index0, point, color, shuOuter, ownNums, name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		int goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) ) );
		if (((bool) (global::haxe.lang.Runtime.callField(good, "getCanCombine", 31710341, default(global::Array))) ))
		{
			global::haxe.lang.DynamicObject indexContainer = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object indexDict = default(object);
			object value = global::haxe.lang.Runtime.getField(good, "descSampleId", 566940182, true);
			indexDict = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{value}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Requests data for the combine result's sample id before GetGoods parses it below.
			global::HxDataManager.@instance().loadGoodByIds(indexContainer, new global::Array<object>(new object[]{indexDict}), default(global::haxe.lang.Null<bool>));
			if (global::Hx_Goods_GoodsType.CanUse(goodsType))
			{
				global::Hx_Goods_Goods localGoods = ( (global::Hx_Goods_Goods) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(good, "descSampleId", 566940182, true))) );
				// NeedNums is how many of this item one combine consumes.
				global::haxe.lang.Runtime.setField(result, "NeedNums", 2136727299, global::haxe.lang.Runtime.getField(good, "descCount", 406704318, true));
				// Current and combined levels come from the last two characters of each protoId,
				// e.g. "...05" becomes 5 and "...06" becomes 6.
				global::haxe.lang.Runtime.setField(result, "CurrentLevel", 25249451, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
				global::haxe.lang.Runtime.setField(result, "CombinedLevel", 1082162719, global::Std.parseInt(global::haxe.lang.StringExt.substr(localGoods.protoId, ( localGoods.protoId.Length - 2 ), ( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(2, true)) ))).toDynamic());
				// How many results the owned stock can make, rounded down: 23 owned with 5 needed
				// per combine gives 4.
				global::haxe.lang.Runtime.setField(result, "ItemNameNumsAfter", 1959383665, ((object) (((int) (System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, default(global::Array)))/global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(good, "descCount", 406704318, true)))) )) ));
				global::haxe.lang.Runtime.setField(result, "ItemNameAfter", 524346398, ((object) (global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(localGoods.getQuality()), localGoods.getName())) ));
				global::haxe.lang.Runtime.setField(result, "PointAfter", 1947304908, localGoods.getPoint());
				global::haxe.lang.Runtime.setField(result, "ItemAfterDes", 1045618025, ((object) (("[cfa972] " + localGoods.getIntro())) ));
				global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Pill") ));
			}
			else
			{
				global::Hx_Goods_Goods localGoods = ( (global::Hx_Goods_Goods) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(good, "descSampleId", 566940182, true))) );
				global::haxe.lang.Runtime.setField(result, "NeedNums", 2136727299, global::haxe.lang.Runtime.getField(good, "descCount", 406704318, true));
				global::haxe.lang.Runtime.setField(result, "ItemNameNumsAfter", 1959383665, ((object) (((int) (System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, default(global::Array)))/global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(good, "descCount", 406704318, true)))) )) ));
				global::haxe.lang.Runtime.setField(result, "ItemNameAfter", 524346398, ((object) (global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(localGoods.getQuality()), localGoods.getName())) ));
				global::haxe.lang.Runtime.setField(result, "PointAfter", 1947304908, localGoods.getPoint());
				global::haxe.lang.Runtime.setField(result, "ItemAfterDes", 1045618025, ((object) (("[cfa972] " + localGoods.getIntro())) ));
				global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Prop") ));
			}
			
			// The result's sample id is set for both the Pill and Prop cases.
			global::haxe.lang.Runtime.setField(result, "ItemAfterId", 1506965540, global::haxe.lang.Runtime.getField(good, "descSampleId", 566940182, true));
		}
		else if (global::Hx_Goods_GoodsType.CanUse(goodsType))
		{
			global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Use") ));
			if (global::Hx_Goods_GoodsType.IsDrug(goodsType))
			{
				global::haxe.lang.Runtime.setField(result, "CurrentLevel", 25249451, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
				global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Pill") ));
			}
			
		}
		
		// Items of Type "Use" get no Sp flag and no description; all other Types, including the
		// empty Type of items that are neither combinable nor usable, do.
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(result, "Type", 937565914, true), "Use")) ))
		{
			global::haxe.lang.Runtime.setField(result, "Sp", 18621, ((object) (global::Hx_Goods_GoodsType.IsSp(goodsType)) ));
			// Fills text 637 by plain substring replacement of Nums, Color1, Name1 and NUM2, taken
			// from OwnNums, the quality color, ItemName and ItemNameNumsAfter.
			global::haxe.lang.Runtime.setField(result, "ItemDes", 750617183, ((object) (global::HxTEXT.OneString(637).Replace("Nums", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(result, "OwnNums", 1939026099, true))).Replace("Color1", global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getQuality", 330140361, default(global::Array)))) ))).Replace("Name1", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(result, "ItemName", 2142086430, true))).Replace("NUM2", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(result, "ItemNameNumsAfter", 1959383665, true)))) ));
		}
		
		return result;
	}
	
	
	/// <summary>
	/// Opens the suit-synthesis panel when the chosen item is equipment and reports SuitCombine
	/// true, and returns whether it did. With Side "Center" the item comes from the selected hero's
	/// slots, with _v.Index mapped through indexArr (position 0 gives slot 6). Any other Side takes
	/// the bag item at that index.
	/// </summary>
	public virtual   bool IsEquipSuitCombine(object _v)
	{
		int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		object good = default(object);
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Side", 925678007, true), "Center"))
		{
			this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			// Reads the selected hero through the static 1-based HxPeopleProperty.selectedIndex
			// after refreshing the lineup.
			good = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(LineUpHeros[( global::HxPeopleProperty.@selectedIndex - 1 )], "hmodel", 561359425, true), "equipList", 616052526, default(global::Array)), "__get", 1915412854, new global::Array<object>(new object[]{((global::Array<int>) (this.indexArr) )[index]}));
		}
		else
		{
			good = this.m_good_list[index];
		}
		
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)), global::Hx_Goods_GoodsType.@GTYPE_EQUIP) && ((bool) (global::haxe.lang.Runtime.callField(good, "SuitCombine", 1636083922, default(global::Array))) ) ))
		{
			global::HxSuitSynthesis.@instance().MenuOpen(good);
			return true;
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Builds the popup data for one item. status defaults to "off" and a missing index to -1.
	/// Identity holds the item id and index. Equipment that is not already worn gets a Wear action
	/// on the Right side when status is "off", or an UnWear action on the Center side otherwise;
	/// worn equipment gets neither. Non-equipment gets Type "Tool" with Combine and Use flags.
	/// </summary>
	public virtual   object getGoodsSample(object good, global::haxe.lang.Null<int> __temp_index27, string status)
	{
		global::haxe.lang.Null<int> index = __temp_index27;
		if (((string) (status) ) == null)
		{
			status = ((string) ("off") );
		}
		
		// A missing index becomes -1, the value StrengtenRefreshBag passes for equipped items.
		int index1 = ( ( ( ! (index.hasValue) ) ) ? (- 1) : (((int) (index.value) )) );
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		object identity = default(object);
		object value = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
		identity = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{value}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index1}));
		global::haxe.lang.Runtime.setField(result, "Identity", 316735838, identity);
		int goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) ) );
		global::haxe.lang.Runtime.setField(result, "name", 1224700491, global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array)));
		global::haxe.lang.Runtime.setField(result, "EmptyMap", 31824431, ((object) (global::Hx_Goods_Goods.getEmpty()) ));
		if (( goodsType == global::Hx_Goods_GoodsType.@GTYPE_EQUIP ))
		{
			global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Equip") ));
			global::haxe.lang.Runtime.setField(result, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
			// isWear must be present as a boolean on equipment, because it is unboxed directly.
			if (( ! (((bool) (global::haxe.lang.Runtime.getField(good, "isWear", 1817977225, true)) ) )))
			{
				if (( ((string) (status) ) == "off" ))
				{
					global::haxe.lang.Runtime.setField(result, "Wear", 969836703, ((object) (true) ));
					global::haxe.lang.Runtime.setField(result, "Side", 925678007, ((object) ("Right") ));
				}
				else
				{
					global::haxe.lang.Runtime.setField(result, "UnWear", 204997528, ((object) (true) ));
					global::haxe.lang.Runtime.setField(result, "Side", 925678007, ((object) ("Center") ));
				}
				
			}
			
		}
		else
		{
			global::haxe.lang.Runtime.setField(result, "Type", 937565914, ((object) ("Tool") ));
			global::haxe.lang.Runtime.setField(result, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
			global::haxe.lang.Runtime.setField(result, "Combine", 1199526495, global::haxe.lang.Runtime.callField(good, "getCanCombine", 31710341, default(global::Array)));
			global::haxe.lang.Runtime.setField(result, "Use", 4252711, ((object) (global::Hx_Goods_GoodsType.CanUse(goodsType)) ));
		}
		
		return result;
	}
	
	
	/// <summary>
	/// Handles dragging an item out of a hero slot. It records the selected hero in both index
	/// fields, finds the slot's item through indexArr, and closes the operate view. Non-equipment
	/// shows 682. A full bag shows 681. Otherwise it snapshots the hero's fight power and sends a
	/// take-off request carrying EquipId and HeroId.
	/// </summary>
	public virtual   void DoCenterDrag(object _v)
	{
		int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "selectIndex", 394239606, true))) );
		global::HxPeopleProperty.@selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "selectIndex", 394239606, true))) );
		this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
		// indexArr maps the view position to the slot in the hero's equipList; the value is cast
		// to Hx_Equip before its type is checked.
		global::Hx_Equip good = ( (global::Hx_Equip) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "equipList", 616052526, default(global::Array)), "__get", 1915412854, new global::Array<object>(new object[]{((global::Array<int>) (this.indexArr) )[index]}))) );
		this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
		if (( good.getGoodType() == global::Hx_Goods_GoodsType.@GTYPE_EQUIP ))
		{
			// Full when capacity is at or below the item count, e.g. 40 ≤ 40.
			if (( global::haxe.lang.Runtime.compare(((object) (this.capacity()) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) )) )) <= 0 ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(681), default(object));
				object result = this.getEquipsSample(null, global::HxPeopleProperty.@selectedIndex);
			}
			else
			{
				// Snapshot taken before the request so fightChangeEffect can report the difference
				// when the reply arrives.
				this.fightTemp = ((int) (global::HxRoleUser.@instance().getSingleFightPower(( global::HxPeopleProperty.@selectedIndex - 1 ), default(global::haxe.lang.Null<bool>))) );
				object localMap = default(object);
				object value = good.@id;
				object value1 = global::haxe.lang.Runtime.getField(this.LineUpHeros[( global::HxPeopleProperty.@selectedIndex - 1 )], "id", 23515, true);
				// The map keys are EquipId and HeroId, the names SendCodeUN_WEAR_EQUIP reads.
				localMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{121326219, 1020878485}), new global::Array<object>(new object[]{value, value1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.SendCodeUN_WEAR_EQUIP(localMap);
			}
			
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(682), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Handles dragging a bag item onto a hero. Only equipment is accepted, and only when its use
	/// level is at or below the player's level: a level-30 item for a level-25 player shows 679. In
	/// the accepted case it records the selected hero, snapshots fight power and sends a wear
	/// request with the item object and the hero id. Rejections close the operate view and re-send
	/// the current category.
	/// </summary>
	public virtual   void DoRightDrag(object _v)
	{
		int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		object good = this.m_good_list[index];
		string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array)));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)), global::Hx_Goods_GoodsType.@GTYPE_EQUIP))
		{
			// The item's use level is compared with the player's level; higher means it cannot be
			// worn yet.
			if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(good, "getUseLevel", 1606564467, default(global::Array)), global::HxRoleUser.@instance().getLevel()) > 0 ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(679), default(object));
				this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
				object result = this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) ));
				if (( result != default(object) ))
				{
					this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), result);
				}
				
			}
			else
			{
				this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "selectIndex", 394239606, true))) );
				global::HxPeopleProperty.@selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "selectIndex", 394239606, true))) );
				this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
				this.fightTemp = ((int) (global::HxRoleUser.@instance().getSingleFightPower(( global::HxPeopleProperty.@selectedIndex - 1 ), default(global::haxe.lang.Null<bool>))) );
				object indexContainer = default(object);
				object value = good;
				object value1 = global::haxe.lang.Runtime.getField(this.LineUpHeros[( global::HxPeopleProperty.@selectedIndex - 1 )], "id", 23515, true);
				// Keys are Equip and HeroId, as SendCodeWEAR_EQUIP reads them; Equip carries the
				// whole item object.
				indexContainer = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{95438480, 1020878485}), new global::Array<object>(new object[]{value, value1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.SendCodeWEAR_EQUIP(indexContainer);
			}
			
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(680), default(object));
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
			object result = this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) ));
			if (( result != default(object) ))
			{
				this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), result);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Right-click on a bag cell. In sell mode it flips that cell's sell flag, adjusts the selected
	/// count (2 becomes 3 when a cell is newly flagged) and sends Index, SellStatus and SellNum to
	/// the sell view. Otherwise it remembers the cell and opens the item popup for it.
	/// </summary>
	public virtual   void DoRight_click(object _v)
	{
		this.bagCellIndex = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
		if (this.SellStatus)
		{
			(this.SellArray)[this.bagCellIndex] = ( ! ((this.SellArray)[this.bagCellIndex]) );
			if (((bool) ((this.SellArray)[this.bagCellIndex]) ))
			{
				this.SellArrLength = ( this.SellArrLength + 1 );
			}
			else
			{
				this.SellArrLength = ( this.SellArrLength - 1 );
			}
			
			object localSellMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(localSellMap, "Index", 1363282674, ((object) (this.bagCellIndex) ));
			global::haxe.lang.Runtime.setField(localSellMap, "SellStatus", 2018108548, ((object) ((this.SellArray)[this.bagCellIndex]) ));
			global::haxe.lang.Runtime.setField(localSellMap, "SellNum", 1415985588, ((object) (this.SellArrLength) ));
			this.bag.BagSellOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(1, true)) ), localSellMap);
		}
		else
		{
			this.bagGoodSample = true;
			// getGoodsSample receives the cell index and a null status, so status defaults to
			// "off" and unworn equipment offers Wear.
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(1, true)) ), this.getGoodsSample(this.m_good_list[this.bagCellIndex], ( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(((int) (this.bagCellIndex) ), true)) ), null));
			this.bagGoodSample = false;
		}
		
	}
	
	
	/// <summary>
	/// Builds the sell data (id, point, name and amount) for the bag item at _v.Index. The index
	/// must lie within m_good_list for Good to be set.
	/// </summary>
	public virtual   object getSellSample(object _v)
	{
		global::Array item = this.getAllGood();
		global::Hx_Goods_Goods Good = default(global::Hx_Goods_Goods);
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true), ((object) (((int) (global::haxe.lang.Runtime.getField_f(item, "length", 520590566, true)) )) )) < 0 ))
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			Good = ( (global::Hx_Goods_Goods) (item[index]) );
		}
		
		object result = default(object);
		int ownNums = Good.getAmount();
		string name = Good.getName();
		object point = Good.getPoint();
		result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1033774062, 1505567792, 2142086430}), new global::Array<object>(new object[]{Good.@id, point, name}), new global::Array<int>(new int[]{378544145}), new global::Array<double>(new double[]{ownNums}));
		return result;
	}
	
	
	/// <summary>
	/// Builds the bag grid data for one category. Mark defaults to "All". An unforced call with the
	/// same Mark as last time returns null, so callers that need a rebuild pass Force true. Each
	/// matching item gets a display map whose Identity.Index is its m_good_list index, not its
	/// position in the filtered list. Example: with Mark "Equip", a drug at 0 and equipment at 1
	/// give one entry with Index 1. The result carries the entries, the sell-mode flag and the
	/// category's type index.
	/// </summary>
	public virtual   object getBagsSample(string Mark, global::haxe.lang.Null<bool> __temp_Force28)
	{
		global::haxe.lang.Null<bool> Force = __temp_Force28;
		if (((string) (Mark) ) == null)
		{
			Mark = ((string) ("All") );
		}
		
		// A missing Force counts as false.
		if (( ( ! ((( ! (Force.hasValue) ) ? (false) : (((bool) (Force.value) )) )) ) && global::haxe.lang.Runtime.eq(((object) (this.MarkSave) ), ((object) (Mark) )) ))
		{
			return default(object);
		}
		
		// Stored before building, so the next unforced call with this Mark is skipped.
		this.MarkSave = Mark;
		global::Array item = this.getAllGood();
		global::Array ItemAfter = new global::Array<object>(new object[]{});
		// Outside sell mode the flags are rebuilt as all false, one per bag item, which keeps
		// SellArray aligned with m_good_list for sendCodeSell.
		if (( ! (this.SellStatus) ))
		{
			this.SellArray = new global::Array<bool>(new bool[]{});
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(item, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				this.SellArray.push(false);
			}
			
		}
		
		object Good = default(object);
		object displayItemInfo = default(object);
		int goodsType = default(int);
		int _g2 = 0;
		int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(item, "length", 520590566, true)) );
		while (( _g2 < _g3 ))
		{
			int i = _g2++;
			Good = item[i];
			goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(Good, "getGoodType", 1587501389, default(global::Array)))) ) );
			// Every item passes under "All"; otherwise the type's category name must equal Mark.
			if ((( global::haxe.lang.Runtime.eq(((object) (Mark) ), ((object) ("All") )) ) || global::haxe.lang.Runtime.eq(((object) (global::Hx_Goods_GoodsType.getGoodsMarkByType(goodsType)) ), ((object) (Mark) )) ))
			{
				// Each entry starts with amount, an empty Property map, Identity, protoId, name,
				// EquipGem false and point.
				displayItemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3905062, 99222645, 316735838, 645151429, 869834347, 1285843935, 2078000880}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(Good, "getAmount", 1364826894, default(global::Array)), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(Good, "id", 23515, true)}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i})), global::haxe.lang.Runtime.getField(Good, "protoId", 2089727203, true), global::haxe.lang.Runtime.callField(Good, "getName", 461513217, default(global::Array)), false, global::haxe.lang.Runtime.callField(Good, "getPoint", 644269018, default(global::Array))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				if (( goodsType == global::Hx_Goods_GoodsType.@GTYPE_EQUIP ))
				{
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "EquipLevel", 1887859924, global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true));
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "Combine", 1199526495, global::haxe.lang.Runtime.callField(Good, "CombineAble", 753076121, default(global::Array)));
					// IsSuccess and IsDeify are opposite tests against maxForceLevel: strenthLevel
					// 10 with max 10 gives IsSuccess; 11 gives IsDeify.
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "IsSuccess", 1579123417, ((object) ((global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true)) ), ((object) (global::haxe.lang.Runtime.callField(Good, "maxForceLevel", 78201693, default(global::Array))) )) <= 0)) ));
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "IsDeify", 1090216113, ((object) ((global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true)) ), ((object) (global::haxe.lang.Runtime.callField(Good, "maxForceLevel", 78201693, default(global::Array))) )) > 0)) ));
				}
				else if (global::Hx_Goods_GoodsType.IsDrug(goodsType))
				{
					// Drug level from the last two characters of protoId, as in the sell and
					// combine dialogs.
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "DrugLevel", 909683684, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(Good, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Good, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
				}
				
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(displayItemInfo, "Property", 99222645, true), "Sp", 18621, ((object) (global::Hx_Goods_GoodsType.IsSp(goodsType)) ));
				// An item shows as selected only while sell mode is on and its flag is set.
				global::haxe.lang.Runtime.setField(displayItemInfo, "SellStatus", 2018108548, ((object) ((this.SellStatus && (this.SellArray)[i])) ));
				if (global::haxe.lang.Runtime.eq("Equip", ((object) (Mark) )))
				{
					// The gem marker is filled only for the "Equip" category; other categories
					// keep false.
					global::haxe.lang.Runtime.setField(displayItemInfo, "EquipGem", 1285843935, ((object) (global::HxGemPanel.@instance().equipHasGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Good, "id", 23515, true)))) ));
				}
				
				global::haxe.lang.Runtime.callField(((object) (ItemAfter) ), "push", 1247875546, new global::Array<object>(new object[]{displayItemInfo}));
			}
			
		}
		
		object result = default(object);
		int index = global::Hx_Goods_GoodsType.getTypeByGoodsMark(Mark);
		result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{723939446, 925480882}), new global::Array<object>(new object[]{ItemAfter, this.SellStatus}), new global::Array<int>(new int[]{308105911}), new global::Array<double>(new double[]{((int) (index) )}));
		return result;
	}
	
	
	/// <summary>
	/// Builds the detailed equipment list for one category. "All" (also the default for null)
	/// returns an empty array. For other marks, items whose getGoodsMark (type and item) equals
	/// Mark each get a map with Sp, amount, Identity, protoId, point, name, IsDeify, Combine, part
	/// name, gem marker, IsSuccess, attribute text and strenthLevel. The Identity index is the
	/// m_good_list index.
	/// </summary>
	public virtual   global::Array getEquipSample(string Mark)
	{
		if (((string) (Mark) ) == null)
		{
			Mark = ((string) ("All") );
		}
		
		if (global::haxe.lang.Runtime.eq(((object) ("All") ), ((object) (Mark) )))
		{
			return new global::Array<object>(new object[]{});
		}
		
		global::Array EquipAfter = new global::Array<object>(new object[]{});
		object Equip = default(object);
		global::Array item = this.getAllGood();
		object Good = default(object);
		int goodsType = default(int);
		int _g1 = 0;
		int _g = ((int) (global::haxe.lang.Runtime.getField_f(item, "length", 520590566, true)) );
		while (( _g1 < _g ))
		{
			int i = _g1++;
			Good = item[i];
			goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(Good, "getGoodType", 1587501389, default(global::Array)))) ) );
			if ((( global::haxe.lang.Runtime.eq(((object) (Mark) ), ((object) ("All") )) ) || global::haxe.lang.Runtime.eq(((object) (global::Hx_Goods_GoodsType.getGoodsMark(goodsType, Good)) ), ((object) (Mark) )) ))
			{
				// The attribute text is the part's attribute name, then "+", then base attribute
				// plus the reinforce value for that part: base 100 and reinforce 20 give 120.
				Equip = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18621, 3905062, 316735838, 645151429, 809973052, 869834347, 1090216113, 1199526495, 1273032042, 1285843935, 1579123417, 1713068805, 1887859924}), new global::Array<object>(new object[]{((bool) (global::Hx_Goods_GoodsType.IsSp(goodsType)) ), global::haxe.lang.Runtime.callField(Good, "getAmount", 1364826894, default(global::Array)), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(Good, "id", 23515, true)}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i})), global::haxe.lang.Runtime.getField(Good, "protoId", 2089727203, true), global::haxe.lang.Runtime.callField(Good, "getPoint", 644269018, default(global::Array)), global::haxe.lang.Runtime.callField(Good, "getName", 461513217, default(global::Array)), ((bool) ((global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true)) ), ((object) (global::haxe.lang.Runtime.callField(Good, "maxForceLevel", 78201693, default(global::Array))) )) > 0)) ), global::haxe.lang.Runtime.callField(Good, "CombineAble", 753076121, default(global::Array)), global::HxEquipConstant.getPartName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(Good, "Epart", 83356344, default(global::Array)))) )), ((bool) (global::HxGemPanel.@instance().equipHasGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Good, "id", 23515, true)))) ), ((bool) ((global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true)) ), ((object) (global::haxe.lang.Runtime.callField(Good, "maxForceLevel", 78201693, default(global::Array))) )) <= 0)) ), ( "[ffffff]" + ( global::HxHeroAttributeKey.getAttrName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(Good, "attrKey", 957790446, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(Good, "Epart", 83356344, default(global::Array))})))) )) ) + "+[00ff00]" + global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.callField(Good, "getBaseAttribute", 1701316437, default(global::Array)), global::haxe.lang.Runtime.callField(Good, "getReinforceValue", 1211615508, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(Good, "Epart", 83356344, default(global::Array))}))))), global::haxe.lang.Runtime.getField(Good, "strenthLevel", 1313049430, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(((object) (EquipAfter) ), "push", 1247875546, new global::Array<object>(new object[]{Equip}));
			}
			
		}
		
		return EquipAfter;
	}
	
	
	/// <summary>
	/// Only sets the flag; the sell flags themselves are reset by getBagsSample while sell mode is
	/// off and cleared by sendCodeSell.
	/// </summary>
	public virtual   void SetSellStatus(bool b)
	{
		this.SellStatus = b;
	}
	
	
	/// <summary>
	/// Builds the hero equipment panel data. The hero is LineUpHeros[selec - 1] when 1 ≤ selec ≤
	/// lineup length, otherwise the hero with the given id. The result has six slot maps placed in
	/// view order, plus quality, color, star, career, attributes, name, level, empty-slot data and
	/// sex. Attributes come from the AttrArr cache, filled on a miss.
	/// </summary>
	public virtual   object getEquipsSample(string id, int selec)
	{
		global::Hx_Hero_Hero Hero = ( (global::Hx_Hero_Hero) (default(global::Hx_Hero_Hero)) );
		// Example: with 3 lineup heroes, selec 3 picks index 2, while selec 0 or 4 falls back to
		// the id lookup.
		if (( ( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) )) ), ((object) (selec) )) >= 0 ) && ( selec > 0 ) ))
		{
			int i = ( selec - 1 );
			Hero = ( (global::Hx_Hero_Hero) (this.LineUpHeros[i]) );
		}
		else
		{
			Hero = global::Hx_Hero_HeroManager.@instance().getHeroById(id);
		}
		
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::Array heroEquip = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
		// View position for slot j is indexArr2[j - 1]: slot 1→1, 2→3, 3→2, 4→5, 5→4, 6→0.
		// indexArr from init() is its inverse, used to map a dropped view position back to a slot.
		global::Array<int> indexArr2 = new global::Array<int>(new int[]{1, 3, 2, 5, 4, 0});
		object Equip = default(object);
		global::Hx_Equip EquipC = default(global::Hx_Equip);
		global::Array hequ = Hero.hmodel.equipList();
		{
			// Slots 1 to 6 of the equipList are read; index 0 is not part of the panel.
			int _g1 = 1;
			int _g = 7;
			while (( _g1 < _g ))
			{
				int j = _g1++;
				Equip = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// The id is read with throwErrors false; an empty slot leaves its map empty.
				if (( global::haxe.lang.Runtime.getField(hequ[j], "id", 23515, false) != default(object) ))
				{
					EquipC = ( (global::Hx_Equip) (Hero.hmodel.equipList()[j]) );
					global::haxe.lang.Runtime.setField(Equip, "Id", 16379, ((object) (EquipC.@id) ));
					global::haxe.lang.Runtime.setField(Equip, "Level", 93357412, ((object) (EquipC.@strenthLevel) ));
					// Same pair of opposite tests as in getBagsSample: at or below maxForceLevel
					// is IsSuccess, above is IsDeify.
					global::haxe.lang.Runtime.setField(Equip, "IsSuccess", 1579123417, ((object) ((global::haxe.lang.Runtime.compare(((object) (EquipC.@strenthLevel) ), ((object) (global::haxe.lang.Runtime.callField(EquipC, "maxForceLevel", 78201693, default(global::Array))) )) <= 0)) ));
					global::haxe.lang.Runtime.setField(Equip, "IsDeify", 1090216113, ((object) ((global::haxe.lang.Runtime.compare(((object) (EquipC.@strenthLevel) ), ((object) (global::haxe.lang.Runtime.callField(EquipC, "maxForceLevel", 78201693, default(global::Array))) )) > 0)) ));
					global::haxe.lang.Runtime.setField(Equip, "HeadPoint", 2078000880, EquipC.getPoint());
					global::haxe.lang.Runtime.setField(Equip, "Combine", 1199526495, ((object) (((bool) ((global::haxe.lang.Runtime.callField(EquipC, "CombineAble", 753076121, default(global::Array)))) )) ));
				}
				
				((global::Array) (heroEquip) )[( (((global::Array<int>) (indexArr2) )[( j - 1 )])) ] = Equip;
			}
			
		}
		
		global::haxe.lang.Runtime.setField(result, "Equip", 95438480, ((object) (heroEquip) ));
		global::haxe.lang.Runtime.setField(result, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(Hero.getQuality())) ));
		global::haxe.lang.Runtime.setField(result, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(Hero.getQuality())) ));
		global::haxe.lang.Runtime.setField(result, "Star", 926224370, ((object) (Hero.hmodel.getStar()) ));
		global::haxe.lang.Runtime.setField(result, "Career", 1869529246, ((object) (Hero.hmodel.getCareer()) ));
		object loadHeroAtts = default(object);
		// A cache hit needs the key present with a non-null value; entries set to null by the wear
		// paths fall through to recomputation.
		if (( global::Reflect.hasField(this.AttrArr, Hero.hmodel.@prototypeId) && ( global::Reflect.@field(this.AttrArr, Hero.hmodel.@prototypeId) != default(object) ) ))
		{
			loadHeroAtts = global::Reflect.@field(this.AttrArr, Hero.hmodel.@prototypeId);
		}
		else
		{
			// Computed with the flag false and stored under the hero's prototypeId for later
			// calls.
			loadHeroAtts = Hero.hmodel.getAttributes(new global::haxe.lang.Null<bool>(false, true));
			global::Reflect.setField(this.AttrArr, Hero.hmodel.@prototypeId, loadHeroAtts);
		}
		
		global::haxe.lang.Runtime.setField(result, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(loadHeroAtts, "Ignore", 1197288754, true));
		global::haxe.lang.Runtime.setField(result, "Crit", 748693626, global::haxe.lang.Runtime.getField(loadHeroAtts, "Crit", 748693626, true));
		global::haxe.lang.Runtime.setField(result, "Miss", 859143964, global::haxe.lang.Runtime.getField(loadHeroAtts, "Miss", 859143964, true));
		// The panel's Health takes the attribute object's Hp value.
		global::haxe.lang.Runtime.setField(result, "Health", 832216252, global::haxe.lang.Runtime.getField(loadHeroAtts, "Hp", 16168, true));
		global::haxe.lang.Runtime.setField(result, "Attack", 346320872, global::haxe.lang.Runtime.getField(loadHeroAtts, "Attack", 346320872, true));
		global::haxe.lang.Runtime.setField(result, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(loadHeroAtts, "Accuracy", 1500955225, true));
		global::haxe.lang.Runtime.setField(result, "Armor", 951656031, global::haxe.lang.Runtime.getField(loadHeroAtts, "Armor", 951656031, true));
		global::haxe.lang.Runtime.setField(result, "Speed", 345442151, global::haxe.lang.Runtime.getField(loadHeroAtts, "Speed", 345442151, true));
		global::haxe.lang.Runtime.setField(result, "Name", 869834347, ((object) (Hero.hmodel.getallName()) ));
		global::haxe.lang.Runtime.setField(result, "Level", 93357412, ((object) (Hero.hmodel.getLevel()) ));
		global::haxe.lang.Runtime.setField(result, "EmptyUV", 337193486, ((object) (global::Hx_Goods_Goods.getEmpty()) ));
		// Sex is filled from the role only when this class's selectedIndex is 1; every other
		// selection gets -1, whatever selec was passed.
		global::haxe.lang.Runtime.setField(result, "Sex", 4150150, ((object) (( ( this.selectedIndex == 1 ) ? (global::HxRoleUser.@instance().getsex()) : (- 1) )) ));
		return result;
	}
	
	
	/// <summary>
	/// Opens the strengthen panel for an item id. The selected lineup hero's equipment is searched
	/// first. If the id is not found there, the hero is cleared and the item is taken from the bag,
	/// so a null hero tells StrengtenRefreshBag the item is a bag item.
	/// </summary>
	public virtual   void openStrengthenEquip(string equipId)
	{
		this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
		global::Hx_Equip equip = default(global::Hx_Equip);
		global::Hx_Hero_Hero hero = ( (global::Hx_Hero_Hero) (this.LineUpHeros[( global::HxPeopleProperty.@selectedIndex - 1 )]) );
		equip = hero.hmodel.getEquipById(equipId);
		if (( equip == default(global::Hx_Equip) ))
		{
			hero = default(global::Hx_Hero_Hero);
			equip = ( (global::Hx_Equip) (this.getGoodById(equipId)) );
		}
		
		global::HxStrengthen.@instance().MenuOpen(equip, hero);
	}
	
	
	/// <summary>
	/// Refreshes the views after strengthening. For a bag item (null hero) it rebuilds the current
	/// category and reopens the popup for bagCellIndex, which must still point at that item. For an
	/// equipped item it refreshes the property view and reopens the popup with index -1 and status
	/// "on". In both cases it then tells the bag view the item id with code 10.
	/// </summary>
	public virtual   void StrengtenRefreshBag(global::Hx_Equip equip, global::Hx_Hero_Hero hero)
	{
		if (( hero == default(global::Hx_Hero_Hero) ))
		{
			this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(7, true)) ), this.getBagsSample(this.MarkSave, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(true, true)) )));
			this.bagGoodSample = true;
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(1, true)) ), this.getGoodsSample(this.m_good_list[this.bagCellIndex], ( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(((int) (this.bagCellIndex) ), true)) ), null));
			this.bagGoodSample = false;
		}
		else
		{
			global::HxPeopleProperty.@instance().peoplePropertyOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(1, true)) ), global::HxPeopleProperty.@instance().peoplePropertyInit());
			this.bagGoodSample = true;
			this.bag.bagOperatOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(1, true)) ), this.getGoodsSample(equip, ( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(- 1, true)) ), "on"));
			this.bagGoodSample = false;
		}
		
		this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(10, true)) ), equip.@id);
	}
	
	
	/// <summary>
	/// Returns the hero the bag is working with. In the view-equip window it is the HxCheckHero
	/// list entry at selectedIndex - 1. Otherwise it is the lineup hero at the static
	/// HxPeopleProperty.selectedIndex - 1, or null when that index is 0.
	/// </summary>
	public virtual   object getSelectHero()
	{
		if (( global::HxCreate.getCurWinId() == global::HxWinIds.@WIN_ViewEquip ))
		{
			return global::haxe.lang.Runtime.callField(((object) (global::HxCheckHero.@instance().getHeros()) ), "__get", 1915412854, new global::Array<object>(new object[]{( this.selectedIndex - 1 )}));
		}
		
		if (( global::HxPeopleProperty.@selectedIndex != 0 ))
		{
			return global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>))[( global::HxPeopleProperty.@selectedIndex - 1 )];
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Bag size limit: 160 cells for VIP level 2 and above, 40 otherwise (VIP 1 gives 40).
	/// </summary>
	public virtual   int capacity()
	{
		if (( global::HxRoleUser.@instance().getviplevel() > 1 ))
		{
			return 160;
		}
		
		return 40;
	}
	
	
	/// <summary>
	/// Opens the bag on a category, "Equip" by default. It leaves sell mode, stores the category,
	/// and queues sort, status line, bag output, an empty step and release on the repeating timer.
	/// It also schedules a forced category rebuild 500 later.
	/// </summary>
	public virtual   void ShowBag(string markSave)
	{
		if (( ((string) (markSave) ) == null ))
		{
			markSave = ((string) ("Equip") );
		}
		
		this.SellStatus = false;
		this.MarkSave = markSave;
		this.RegisteArr = new global::Array<object>(new object[]{this.@Rank, this.@StatusInfo, this.@BagSh, this.@OpenPanelGuild, this.@Release});
		global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{this, this.TimeInit, this.Init}));
		global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 500, this.@BagInit, default(object)}));
	}
	
	
	/// <summary>
	/// Highlights the item with a given prototype id when the bag opens; an empty string does
	/// nothing. Lineup heroes are searched first, using the LineUpHeros snapshot as it stands. A
	/// match selects that hero (j + 1) and sends the negated item id, so id "357" sends -357.
	/// Otherwise the first bag item with that protoId sends its positive id. Only the first match
	/// is used.
	/// </summary>
	public virtual   void checkEquipInit(string equipProtoid)
	{
		if (( ! (global::haxe.lang.Runtime.eq(((object) (equipProtoid) ), ((object) ("") ))) ))
		{
			global::Array equips = new global::Array<object>(new object[]{});
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int j = _g1++;
				equips = ( (global::Array) (global::haxe.lang.Runtime.callField(this.LineUpHeros[j], "EquipList", 1183520526, default(global::Array))) );
				int _g21 = 0;
				int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(equips, "length", 520590566, true)) );
				while (( _g21 < _g11 ))
				{
					int i = _g21++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(equips[i], "protoId", 2089727203, true), ((object) (equipProtoid) )))
					{
						this.selectedIndex = ( j + 1 );
						// The negative sign separates an equipped item from a bag item with the
						// same magnitude.
						this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(10, true)) ), ((object) (( global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(equips[i], "id", 23515, true))).@value * (- 1) )) ));
						return;
					}
					
				}
				
			}
			
			int _g2 = 0;
			int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) );
			while (( _g2 < _g3 ))
			{
				int i = _g2++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_good_list[i], "protoId", 2089727203, true), ((object) (equipProtoid) )))
				{
					this.bag.bagInitOut(( ( global::haxe.lang.Null<int> ) (new global::haxe.lang.Null<int>(10, true)) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_good_list[i], "id", 23515, true))).toDynamic());
					return;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Window-created callback. It stops the bag button flashing. For "Gem" it opens the gem
	/// panel's own pack view and releases loading. For any other mark it shows the bag on that
	/// category, highlights the item given in Param and re-fetches the lineup; the highlight
	/// therefore runs on the lineup snapshot taken before this call.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		global::HxMainMenu.@instance().MenuButtonFlash(global::HxWinIds.@WIN_Bag, false);
		// markSave and Param are the keys DO_OpenBag puts in the window-creation map.
		if (global::haxe.lang.Runtime.eq("Gem", global::haxe.lang.Runtime.getField(Mark, "markSave", 64127466, true)))
		{
			object initMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1292432058}), new global::Array<object>(new object[]{"gemPack"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxGemPanel.@instance().UICreated(initMap);
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
		}
		else
		{
			this.ShowBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Mark, "markSave", 64127466, true)));
			this.checkEquipInit(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Mark, "Param", 1350758509, true)));
			this.LineUpHeros = global::Hx_Hero_HeroManager.@instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
		}
		
	}
	
	
	/// <summary>
	/// Requests the bag window. strengthEquipId defaults to "" and markSave to "Equip". When the
	/// bag feature passes CheckOpen and backpackOpen is set, it registers loading and creates the
	/// window with this instance, the category, the item to highlight and the window id. When
	/// backpackOpen is off it shows notice 41. When CheckOpen fails it does nothing.
	/// </summary>
	public virtual   void DO_OpenBag(string markSave, global::haxe.lang.Null<int> __temp_sele29, string strengthEquipId)
	{
		if (((string) (strengthEquipId) ) == null)
		{
			strengthEquipId = ((string) ("") );
		}
		
		if (((string) (markSave) ) == null)
		{
			markSave = ((string) ("Equip") );
		}
		
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.@TYPE_BAG, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
		{
			if (global::HxMainMenu.@backpackOpen)
			{
				global::HxLoading.Register(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
				object map = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 64127466, 1350758509}), new global::Array<object>(new object[]{this, markSave, strengthEquipId}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.@WIN_Bag}));
				global::HxCreate.Create(map, new global::haxe.lang.Null<bool>(true, true));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Pushes the status line with code 9: the item count over capacity as text (e.g. "37/40"),
	/// plus gold, total fight power and copper from the role.
	/// </summary>
	public virtual   void StatusInfoOut()
	{
		global::haxe.lang.Null<int> result = new global::haxe.lang.Null<int>(9, true);
		object map = default(object);
		string wupinOut = ( ( global::haxe.lang.Runtime.toString(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) )) )) + "/" ) + global::haxe.lang.Runtime.toString(((object) (this.capacity()) )) );
		int copper = global::HxRoleUser.@instance().getcopper();
		int gold = global::HxRoleUser.@instance().getgold();
		int zhanliOut = global::HxRoleUser.@instance().getSumFightPower(default(global::haxe.lang.Null<bool>));
		map = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{115177081}), new global::Array<object>(new object[]{wupinOut}), new global::Array<int>(new int[]{792903360, 1016240181, 2098697370}), new global::Array<double>(new double[]{gold, zhanliOut, copper}));
		this.bag.bagInitOut(result, map);
	}
	
	
	/// <summary>
	/// Requests item and equipment data for a list of records, converting each to an {id} entry.
	/// With Key "" (also the default for null) the list is passed as is. With "." each element
	/// itself becomes the id. With any other key the element's field of that name is used:
	/// [{sampleId:"a"}] with "sampleId" becomes [{id:"a"}]. A record without that field gives id
	/// null.
	/// </summary>
	public virtual   void LoadGoodSample(global::Array _v, string Key)
	{
		if (((string) (Key) ) == null)
		{
			Key = ((string) ("") );
		}
		
		global::Array anthor = new global::Array<object>(new object[]{});
		if (( ! (global::haxe.lang.Runtime.eq(((object) (Key) ), ((object) ("") ))) ))
		{
			if (global::haxe.lang.Runtime.eq(((object) (Key) ), ((object) (".") )))
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(_v, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::haxe.lang.Runtime.callField(( (global::Array) (anthor) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (_v[i]) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
			}
			else
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(_v, "length", 520590566, true)) );
				while (( _g11 < _g2 ))
				{
					int i = _g11++;
					object result = default(object);
					object value = global::Reflect.@field(_v[i], Key);
					result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{value}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(( (global::Array) (anthor) ), "push", 1247875546, new global::Array<object>(new object[]{result}));
				}
				
			}
			
		}
		else
		{
			anthor = _v;
		}
		
		// The same converted list goes to the item loader and the equipment loader, each tagged
		// with its own load id.
		global::HxDataManager.@instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_ItemSample_ID})), anthor, default(global::haxe.lang.Null<bool>));
		global::HxDataManager.@instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_EquipByIds_ID})), anthor, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Turns one item record into an item object and appends it to the bag. The item's data must
	/// already be known by sampleId. If it is not, the record is reported through sendToPhpError
	/// and dropped. The class depends on the item type: Hx_Equip for equipment, HxCombinedGoods for
	/// combinable goods, Hx_Goods_Goods otherwise.
	/// </summary>
	public virtual   void createGoods(object good)
	{
		object displayItem = default(object);
		object info = global::HxDataManager.@instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(good, "sampleId", 1287814821, true)));
		int goodsType = default(int);
		if (( info != default(object) ))
		{
			goodsType = ( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(info, "itemType", 704997741, true))) ) );
		}
		else
		{
			global::HxMessageManager.@instance().sendToPhpError(( "BagInitError:" + global::Std.@string(good) ));
			return;
		}
		
		if (( goodsType == global::Hx_Goods_GoodsType.@GTYPE_EQUIP ))
		{
			displayItem = new global::Hx_Equip();
		}
		else if (global::Hx_Goods_GoodsType.IsCombineGood(goodsType))
		{
			displayItem = new global::HxCombinedGoods();
		}
		else
		{
			displayItem = new global::Hx_Goods_Goods();
		}
		
		// The record's fields are copied onto the new object before it is appended at the end;
		// ordering happens later in updateBagList.
		global::Hx_Goods_GoodsParser.@fill(good, displayItem);
		global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "push", 1247875546, new global::Array<object>(new object[]{displayItem}));
	}
	
	
	/// <summary>
	/// Merges item records into the bag by id; a null array does nothing. A record's count is added
	/// to the existing amount: owning 5, count -5 removes the item, -2 leaves 3 and 4 makes 9.
	/// Records with no matching id are collected and created after the scan, so two new records
	/// with the same id in one call each create an item. When the bag, tattoo or reel window is
	/// showing, the list is re-sorted and the status line resent.
	/// </summary>
	public virtual   void updateBagList(global::Array arr)
	{
		if (( arr == default(global::Array) ))
		{
			return;
		}
		
		global::Array hasEquipArr = new global::Array<object>(new object[]{});
		bool spliceBool = default(bool);
		int dis = default(int);
		int _g1 = 0;
		int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		while (( _g1 < _g ))
		{
			int i = _g1++;
			spliceBool = false;
			{
				int _g3 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) );
				while (( _g3 < _g2 ))
				{
					int j = _g3++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true), global::haxe.lang.Runtime.getField(this.m_good_list[j], "id", 23515, true)))
					{
						spliceBool = true;
						// The result is the new total, computed from the delta and the current
						// amount.
						dis = ( (((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(arr[i], "count", 1248019663, true), global::haxe.lang.Runtime.callField(this.m_good_list[j], "getAmount", 1364826894, default(global::Array))))) )) );
						if (( dis <= 0 ))
						{
							// Removing the cell ends the inner loop immediately, so the shifted
							// list is not indexed again for this record.
							global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "splice", 1067353468, new global::Array<object>(new object[]{j, 1}));
							break;
						}
						
						// Surviving items are refreshed from the record first, then the summed
						// amount is set, so the fill cannot leave the raw delta as the amount.
						global::Hx_Goods_GoodsParser.@fill(arr[i], this.m_good_list[j]);
						global::haxe.lang.Runtime.callField(this.m_good_list[j], "setAmount", 883590938, new global::Array<object>(new object[]{dis}));
						break;
					}
					
				}
				
			}
			
			if (( ! (spliceBool) ))
			{
				global::haxe.lang.Runtime.callField(((object) (hasEquipArr) ), "push", 1247875546, new global::Array<object>(new object[]{arr[i]}));
			}
			
		}
		
		int _g11 = 0;
		int _g4 = ((int) (global::haxe.lang.Runtime.getField_f(hasEquipArr, "length", 520590566, true)) );
		while (( _g11 < _g4 ))
		{
			int i = _g11++;
			// New items are appended in record order.
			this.createGoods(hasEquipArr[i]);
		}
		
		int win = global::HxCreate.getCurWinId();
		if ((( win == global::HxWinIds.@WIN_Bag ) || ( win == global::HxWinIds.@WIN_TattooPack ) || ( win == global::HxWinIds.@WIN_Bag_Reel )))
		{
			// Same ordering as TimePiece's Rank step: proto.itemIndex, then strenthLevel, both
			// numeric descending.
			global::HxArraySort.sortArrayByKeys(this.m_good_list, new global::Array<object>(new object[]{"proto.itemIndex", "strenthLevel"}), new global::Array<int>(new int[]{((global::HxArraySort.@NUMERIC | global::HxArraySort.@DESC) ), ((global::HxArraySort.@NUMERIC | global::HxArraySort.@DESC) ), ((global::HxArraySort.@NUMERIC | global::HxArraySort.@DESC) )}));
			this.StatusInfoOut();
		}
		
	}
	
	
	/// <summary>
	/// Handles the hero-equipment reply. A null content releases loading and stops. Otherwise every
	/// hero's equipment is cleared at once, the content is kept in equipListArr, and the sample ids
	/// of all listed items are requested under Mark "refreshEquip". When that data is ready,
	/// DataReady puts the lists back on the heroes and releases loading. Heroes not found by id, or
	/// entries without equList, contribute no ids.
	/// </summary>
	public virtual   void D_GET_HERO_EQU(object _v)
	{
		int i = default(int);
		object heroequ = default(object);
		string heroId = default(string);
		global::Array equList = default(global::Array);
		global::Array goodsLis = new global::Array<object>(new object[]{});
		heroequ = null;
		heroId = null;
		equList = null;
		global::Hx_Hero_Hero loadHero = ( (global::Hx_Hero_Hero) (default(global::Hx_Hero_Hero)) );
		this.equipListArr = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
		if (( this.equipListArr == default(global::Array) ))
		{
			global::HxLoading.Release(global::HxLoading.@Bag, default(global::haxe.lang.Null<bool>));
			return;
		}
		
		// Equipment is cleared before the data load, so heroes have none until DataReady reapplies
		// the lists.
		global::Hx_Hero_HeroManager.@instance().clearAllheroEqus();
		{
			i = 0;
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(this.equipListArr, "length", 520590566, true)) )) )) < 0 ))
			{
				heroequ = this.equipListArr[i];
				heroId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(heroequ, "heroId", 138734197, true));
				equList = ( (global::Array) (global::haxe.lang.Runtime.getField(heroequ, "equList", 649709447, true)) );
				loadHero = global::Hx_Hero_HeroManager.@instance().getHeroById(heroId);
				if ((( loadHero != default(global::Hx_Hero_Hero) ) && ( equList != default(global::Array) )))
				{
					int j = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(equList, "length", 520590566, true)) );
					while (( j < _g ))
					{
						int k = j++;
						// Each equipment record becomes an {id: sampleId} request entry.
						global::haxe.lang.Runtime.callField(( (global::Array) (goodsLis) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(equList[k], "sampleId", 1287814821, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					}
					
				}
				
				i++;
			}
			
		}
		
		// The Mark "refreshEquip" goes on both load requests.
		global::HxDataManager.@instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refreshEquip"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_ItemSample_ID})), goodsLis, default(global::haxe.lang.Null<bool>));
		global::HxDataManager.@instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refreshEquip"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_EquipByIds_ID})), goodsLis, default(global::haxe.lang.Null<bool>));
		this.m_isInit = true;
		global::HxSystemConfigure.@instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
	}
	
	
	/// <summary>
	/// Handles the full item list at login. Non-zero codes are ignored. Records with onsale 2 only
	/// register their item info and add no ids. Every other record adds its sampleId and, when
	/// present, its descSimpleId to the request list. Both loads are tagged "InitGame", and the
	/// item load also carries the whole content as Param for DataReady to merge.
	/// </summary>
	public virtual   void D_get_all_goods(object msg)
	{
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))) ))
		{
			return;
		}
		
		global::Array newGoodsList = new global::Array<object>(new object[]{});
		global::Array content = ( (global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
		int i = 0;
		while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(content, "length", 520590566, true)) )) )) < 0 ))
		{
			// These records are still part of content, so they are included in the Param handed on
			// with the load.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(content[i], "onsale", 67002150, true), ((object) (2) )))
			{
				global::HxDataManager.@instance().setItemSO(global::haxe.lang.Runtime.getField(content[i], "itemInfo", 582463265, true));
				i++;
				continue;
			}
			
			// The id starts as an empty string and is replaced on the next line by the record's
			// sampleId.
			object goodsObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(goodsObj, "id", 23515, global::haxe.lang.Runtime.getField(content[i], "sampleId", 1287814821, true));
			global::haxe.lang.Runtime.callField(((object) (newGoodsList) ), "push", 1247875546, new global::Array<object>(new object[]{goodsObj}));
			goodsObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(goodsObj, "id", 23515, global::haxe.lang.Runtime.getField(content[i], "descSimpleId", 1853261854, true));
			// A record without descSimpleId ends up with a null id here and adds no second entry.
			if (( global::haxe.lang.Runtime.getField(goodsObj, "id", 23515, true) != default(object) ))
			{
				global::haxe.lang.Runtime.callField(((object) (newGoodsList) ), "push", 1247875546, new global::Array<object>(new object[]{goodsObj}));
			}
			
			i++;
		}
		
		global::HxDataManager.@instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"InitGame", content}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_ItemSample_ID})), newGoodsList, default(global::haxe.lang.Null<bool>));
		global::HxDataManager.@instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"InitGame"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.@LOAD_EquipByIds_ID})), newGoodsList, default(global::haxe.lang.Null<bool>));
		this.m_isInit = true;
	}
	
	
	/// <summary>
	/// Asks the server to resend the bag. It does not register loading, unlike the other senders.
	/// </summary>
	public virtual   void updateBag()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_REFRESH_BAG_REQUEST;
		msg.@serverData = "{\"flag\": \"1\"}";
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers loading and requests all heroes' equipment. The release comes from D_GET_HERO_EQU
	/// on an empty reply or from DataReady's refreshEquip branch.
	/// </summary>
	public virtual   void updateBagEquip()
	{
		global::HxLoading.Register(global::HxLoading.@Bag, ( ( global::haxe.lang.Null<bool> ) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.@code = global::HxMessageCode.@U_GET_HERO_EQU;
		global::HxMessageManager.@instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Linear search of the bag for the first item whose id equals Id; returns null when none
	/// matches.
	/// </summary>
	public virtual   object getGoodById(string Id)
	{
		int i = 0;
		int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) );
		while (( i < _g ))
		{
			int j = i++;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_good_list[j], "id", 23515, true), ((object) (Id) )))
			{
				return this.m_good_list[j];
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Returns the first bag item with this protoId, or else a parsed item from GetGoods. A
	/// non-null result therefore does not show that the bag holds the item.
	/// </summary>
	public virtual   object getGoodByProtoId(string protoId)
	{
		int i = 0;
		int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_good_list, "length", 520590566, true)) );
		while (( i < _g ))
		{
			int j = i++;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_good_list[j], "protoId", 2089727203, true), ((object) (protoId) )))
			{
				return this.m_good_list[j];
			}
			
		}
		
		return global::Hx_Goods_GoodsParser.GetGoods(protoId);
	}
	
	
	/// <summary>
	/// Returns the bag list itself, not a copy; changes made by callers change the bag.
	/// </summary>
	public virtual   global::Array getGoods()
	{
		return this.m_good_list;
	}
	
	
	/// <summary>
	/// Same live list as getGoods.
	/// </summary>
	public virtual   global::Array getAllGood()
	{
		return this.m_good_list;
	}
	
	
	/// <summary>
	/// Resets the bag state: empty queue and item list, the slot position map, selection at hero 1
	/// and cell 0, and an empty attribute cache. It must run before the list, queue or cache is
	/// used. MarkSave, SellStatus and SellArray keep their values.
	/// </summary>
	public virtual   void @init()
	{
		this.RegisteArr = new global::Array<object>(new object[]{});
		this.m_good_list = new global::Array<object>(new object[]{});
		this.indexArr = new global::Array<int>(new int[]{6, 1, 3, 2, 5, 4});
		this.m_isInit = false;
		this.selectedIndex = 1;
		this.bagCellIndex = 0;
		this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	
	
	/// <summary>
	/// Dynamic numeric setter. It switches on the precomputed hash of the field name. Int fields
	/// take the double truncated toward zero (3.9 becomes 3). Object fields store the boxed number
	/// and return it converted back. Unknown hashes go to the base class.
	/// </summary>
	public override   global::System.Double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa = @value);
			}
			
			
			case 1130021697:
			{
				this.newEuipLv = ((int) (@value) );
				return @value;
			}
			
			
			case 278231752:
			{
				this.oldEuipLv = ((int) (@value) );
				return @value;
			}
			
			
			case 1733243697:
			{
				this.newEuipType = ((int) (@value) );
				return @value;
			}
			
			
			case 38541944:
			{
				this.oldEuipType = ((int) (@value) );
				return @value;
			}
			
			
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 878081719:
			{
				this.selectedIndex = ((int) (@value) );
				return @value;
			}
			
			
			case 779449128:
			{
				this.bagCellIndex = ((int) (@value) );
				return @value;
			}
			
			
			case 106976656:
			{
				return global::haxe.lang.Runtime.toDouble(this.AttrArr = @value);
			}
			
			
			case 1797007381:
			{
				this.SellArrLength = ((int) (@value) );
				return @value;
			}
			
			
			case 1003534829:
			{
				return global::haxe.lang.Runtime.toDouble(this.wearingEquip = @value);
			}
			
			
			case 1416572164:
			{
				this.fightTemp = ((int) (@value) );
				return @value;
			}
			
			
			case 815032112:
			{
				this.Init = ((int) (@value) );
				return @value;
			}
			
			
			case 999946793:
			{
				this.Update = ((int) (@value) );
				return @value;
			}
			
			
			case 1070496221:
			{
				this.TimeInit = ((double) (@value) );
				return @value;
			}
			
			
			case 24414:
			{
				this.mk = ((int) (@value) );
				return @value;
			}
			
			
			case 753262666:
			{
				this.HeroInit = ((int) (@value) );
				return @value;
			}
			
			
			case 1150498240:
			{
				this.EquipInit = ((int) (@value) );
				return @value;
			}
			
			
			case 50392:
			{
				this.BagInit = ((int) (@value) );
				return @value;
			}
			
			
			case 1088318557:
			{
				this.BagSh = ((int) (@value) );
				return @value;
			}
			
			
			case 550097120:
			{
				this.StatusInfo = ((int) (@value) );
				return @value;
			}
			
			
			case 641641895:
			{
				this.Release = ((int) (@value) );
				return @value;
			}
			
			
			case 791046468:
			{
				this.WearSucce = ((int) (@value) );
				return @value;
			}
			
			
			case 400428027:
			{
				this.TakeOffSucce = ((int) (@value) );
				return @value;
			}
			
			
			case 914192844:
			{
				this.Rank = ((int) (@value) );
				return @value;
			}
			
			
			case 50834029:
			{
				this.Empty = ((int) (@value) );
				return @value;
			}
			
			
			case 58869636:
			{
				this.CombineSucce = ((int) (@value) );
				return @value;
			}
			
			
			case 634601660:
			{
				this.UseSucce = ((int) (@value) );
				return @value;
			}
			
			
			case 2012569459:
			{
				this.DrugBuff = ((int) (@value) );
				return @value;
			}
			
			
			case 247145123:
			{
				this.LoadGood = ((int) (@value) );
				return @value;
			}
			
			
			case 1208365853:
			{
				this.UpdateBagList = ((int) (@value) );
				return @value;
			}
			
			
			case 936770264:
			{
				this.Tips = ((int) (@value) );
				return @value;
			}
			
			
			case 1378663687:
			{
				this.RfrPower = ((int) (@value) );
				return @value;
			}
			
			
			case 1171473561:
			{
				this.OpenPanelGuild = ((int) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic object setter, dispatched on the field-name hash. Ints go through Runtime.toInt,
	/// bools are unboxed directly and so must be booleans, and SellArray and indexArr are converted
	/// with cast&lt;T&gt;() into typed arrays. Every mark field is writable here, which changes
	/// which timer branch a mark reaches.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 2089726085:
			{
				this.protoDa = @value;
				return @value;
			}
			
			
			case 785769558:
			{
				this.heroEquip = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 1158363130:
			{
				this.hero = ((global::Hx_Hero_Hero) (@value) );
				return @value;
			}
			
			
			case 1130021697:
			{
				this.newEuipLv = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 278231752:
			{
				this.oldEuipLv = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1733243697:
			{
				this.newEuipType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 38541944:
			{
				this.oldEuipType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1914308321:
			{
				this.canEuipType = ((bool) (@value) );
				return @value;
			}
			
			
			case 1269755426:
			{
				this.root = @value;
				return @value;
			}
			
			
			case 4895176:
			{
				this.bag = ((global::HxBag) (@value) );
				return @value;
			}
			
			
			case 599863594:
			{
				this.LineUpHeros = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 878081719:
			{
				this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 779449128:
			{
				this.bagCellIndex = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1687792718:
			{
				this.m_good_list = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 739485932:
			{
				this.m_isInit = ((bool) (@value) );
				return @value;
			}
			
			
			case 396210131:
			{
				this.equipListArr = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 106976656:
			{
				this.AttrArr = @value;
				return @value;
			}
			
			
			case 1568947722:
			{
				this.MarkSave = ((string) (global::haxe.lang.Runtime.toString(@value)) );
				return @value;
			}
			
			
			case 2018108548:
			{
				this.SellStatus = ((bool) (@value) );
				return @value;
			}
			
			
			case 1736573063:
			{
				this.SellArray = ((global::Array<bool>) (((global::Array) (@value) ).cast<bool >()) );
				return @value;
			}
			
			
			case 1797007381:
			{
				this.SellArrLength = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1184223855:
			{
				this.indexArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int >()) );
				return @value;
			}
			
			
			case 1416929775:
			{
				this.Sellarr = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 1003534829:
			{
				this.wearingEquip = @value;
				return @value;
			}
			
			
			case 522859823:
			{
				this.bagGoodSample = ((bool) (@value) );
				return @value;
			}
			
			
			case 1416572164:
			{
				this.fightTemp = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 815032112:
			{
				this.Init = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 999946793:
			{
				this.Update = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1070496221:
			{
				this.TimeInit = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
				return @value;
			}
			
			
			case 1798078098:
			{
				this.RegisteArr = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 24414:
			{
				this.mk = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 753262666:
			{
				this.HeroInit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1150498240:
			{
				this.EquipInit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 50392:
			{
				this.BagInit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1088318557:
			{
				this.BagSh = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 550097120:
			{
				this.StatusInfo = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 641641895:
			{
				this.Release = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 791046468:
			{
				this.WearSucce = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 400428027:
			{
				this.TakeOffSucce = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 914192844:
			{
				this.Rank = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 50834029:
			{
				this.Empty = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 58869636:
			{
				this.CombineSucce = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 634601660:
			{
				this.UseSucce = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 2012569459:
			{
				this.DrugBuff = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 247145123:
			{
				this.LoadGood = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1208365853:
			{
				this.UpdateBagList = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 936770264:
			{
				this.Tips = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1378663687:
			{
				this.RfrPower = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1171473561:
			{
				this.OpenPanelGuild = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter, dispatched on the field-name hash. Fields return their current value.
	/// Methods return a Closure bound to this instance, so they can be stored and invoked later
	/// through __hx_invokeField. Unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 2089726085:
			{
				return this.protoDa;
			}
			
			
			case 785769558:
			{
				return this.heroEquip;
			}
			
			
			case 1158363130:
			{
				return this.hero;
			}
			
			
			case 1130021697:
			{
				return this.newEuipLv;
			}
			
			
			case 278231752:
			{
				return this.oldEuipLv;
			}
			
			
			case 1733243697:
			{
				return this.newEuipType;
			}
			
			
			case 38541944:
			{
				return this.oldEuipType;
			}
			
			
			case 1914308321:
			{
				return this.canEuipType;
			}
			
			
			case 1169898256:
			{
				// init is exposed as a bound closure like the other methods.
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 4895176:
			{
				return this.bag;
			}
			
			
			case 599863594:
			{
				return this.LineUpHeros;
			}
			
			
			case 878081719:
			{
				return this.selectedIndex;
			}
			
			
			case 779449128:
			{
				return this.bagCellIndex;
			}
			
			
			case 1687792718:
			{
				return this.m_good_list;
			}
			
			
			case 739485932:
			{
				return this.m_isInit;
			}
			
			
			case 504882440:
			{
				return new global::haxe.lang.Closure(this, "getAllGood", 504882440);
			}
			
			
			case 2010124320:
			{
				return new global::haxe.lang.Closure(this, "getGoods", 2010124320);
			}
			
			
			case 789570649:
			{
				return new global::haxe.lang.Closure(this, "getGoodByProtoId", 789570649);
			}
			
			
			case 1387880485:
			{
				return new global::haxe.lang.Closure(this, "getGoodById", 1387880485);
			}
			
			
			case 277746417:
			{
				return new global::haxe.lang.Closure(this, "updateBagEquip", 277746417);
			}
			
			
			case 47681343:
			{
				return new global::haxe.lang.Closure(this, "updateBag", 47681343);
			}
			
			
			case 1077642004:
			{
				return new global::haxe.lang.Closure(this, "D_get_all_goods", 1077642004);
			}
			
			
			case 396210131:
			{
				return this.equipListArr;
			}
			
			
			case 1089257640:
			{
				return new global::haxe.lang.Closure(this, "D_GET_HERO_EQU", 1089257640);
			}
			
			
			case 1434429:
			{
				return new global::haxe.lang.Closure(this, "updateBagList", 1434429);
			}
			
			
			case 1098135546:
			{
				return new global::haxe.lang.Closure(this, "createGoods", 1098135546);
			}
			
			
			case 1925845805:
			{
				return new global::haxe.lang.Closure(this, "LoadGoodSample", 1925845805);
			}
			
			
			case 1401181070:
			{
				return new global::haxe.lang.Closure(this, "StatusInfoOut", 1401181070);
			}
			
			
			case 1937252362:
			{
				return new global::haxe.lang.Closure(this, "DO_OpenBag", 1937252362);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 158811128:
			{
				return new global::haxe.lang.Closure(this, "checkEquipInit", 158811128);
			}
			
			
			case 1223178411:
			{
				return new global::haxe.lang.Closure(this, "ShowBag", 1223178411);
			}
			
			
			case 1136329018:
			{
				return new global::haxe.lang.Closure(this, "capacity", 1136329018);
			}
			
			
			case 270076236:
			{
				return new global::haxe.lang.Closure(this, "getSelectHero", 270076236);
			}
			
			
			case 538435293:
			{
				return new global::haxe.lang.Closure(this, "StrengtenRefreshBag", 538435293);
			}
			
			
			case 2046335100:
			{
				return new global::haxe.lang.Closure(this, "openStrengthenEquip", 2046335100);
			}
			
			
			case 106976656:
			{
				return this.AttrArr;
			}
			
			
			case 1656742403:
			{
				return new global::haxe.lang.Closure(this, "getEquipsSample", 1656742403);
			}
			
			
			case 1568947722:
			{
				return this.MarkSave;
			}
			
			
			case 2018108548:
			{
				return this.SellStatus;
			}
			
			
			case 1736573063:
			{
				return this.SellArray;
			}
			
			
			case 1795255942:
			{
				return new global::haxe.lang.Closure(this, "SetSellStatus", 1795255942);
			}
			
			
			case 562438660:
			{
				return new global::haxe.lang.Closure(this, "getEquipSample", 562438660);
			}
			
			
			case 1773936747:
			{
				return new global::haxe.lang.Closure(this, "getBagsSample", 1773936747);
			}
			
			
			case 1968813458:
			{
				return new global::haxe.lang.Closure(this, "getSellSample", 1968813458);
			}
			
			
			case 1797007381:
			{
				return this.SellArrLength;
			}
			
			
			case 1720357498:
			{
				return new global::haxe.lang.Closure(this, "DoRight_click", 1720357498);
			}
			
			
			case 1785190597:
			{
				return new global::haxe.lang.Closure(this, "DoRightDrag", 1785190597);
			}
			
			
			case 40841204:
			{
				return new global::haxe.lang.Closure(this, "DoCenterDrag", 40841204);
			}
			
			
			case 1184223855:
			{
				return this.indexArr;
			}
			
			
			case 264879210:
			{
				return new global::haxe.lang.Closure(this, "getGoodsSample", 264879210);
			}
			
			
			case 1065500748:
			{
				return new global::haxe.lang.Closure(this, "IsEquipSuitCombine", 1065500748);
			}
			
			
			case 477906440:
			{
				return new global::haxe.lang.Closure(this, "getCombineUseSample", 477906440);
			}
			
			
			case 721725114:
			{
				return new global::haxe.lang.Closure(this, "getSingleSellSample", 721725114);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1008390250:
			{
				return new global::haxe.lang.Closure(this, "sendCodeCombine", 1008390250);
			}
			
			
			case 433847983:
			{
				return new global::haxe.lang.Closure(this, "sendCodeSellSingle", 433847983);
			}
			
			
			case 1416929775:
			{
				return this.Sellarr;
			}
			
			
			case 1096799431:
			{
				return new global::haxe.lang.Closure(this, "sendCodeSell", 1096799431);
			}
			
			
			case 1003534829:
			{
				return this.wearingEquip;
			}
			
			
			case 441852549:
			{
				return new global::haxe.lang.Closure(this, "SendCodeWEAR_EQUIP", 441852549);
			}
			
			
			case 4252711:
			{
				return new global::haxe.lang.Closure(this, "Use", 4252711);
			}
			
			
			case 1972226799:
			{
				return new global::haxe.lang.Closure(this, "SendCodeUseGood", 1972226799);
			}
			
			
			case 1939108626:
			{
				return new global::haxe.lang.Closure(this, "SendCodeUseDrug", 1939108626);
			}
			
			
			case 2071694113:
			{
				return new global::haxe.lang.Closure(this, "SendCodeUN_WEAR_EQUIP", 2071694113);
			}
			
			
			case 1648263881:
			{
				return new global::haxe.lang.Closure(this, "D_UseGood", 1648263881);
			}
			
			
			case 1373157992:
			{
				return new global::haxe.lang.Closure(this, "showDrugErr", 1373157992);
			}
			
			
			case 1615145708:
			{
				return new global::haxe.lang.Closure(this, "D_UseDrug", 1615145708);
			}
			
			
			case 522859823:
			{
				return this.bagGoodSample;
			}
			
			
			case 1416572164:
			{
				return this.fightTemp;
			}
			
			
			case 313126417:
			{
				return new global::haxe.lang.Closure(this, "fightChangeEffect", 313126417);
			}
			
			
			case 768005524:
			{
				return new global::haxe.lang.Closure(this, "D_UN_WEAR_EQU", 768005524);
			}
			
			
			case 294368020:
			{
				return new global::haxe.lang.Closure(this, "D_WEAR_EQU_ONEKEY", 294368020);
			}
			
			
			case 2110910157:
			{
				return new global::haxe.lang.Closure(this, "RefreshBag", 2110910157);
			}
			
			
			case 1310138101:
			{
				return new global::haxe.lang.Closure(this, "RefreshEquip", 1310138101);
			}
			
			
			case 1103777515:
			{
				return new global::haxe.lang.Closure(this, "D_WEAR_EQUIP", 1103777515);
			}
			
			
			case 1180593399:
			{
				return new global::haxe.lang.Closure(this, "D_CodeCombine", 1180593399);
			}
			
			
			case 900894234:
			{
				return new global::haxe.lang.Closure(this, "D_CodeSell", 900894234);
			}
			
			
			case 815032112:
			{
				return this.Init;
			}
			
			
			case 999946793:
			{
				return this.Update;
			}
			
			
			case 1070496221:
			{
				return this.TimeInit;
			}
			
			
			case 1798078098:
			{
				return this.RegisteArr;
			}
			
			
			case 24414:
			{
				return this.mk;
			}
			
			
			case 753262666:
			{
				return this.HeroInit;
			}
			
			
			case 1150498240:
			{
				return this.EquipInit;
			}
			
			
			case 50392:
			{
				return this.BagInit;
			}
			
			
			case 1088318557:
			{
				return this.BagSh;
			}
			
			
			case 550097120:
			{
				return this.StatusInfo;
			}
			
			
			case 641641895:
			{
				return this.Release;
			}
			
			
			case 791046468:
			{
				return this.WearSucce;
			}
			
			
			case 400428027:
			{
				return this.TakeOffSucce;
			}
			
			
			case 914192844:
			{
				return this.Rank;
			}
			
			
			case 50834029:
			{
				return this.Empty;
			}
			
			
			case 58869636:
			{
				return this.CombineSucce;
			}
			
			
			case 634601660:
			{
				return this.UseSucce;
			}
			
			
			case 2012569459:
			{
				return this.DrugBuff;
			}
			
			
			case 247145123:
			{
				return this.LoadGood;
			}
			
			
			case 1208365853:
			{
				return this.UpdateBagList;
			}
			
			
			case 936770264:
			{
				return this.Tips;
			}
			
			
			case 1378663687:
			{
				return this.RfrPower;
			}
			
			
			case 1171473561:
			{
				return this.OpenPanelGuild;
			}
			
			
			case 1133897461:
			{
				return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
			}
			
			
			case 425266817:
			{
				return new global::haxe.lang.Closure(this, "TimePiece", 425266817);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   global::System.Double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa);
			}
			
			
			case 1130021697:
			{
				return ((double) (this.newEuipLv) );
			}
			
			
			case 278231752:
			{
				return ((double) (this.oldEuipLv) );
			}
			
			
			case 1733243697:
			{
				return ((double) (this.newEuipType) );
			}
			
			
			case 38541944:
			{
				return ((double) (this.oldEuipType) );
			}
			
			
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 878081719:
			{
				return ((double) (this.selectedIndex) );
			}
			
			
			case 779449128:
			{
				return ((double) (this.bagCellIndex) );
			}
			
			
			case 106976656:
			{
				return global::haxe.lang.Runtime.toDouble(this.AttrArr);
			}
			
			
			case 1797007381:
			{
				return ((double) (this.SellArrLength) );
			}
			
			
			case 1003534829:
			{
				return global::haxe.lang.Runtime.toDouble(this.wearingEquip);
			}
			
			
			case 1416572164:
			{
				return ((double) (this.fightTemp) );
			}
			
			
			case 815032112:
			{
				return ((double) (this.Init) );
			}
			
			
			case 999946793:
			{
				return ((double) (this.Update) );
			}
			
			
			case 1070496221:
			{
				return ((double) (this.TimeInit) );
			}
			
			
			case 24414:
			{
				return ((double) (this.mk) );
			}
			
			
			case 753262666:
			{
				return ((double) (this.HeroInit) );
			}
			
			
			case 1150498240:
			{
				return ((double) (this.EquipInit) );
			}
			
			
			case 50392:
			{
				return ((double) (this.BagInit) );
			}
			
			
			case 1088318557:
			{
				return ((double) (this.BagSh) );
			}
			
			
			case 550097120:
			{
				return ((double) (this.StatusInfo) );
			}
			
			
			case 641641895:
			{
				return ((double) (this.Release) );
			}
			
			
			case 791046468:
			{
				return ((double) (this.WearSucce) );
			}
			
			
			case 400428027:
			{
				return ((double) (this.TakeOffSucce) );
			}
			
			
			case 914192844:
			{
				return ((double) (this.Rank) );
			}
			
			
			case 50834029:
			{
				return ((double) (this.Empty) );
			}
			
			
			case 58869636:
			{
				return ((double) (this.CombineSucce) );
			}
			
			
			case 634601660:
			{
				return ((double) (this.UseSucce) );
			}
			
			
			case 2012569459:
			{
				return ((double) (this.DrugBuff) );
			}
			
			
			case 247145123:
			{
				return ((double) (this.LoadGood) );
			}
			
			
			case 1208365853:
			{
				return ((double) (this.UpdateBagList) );
			}
			
			
			case 936770264:
			{
				return ((double) (this.Tips) );
			}
			
			
			case 1378663687:
			{
				return ((double) (this.RfrPower) );
			}
			
			
			case 1171473561:
			{
				return ((double) (this.OpenPanelGuild) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic method call, dispatched on the method-name hash. Arguments are read positionally
	/// from dynargs and converted to each parameter's type, with optional ints and bools wrapped
	/// through Null&lt;T&gt;.ofDynamic. Methods that return a value return it; void methods break
	/// out and the call returns null.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 504882440:
			{
				return this.getAllGood();
			}
			
			
			case 2010124320:
			{
				return this.getGoods();
			}
			
			
			case 789570649:
			{
				return this.getGoodByProtoId(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1387880485:
			{
				return this.getGoodById(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 277746417:
			{
				this.updateBagEquip();
				break;
			}
			
			
			case 47681343:
			{
				this.updateBag();
				break;
			}
			
			
			case 1077642004:
			{
				this.D_get_all_goods(dynargs[0]);
				break;
			}
			
			
			case 1089257640:
			{
				this.D_GET_HERO_EQU(dynargs[0]);
				break;
			}
			
			
			case 1434429:
			{
				this.updateBagList(((global::Array) (dynargs[0]) ));
				break;
			}
			
			
			case 1098135546:
			{
				this.createGoods(dynargs[0]);
				break;
			}
			
			
			case 1925845805:
			{
				this.LoadGoodSample(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
				break;
			}
			
			
			case 1401181070:
			{
				this.StatusInfoOut();
				break;
			}
			
			
			case 1937252362:
			{
				// All three positional arguments are read, so dynargs must hold at least three
				// entries for this method.
				this.DO_OpenBag(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 158811128:
			{
				this.checkEquipInit(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1223178411:
			{
				this.ShowBag(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1136329018:
			{
				return this.capacity();
			}
			
			
			case 270076236:
			{
				return this.getSelectHero();
			}
			
			
			case 538435293:
			{
				this.StrengtenRefreshBag(( (global::Hx_Equip) (dynargs[0]) ), ( (global::Hx_Hero_Hero) (dynargs[1]) ));
				break;
			}
			
			
			case 2046335100:
			{
				this.openStrengthenEquip(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1656742403:
			{
				return this.getEquipsSample(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
			}
			
			
			case 1795255942:
			{
				this.SetSellStatus(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 562438660:
			{
				return this.getEquipSample(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1773936747:
			{
				return this.getBagsSample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
			}
			
			
			case 1968813458:
			{
				return this.getSellSample(dynargs[0]);
			}
			
			
			case 1720357498:
			{
				this.DoRight_click(dynargs[0]);
				break;
			}
			
			
			case 1785190597:
			{
				this.DoRightDrag(dynargs[0]);
				break;
			}
			
			
			case 40841204:
			{
				this.DoCenterDrag(dynargs[0]);
				break;
			}
			
			
			case 264879210:
			{
				return this.getGoodsSample(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
			}
			
			
			case 1065500748:
			{
				return this.IsEquipSuitCombine(dynargs[0]);
			}
			
			
			case 477906440:
			{
				return this.getCombineUseSample(dynargs[0]);
			}
			
			
			case 721725114:
			{
				return this.getSingleSellSample(dynargs[0]);
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 1008390250:
			{
				this.sendCodeCombine(dynargs[0]);
				break;
			}
			
			
			case 433847983:
			{
				this.sendCodeSellSingle(dynargs[0]);
				break;
			}
			
			
			case 1096799431:
			{
				this.sendCodeSell();
				break;
			}
			
			
			case 441852549:
			{
				this.SendCodeWEAR_EQUIP(dynargs[0]);
				break;
			}
			
			
			case 4252711:
			{
				this.Use(dynargs[0]);
				break;
			}
			
			
			case 1972226799:
			{
				this.SendCodeUseGood(dynargs[0]);
				break;
			}
			
			
			case 1939108626:
			{
				this.SendCodeUseDrug(dynargs[0]);
				break;
			}
			
			
			case 2071694113:
			{
				this.SendCodeUN_WEAR_EQUIP(dynargs[0]);
				break;
			}
			
			
			case 1648263881:
			{
				this.D_UseGood(dynargs[0]);
				break;
			}
			
			
			case 1373157992:
			{
				this.showDrugErr(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 1615145708:
			{
				this.D_UseDrug(dynargs[0]);
				break;
			}
			
			
			case 313126417:
			{
				this.fightChangeEffect();
				break;
			}
			
			
			case 768005524:
			{
				this.D_UN_WEAR_EQU(dynargs[0]);
				break;
			}
			
			
			case 294368020:
			{
				this.D_WEAR_EQU_ONEKEY(dynargs[0]);
				break;
			}
			
			
			case 2110910157:
			{
				this.RefreshBag(((global::Array) (dynargs[0]) ));
				break;
			}
			
			
			case 1310138101:
			{
				this.RefreshEquip(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 1103777515:
			{
				this.D_WEAR_EQUIP(dynargs[0]);
				break;
			}
			
			
			case 1180593399:
			{
				this.D_CodeCombine(dynargs[0]);
				break;
			}
			
			
			case 900894234:
			{
				this.D_CodeSell(dynargs[0]);
				break;
			}
			
			
			case 1133897461:
			{
				this.TimeOnePiece(dynargs[0], dynargs[1]);
				break;
			}
			
			
			case 425266817:
			{
				this.TimePiece(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		// Shared result of every void method invoked above.
		return null;
	}
	
	
	/// <summary>
	/// Adds the names of this class's instance fields (not its methods) to the reflection list,
	/// then lets the base class add its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("protoDa");
		baseArr.push("heroEquip");
		baseArr.push("hero");
		baseArr.push("newEuipLv");
		baseArr.push("oldEuipLv");
		baseArr.push("newEuipType");
		baseArr.push("oldEuipType");
		baseArr.push("canEuipType");
		baseArr.push("root");
		baseArr.push("bag");
		baseArr.push("LineUpHeros");
		baseArr.push("selectedIndex");
		baseArr.push("bagCellIndex");
		baseArr.push("m_good_list");
		baseArr.push("m_isInit");
		baseArr.push("equipListArr");
		baseArr.push("AttrArr");
		baseArr.push("MarkSave");
		baseArr.push("SellStatus");
		baseArr.push("SellArray");
		baseArr.push("SellArrLength");
		baseArr.push("indexArr");
		baseArr.push("Sellarr");
		baseArr.push("wearingEquip");
		baseArr.push("bagGoodSample");
		baseArr.push("fightTemp");
		baseArr.push("Init");
		baseArr.push("Update");
		baseArr.push("TimeInit");
		baseArr.push("RegisteArr");
		baseArr.push("mk");
		baseArr.push("HeroInit");
		baseArr.push("EquipInit");
		baseArr.push("BagInit");
		baseArr.push("BagSh");
		baseArr.push("StatusInfo");
		baseArr.push("Release");
		baseArr.push("WearSucce");
		baseArr.push("TakeOffSucce");
		baseArr.push("Rank");
		baseArr.push("Empty");
		baseArr.push("CombineSucce");
		baseArr.push("UseSucce");
		baseArr.push("DrugBuff");
		baseArr.push("LoadGood");
		baseArr.push("UpdateBagList");
		baseArr.push("Tips");
		baseArr.push("RfrPower");
		baseArr.push("OpenPanelGuild");
		base.__hx_getFields(baseArr);
	}
	
	
}
