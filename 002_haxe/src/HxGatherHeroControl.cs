/*
 * Handles hero buying, legend gathering and strengthening. It sends the U_BUY_HERO,
 * U_GET_HERO_LEGEND and U_GET_HERO_STRENGTH requests and reacts to their coded replies. It also
 * turns hero models into dynamic display objects, which it passes to an HxGatherHero object
 * through numbered *Out calls. Hero lists are cached per area in heroArrs slots 1 to 13, and init
 * must allocate them before any charter method runs. HeroIndex and CurrentIndex then track the
 * area and the hero within it that later lookups use. Fight replies register a result object with
 * HxFighter whose Win, type and Param fields FightEnd later reads to choose the success or failure
 * path.
 */
using System;


/// <summary>
/// Extends HxObject so the Haxe runtime can read, write and invoke its members by name hash through
/// the __hx_* overrides at the end of the class.
/// </summary>
public class HxGatherHeroControl : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, so a new instance starts with the defaults set there, such as
	/// currentCharterIndex -1 and the seven-entry SkillArr. heroArrs and CharterHeroIds stay null
	/// until init runs.
	/// </summary>
	public HxGatherHeroControl()
	{
		global::HxGatherHeroControl.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor and leaves every field at its C# default. currentCharterIndex is 0 rather
	/// than -1 and SkillArr is null, so an instance built this way needs its fields set before
	/// GetCharter passes SkillArr to the skill loader.
	/// </summary>
	public HxGatherHeroControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Sets the starting state of a fresh instance and takes the object explicitly, so both the
	/// constructor and the runtime can apply it. Only scalar flags, counters and the skill id list
	/// get values here; the per-area arrays are left for init.
	/// </summary>
	public static void __hx_ctor(global::HxGatherHeroControl __temp_me160)
	{
		__temp_me160.Skilldes = default(global::Array);
		__temp_me160.heroArrsInit = false;
		__temp_me160.CharterCurLength = 0;
		__temp_me160.CallShow = false;
		__temp_me160.CurrentIndex = 0;
		__temp_me160.HeroIndex = 0;
		// -1 means no area has been requested yet; loadAreaHeroByArea overwrites it with the
		// requested area id.
		__temp_me160.currentCharterIndex = - 1;
		__temp_me160.SkillsArr = default(global::Array);
		// Seven skill ids that GetCharter requests from HxDataManager while SkillsArr is still
		// null; the reply reaches SkillsArr through DataReady.
		__temp_me160.SkillArr = new global::Array<object>(new object[]{"A:linwei", "A:chenxu", "A:jieshi", "A:qiguan", "A:dayun", "A:zhongdu", "A:erlian"});
	}
	
	
	/// <summary>
	/// Returns the shared instance stored in Control and creates it on the first call. Later calls
	/// return that same object, so state such as HeroIndex and the cached area lists is shared by
	/// every caller of instance().
	/// </summary>
	public static global::HxGatherHeroControl instance()
	{
		if (( global::HxGatherHeroControl.Control == default(global::HxGatherHeroControl) ))
		{
			global::HxGatherHeroControl.Control = new global::HxGatherHeroControl();
		}
		
		return global::HxGatherHeroControl.Control;
	}
	
	
	/// <summary>
	/// Runtime factory that builds an instance through the EmptyObject constructor, so __hx_ctor
	/// does not run and fields keep their C# defaults.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxGatherHeroControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Runtime factory that ignores arr and builds a fully initialised instance through the public
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxGatherHeroControl();
	}
	
	
	/// <summary>
	/// Backing store for instance(); null until the first call.
	/// </summary>
	public static global::HxGatherHeroControl Control;
	
	/// <summary>
	/// Param value passed to MenuOpen, kept so UICreated can forward it to the success output after
	/// the mark object is built.
	/// </summary>
	public object GatherSuccessParam;
	
	/// <summary>
	/// Description rows built once by GetSkillDes. While this is non-null, GetSkillDes returns it
	/// without rebuilding from SkillsArr.
	/// </summary>
	public global::Array Skilldes;
	
	/// <summary>
	/// Set to true by initHeroArrs after it fills all thirteen area slots.
	/// </summary>
	public bool heroArrsInit;
	
	/// <summary>
	/// Array taken from the loyaltyInfo field of a won legend reply; each charter sample carries it
	/// to the view unchanged.
	/// </summary>
	public global::Array perfectGatherArr;
	
	/// <summary>
	/// Fourteen per-area hero lists created by init. Slots 1 to 13 hold heroes sorted by
	/// hmodel.proto.quality; the loops in this class never fill slot 0.
	/// </summary>
	public global::Array heroArrs;
	
	/// <summary>
	/// Number of heroes in the chosen area at the last GetCharterSample call; it bounds the loop
	/// that fills HeroInfo.
	/// </summary>
	public int CharterCurLength;
	
	/// <summary>
	/// One-shot flag taken from GetCharter's show argument; sendGatherbyCharter clears it after
	/// closing the window and running the card-open guide checks.
	/// </summary>
	public bool CallShow;
	
	/// <summary>
	/// Position of the selected hero inside heroArrs[HeroIndex]. It picks the SampleId that becomes
	/// currentHeroId and the hero read by getStarUpSuccessInfo.
	/// </summary>
	public int CurrentIndex;
	
	/// <summary>
	/// Area id of the hero list in use. GetCharterSample writes it; getHerosAttr,
	/// getStarUpSuccessInfo and FightEnd read it.
	/// </summary>
	public int HeroIndex;
	
	/// <summary>
	/// Fourteen per-area lists of hero id values. setCharterHeroIds and DataReadyOfCharter fill
	/// them and GetCharterHeroIdsByAreaId reads them.
	/// </summary>
	public global::Array CharterHeroIds;
	
	/// <summary>
	/// Area most recently passed to loadAreaHeroByArea.
	/// </summary>
	public int currentCharterIndex;
	
	/// <summary>
	/// Skill records delivered through DataReady and sorted by fxSkillName; GetSkillDes reads their
	/// name, desc and skillPoint fields.
	/// </summary>
	public global::Array SkillsArr;
	
	public global::Array<object> SkillArr;
	
	/// <summary>
	/// Receives every numbered *Out call in this class. It is read without checks, so it has to be
	/// assigned, directly or through __hx_setField, before FightEnd, the reply handlers or the
	/// charter methods run.
	/// </summary>
	public global::HxGatherHero gatherHero;
	
	public global::HxAgainstInfo againInfo;

    /// <summary>
    /// Handles the end of a registered fight. _v is the object registered by D_CodeHeroStrength or
    /// D_CodeHeroLegend: Win is always present, and type and Param are present on wins. Only type 1
    /// opens a result; any other type just sends update 4.
    /// </summary>
    public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type149)
    {
        global::haxe.lang.Null<int> _type = ((global::haxe.lang.Null<int>) (__temp_type149) );
        // A Null<int> without a value becomes 1, so callers that pass no type get the normal
        // result handling.
        int _type1 = ( ! (((bool) (_type.hasValue) )) ? 1 : ((int) (_type.value) ) );
        // Releases this controller from HxFighter before branching, so the release happens for
        // every type and outcome.
        global::HxFighter.Release(this);
        if ((( _type1 == 1 ) ))
        {
            if (((bool) (global::haxe.lang.Runtime.getField(_v, "Win", 4349948, true)) ))
            {
                // The follow-up depends on the current window id. Id 1 refreshes the hero info
                // panel and id 4 sends the hero's info to the mission view. Any other id rebuilds
                // the current area's sample, closes with update 3 and runs the HERO_INFO guide
                // check at the highest tollgate point.
                if ((( this.gatherHero.GetWinId() == 1 ) ))
                {
                    global::HxPeopleProperty.instance().refreshHeroInfo();
                }
                else
                {
                    if ((( this.gatherHero.GetWinId() == 4 ) ))
                    {
                        global::Hx_Hero_Hero Hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(this.gatherHero.currentHeroId);
                        global::HxMission.instance().missionOut(new global::haxe.lang.Null<int>(8, true), this.getHeroInfo(Hero));
                    }
                    else
                    {
                        // Force 1 makes GetCharterSample reload this area's heroes, so the rebuilt
                        // list shows the hero's new legend or strength state.
                        this.sendGatherbyCharter(new global::haxe.lang.Null<int>(this.HeroIndex, true), new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<bool>));
                        this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(3, true), default(object));
                        global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
                    }
                    
                }
                
                // All three win branches end here: Param becomes GatherSuccessParam and type picks
                // the gather or strength output in UICreated.
                this.MenuOpen(global::haxe.lang.Runtime.getField(_v, "Param", 1350758509, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "type", 1292432058, true)));
            }
            else
            {
                // A lost fight sends update 3 first and then the failure output for the same type.
                this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(3, true), default(object));
                this.showfailure(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "type", 1292432058, true)));
            }
            
        }
        else
        {
            // Any type other than 1 skips the result outputs entirely.
            this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(4, true), default(object));
        }
        
    }

    /// <summary>
    /// Sends update 6 with the type string to the success output; this is the only failure path
    /// FightEnd takes.
    /// </summary>
    public virtual void showfailure(string type)
    {
        this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(6, true), ((object) (((string) (type) )) ));
    }

    /// <summary>
    /// Stores _v for UICreated. It then wraps _type in a mark object, next to this controller and
    /// the WIN_GatherBuyHero id; UICreated compares that mark's type field.
    /// </summary>
    public virtual void MenuOpen(object _v, string _type)
    {
        this.GatherSuccessParam = ((object) (((object) (_v) )) );
        object Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 1292432058}), new global::Array<object>(new object[]{this, _type}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_GatherBuyHero) )}));
        // Called directly, so the success output updates run synchronously inside MenuOpen.
        this.UICreated(Mark);
    }

    /// <summary>
    /// Sends three updates in fixed order: 1 with the stored param, 3 with nothing, then 2 with 0.
    /// Type gather sends them to GatherSuccessOut and type strength to StrengthenSuccessOut; any
    /// other type does nothing.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true), ((object) ("gather") )) )))
        {
            this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(1, true), this.GatherSuccessParam);
            this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(3, true), default(object));
            this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(2, true), ((object) (0) ));
        }
        else if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true), ((object) ("strength") )) )))
        {
            this.gatherHero.StrengthenSuccessOut(1, ((object) (this.GatherSuccessParam) ));
            this.gatherHero.StrengthenSuccessOut(3, default(object));
            this.gatherHero.StrengthenSuccessOut(2, ((object) (0) ));
        }
        
        
    }

    /// <summary>
    /// Accepts skill data only when EventThingsName.Mark is GatherSkillDes, the tag GetCharter puts
    /// on its skill request; other events are ignored.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        object Mark = ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true)) );
        if ((( global::haxe.lang.Runtime.eq(((object) (Mark) ), ((object) ("GatherSkillDes") )) )))
        {
            this.SkillsArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
            // Sorting by fxSkillName fixes the order of the rows GetSkillDes builds. Skilldes is
            // not cleared here, so rows already built stay as they were.
            this.SkillsArr = global::HxArraySort.sortByKey(((global::Array) (this.SkillsArr) ), ((string) ("fxSkillName") ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
        }
        
    }

    /// <summary>
    /// Handles the strengthen reply. Code 0 loads the battle report into HxFighter, registers the
    /// win or loss object, starts the fight and updates HP and user info. Listed negative codes
    /// also show a notice after ShowHeroModel; other non-zero codes only call ShowHeroModel.
    /// </summary>
    public virtual void D_CodeHeroStrength(object _v)
    {
        // Releases the Common loading registered by sendCodeHeroStrength; this runs first for
        // every code.
        global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
        if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )) )))
        {
            global::HxFighter.sceneId = 1;
            global::HxLoading.RegisterFight(default(global::HxMessage));
            global::HxFighter.SetReport(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true))) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), new global::haxe.lang.Null<int>(0, true));
            // On a win the success data is prepared now, but the window only opens when FightEnd
            // receives this registered object.
            if (global::HxFighter.getFightResult())
            {
                global::Hx_Hero_Hero Hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
                // New strength level from the reply. It is written to the model only after
                // StrengthSucess runs, so getStrenAttr inside it still reads the previous level
                // and compares that level with the next one.
                int _level = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "strengthLevel", 2047999811, true));
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
                object Winner = default(object);
                object result = this.StrengthSucess(Hero, _level);
                // Win true, type strength and Param result are the fields FightEnd reads; type
                // strength makes UICreated use StrengthenSuccessOut.
                Winner = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948, 1292432058, 1350758509}), new global::Array<object>(new object[]{true, "strength", result}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::HxFighter.Register(this, Winner);
                Hero.hmodel.strengthenPro = _level;
                Hero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
            }
            else
            {
                // A loss registers only Win false, so FightEnd goes straight to its failure
                // branch.
                global::HxFighter.Register(this, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948}), new global::Array<object>(new object[]{false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
            }
            
            // Starts the fight only after the win or loss object has been registered above.
            global::HxFighter.Start();
            // HP after the fight comes from content.player.remainHp, for both win and loss.
            global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "player", 934865761, true), "remainHp", 351167380, true)));
            global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
        }
        else
        {
            // For every non-zero code the hero model is shown again before a notice is chosen.
            global::HxDuplicate.instance().ShowHeroModel();
            object _g1 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
            // Codes -1 to -6 each map to one text id; any other non-zero code shows no notice.
            if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 6) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(513), default(global::haxe.lang.Closure));
            }
            else if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 1) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(518), default(global::haxe.lang.Closure));
            }
            else if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 2) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(829), default(global::haxe.lang.Closure));
            }
            else if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 4) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(830), default(global::haxe.lang.Closure));
            }
            else if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 5) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(831), default(global::haxe.lang.Closure));
            }
            else if ((( global::haxe.lang.Runtime.eq(((object) (_g1) ), ((object) (- 3) )) )))
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(832), default(global::haxe.lang.Closure));
            }
            
        }
        
    }

    /// <summary>
    /// Handles the legend gather reply. It drives the gather animation window as well as the
    /// follow-up fight and its result.
    /// </summary>
    public virtual void D_CodeHeroLegend(object _v)
    {
        // Fight loading is released here for every error code. Code 0 releases it later with
        // ReleaseFightN, after the fight is set up.
        if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) )
        {
            global::HxLoading.ReleaseFight(default(global::HxMessage));
        }
        
        object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
        if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (0) )) )))
        {
            // Gather battles use SetReportGather instead of SetReport, with the same report,
            // result and 0 arguments.
            global::HxFighter.SetReportGather(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true))) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), new global::haxe.lang.Null<int>(0, true));
            object GatherParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_GatherHeroAnim) )}));
            // Opens the WIN_GatherHeroAnim window with this controller attached before the result
            // is checked.
            global::HxCreate.Create(((object) (GatherParam) ), default(global::haxe.lang.Null<bool>));
            global::Hx_Hero_Hero Hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
            // The player's side of the animation is built from the hero in lineup slot 0.
            global::Hx_Hero_Hero MyHero = ((global::Hx_Hero_Hero) (global::HxPeopleProperty.instance().LineUpHeros[0]) );
            if (global::HxFighter.getFightResult())
            {
                // Only a win stores loyaltyInfo; later charter samples carry it.
                this.setPerfectGatherArr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "loyaltyInfo", 1725669972, true)) ));
                // Marks the model as legend and flags the manager before the fight plays, so
                // lookups made in between already see the new state.
                Hero.hmodel.isLegend = true;
                global::Hx_Hero_HeroManager.instance().SetLegendChanged(new global::haxe.lang.Null<bool>(true, true));
                global::haxe.lang.Null<int> SegueID = new global::haxe.lang.Null<int>(12, true);
                object Winner = default(object);
                object myInfo = this.getGatherHeroAnimMyInfo(MyHero);
                object heroInfo = this.getGatherHeroAnimHeroInfo(Hero);
                Winner = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948, 729747746, 1202526902}), new global::Array<object>(new object[]{true, myInfo, heroInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                // Goes through HxGatherHero.instance() rather than the gatherHero field. Update 12
                // carries the win flag plus the player-side and hero-side info for the animation.
                global::HxGatherHero.instance().GatherHeroOut(SegueID, ((object) (Winner) ));
                object Winner1 = default(object);
                object result = this.GatherSuccess(Hero);
                // Win true with type gather sends FightEnd's win branch to GatherSuccessOut
                // through UICreated, with the GatherSuccess object as Param.
                Winner1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948, 1292432058, 1350758509}), new global::Array<object>(new object[]{true, "gather", result}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::HxFighter.Register(this, Winner1);
                // Counts successful gathers only; losses leave gatherHeroNum unchanged.
                global::Hx_Hero_HeroManager.gatherHeroNum++;
                global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
            }
            else
            {
                // A loss registers only Win false. The animation still gets update 12, with the
                // same player-side and hero-side info and Win false.
                global::HxFighter.Register(this, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948}), new global::Array<object>(new object[]{false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
                global::haxe.lang.Null<int> SegueID1 = new global::haxe.lang.Null<int>(12, true);
                object Winner2 = default(object);
                object myInfo1 = this.getGatherHeroAnimMyInfo(MyHero);
                object heroInfo1 = this.getGatherHeroAnimHeroInfo(Hero);
                Winner2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4349948, 729747746, 1202526902}), new global::Array<object>(new object[]{false, myInfo1, heroInfo1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::HxGatherHero.instance().GatherHeroOut(SegueID1, ((object) (Winner2) ));
            }
            
            global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "player", 934865761, true), "remainHp", 351167380, true)));
            // Releases the fight loading on the success path; the error path released it at the
            // top.
            global::HxLoading.ReleaseFightN(default(global::HxMessage));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 1) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(515), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 2) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(516), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 3) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(517), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 100) )) )))
        {
            // Code -100 shows text 518, the same text D_CodeHeroStrength shows for its code -1.
            global::HxMessageManager.Notice(global::HxTEXT.OneString(518), default(global::haxe.lang.Closure));
        }
        
        
    }

    /// <summary>
    /// Handles the buy reply, sending update 4 to the buy window first on every code. Code 0 stores
    /// the bought hero and sends its attributes as update 2; listed negative codes show notices;
    /// other codes end after update 4.
    /// </summary>
    public virtual void D_CodeHeroBuy(object _v)
    {
        this.gatherHero.BuyWindowOut(new global::haxe.lang.Null<int>(4, true), default(object));
        object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
        if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (0) )) )))
        {
            // Merges the returned hero into the manager before looking it up by sampleId, so the
            // lookup sees the new data.
            global::Hx_Hero_HeroManager.instance().updateHeroData(new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true)}));
            global::Hx_Hero_Hero Hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
            // A bought hero is marked bought and not legend, so the status rule later reports its
            // star as HeroStatus.
            Hero.hmodel.isBuy = true;
            Hero.hmodel.isLegend = false;
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
            // Window id 4 sends the hero's info to the mission view. Otherwise the current area
            // sample is rebuilt with Force 1 and shown with detail.
            if ((( this.gatherHero.GetWinId() == 4 ) ))
            {
                global::HxMission.instance().missionOut(new global::haxe.lang.Null<int>(8, true), this.getHeroInfo(Hero));
            }
            else
            {
                this.sendGatherbyCharter(new global::haxe.lang.Null<int>(this.HeroIndex, true), new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<bool>));
            }
            
            // Update 2 carries getHeroAttr of the bought hero, whose HeroIndex field is the
            // CurrentIndex at this point.
            this.gatherHero.BuyWindowOut(new global::haxe.lang.Null<int>(2, true), this.getHeroAttr(Hero));
            // This guide check uses the Id of the current task from HxTaskList, whereas FightEnd's
            // check uses the highest tollgate point.
            global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.HERO_INFO, true));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 1) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(516), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 3) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(513), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 5) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(514), default(global::haxe.lang.Closure));
        }
        else if ((( global::haxe.lang.Runtime.eq(((object) (_g) ), ((object) (- 12) )) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(464), default(global::haxe.lang.Closure));
        }
        
        
    }

    /// <summary>
    /// Builds the body by string concatenation as { "sampleId":"&lt;id&gt;","loc":&lt;lineup&gt; }.
    /// HeroId goes inside quotes as it is, and the lineup string is inserted without quotes. With
    /// HeroId H1 and lineup [1,2], the body is { "sampleId":"H1","loc":[1,2]}.
    /// </summary>
    public virtual void sendCodeHeroStrength(string HeroId)
    {
        // Registered before sending; D_CodeHeroStrength releases this Common loading on every
        // reply.
        global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
        global::HxMessage hx_msg = new global::HxMessage();
        hx_msg.code = ((string) (global::HxMessageCode.U_GET_HERO_STRENGTH) );
        hx_msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId), "\",\"loc\":"), global::HxLineupControl.instance().getLineupStr()), "}");
        global::HxMessageManager.instance().sendMessage(hx_msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Same body shape as the strengthen request, but with the legend code. Fight loading is
    /// registered after sending, and D_CodeHeroLegend releases it.
    /// </summary>
    public virtual void sendCodeHeroLegend(string HeroId)
    {
        global::HxMessage hx_msg = new global::HxMessage();
        hx_msg.code = ((string) (global::HxMessageCode.U_GET_HERO_LEGEND) );
        hx_msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId), "\",\"loc\":"), global::HxLineupControl.instance().getLineupStr()), "}");
        global::HxMessageManager.instance().sendMessage(hx_msg.gcontent(), default(global::haxe.lang.Null<bool>));
        global::HxLoading.RegisterFight(default(global::HxMessage));
    }

    /// <summary>
    /// Body is { "sampleId":"&lt;id&gt;","useGold":&lt;n&gt;} and a missing UseGold becomes 0.
    /// HeroId H1 with no gold argument sends { "sampleId":"H1","useGold":0}. No loading indicator
    /// is registered for this request.
    /// </summary>
    public virtual void sendCodeHeroBuy(string HeroId, global::haxe.lang.Null<int> __temp_UseGold150)
    {
        int UseGold = ( ! (((bool) (__temp_UseGold150.hasValue) )) ? 0 : ((int) (__temp_UseGold150.value) ) );
        global::HxMessage hx_msg = new global::HxMessage();
        hx_msg.code = ((string) (global::HxMessageCode.U_BUY_HERO) );
        hx_msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId), "\",\"useGold\":"), global::haxe.lang.Runtime.toString(((object) (UseGold) ))), "}");
        global::HxMessageManager.instance().sendMessage(hx_msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Builds display rows from SkillsArr once and caches them in Skilldes. Later calls return the
    /// cache even after a later DataReady replaces SkillsArr. SkillsArr must already hold data,
    /// which GetCharter requests while it is null.
    /// </summary>
    public virtual global::Array GetSkillDes()
    {
        if ((( this.Skilldes == default(global::Array) )))
        {
            object cache = ((object) (new global::Array<object>(new object[]{}) ));
            global::Array<object> arr = new global::Array<object>(new object[]{});
            object skill = default(object);
            object per = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            {
                int _g1 = 0;
                // length is read through the runtime because SkillsArr is typed as the untyped
                // Array base.
                int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.SkillsArr, "length", 520590566, true));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    skill = ((object) (this.SkillsArr[i]) );
                    per = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    // desc is split on the full-width comma. With desc A，B，C the first piece A
                    // becomes Target, and the rest, rejoined with the same comma, becomes Effect
                    // B，C.
                    arr = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(skill, "desc", 1114005073, true), "split", 24046298, new global::Array<object>(new object[]{"，"}))) ).cast<object>()) );
                    global::haxe.lang.Runtime.setField(per, "Name", 869834347, global::haxe.lang.Runtime.getField(skill, "name", 1224700491, true));
                    // skillPoint holds a JSON string, parsed into Map for each row.
                    global::haxe.lang.Runtime.setField(per, "Map", 3850876, global::haxe.Json.parse(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(skill, "skillPoint", 358727935, true)))) ));
                    global::haxe.lang.Runtime.setField(per, "Target", 998336369, ((object) (global::haxe.lang.Runtime.toString(arr.shift().value)) ));
                    global::haxe.lang.Runtime.setField(per, "Effect", 355978929, ((object) (arr.join("，")) ));
                    global::haxe.lang.Runtime.callField(((object) (cache) ), "push", 1247875546, new global::Array<object>(new object[]{per}));
                }
                
            }
            
            this.Skilldes = ((global::Array) (((object) (cache) )) );
        }
        
        return this.Skilldes;
    }

    /// <summary>
    /// Builds the strengthen comparison rows for heroModel. A header row holds the current and next
    /// level, then one row follows for each stat present in the next level's entry, with its label
    /// and its current and next values.
    /// </summary>
    public virtual global::Array getStrenAttr(global::Hx_Hero_HeroModel heroModel)
    {
        global::Array cache = new global::Array<object>(new object[]{});
        object perCache = default(object);
        int s_level = heroModel.strengthenPro;
        global::Array strenMap = heroModel.getStengthMap();
        global::Array<object> showkey = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(839)}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(840)}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(841)}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(842)})});
        object presPlus = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        object nextPlus = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        // Level 0 has no earlier map entry, so all four current values are zero; level n reads
        // strenMap[n-1]. With strengthenPro 2, current values come from strenMap[1] and next
        // values from strenMap[2].
        if ((( s_level == 0 )))
        {
            global::haxe.lang.Runtime.setField(presPlus, "healthMulti", 1457003581, ((object) (0) ));
            global::haxe.lang.Runtime.setField(presPlus, "attackMulti", 939870609, ((object) (0) ));
            global::haxe.lang.Runtime.setField(presPlus, "armorMulti", 1714642810, ((object) (0) ));
            global::haxe.lang.Runtime.setField(presPlus, "speedMulti", 1126414706, ((object) (0) ));
        }
        else
        {
            presPlus = ((object) (((object) (strenMap[(s_level - 1)]) )) );
        }
        
        // Next values always come from strenMap[s_level], the entry after the current one.
        nextPlus = ((object) (((object) (strenMap[s_level]) )) );
        string per = global::HxTEXT.OneString(856);
        // The header row uses text 856 as its label and puts s_level and s_level + 1 in the same
        // value slots the stat rows use, so level 2 gives 2 and 3.
        perCache = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{590522552}), new global::Array<object>(new object[]{per}), new global::Array<int>(new int[]{156861088, 855276832}), new global::Array<double>(new double[]{((double) (s_level) ), ((double) (( s_level + 1 )) )}));
        global::haxe.lang.Runtime.callField(((object) (cache) ), "push", 1247875546, new global::Array<object>(new object[]{perCache}));
        {
            int _g1 = 0;
            int _g = showkey.length;
            while (( _g1 < _g ))
            {
                int i = _g1++;
                // A stat is listed only when the next-level entry has it, so the map entries
                // decide which of the four rows appear. The current value can still be null if the
                // earlier entry lacks that key.
                if ((( global::Reflect.@field(nextPlus, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[0])) != default(object) )))
                {
                    string name = global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[1]);
                    object val = global::Reflect.@field(presPlus, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[0]));
                    object pres1 = global::Reflect.@field(nextPlus, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[0]));
                    perCache = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{156861088, 590522552, 855276832}), new global::Array<object>(new object[]{val, name, pres1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.callField(((object) (cache) ), "push", 1247875546, new global::Array<object>(new object[]{perCache}));
                }
                
            }
            
        }
        
        return cache;
    }

    /// <summary>
    /// Packs what the strengthen success output shows: coloured name, colour, portrait point,
    /// comparison rows from getStrenAttr, model, career, and the new level as a number.
    /// D_CodeHeroStrength calls it before updating strengthenPro.
    /// </summary>
    public virtual object StrengthSucess(global::Hx_Hero_Hero hero, int _level)
    {
        object Strengthen;
        // The quality label colour prefix is joined straight onto the name.
        string heroName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.getQuality()), hero.getName());
        string color = ((string) (global::HxConstant.getEColorbyIndex(hero.getQuality())) );
        object point = ((object) (hero.getHeroPoint()) );
        global::Array Attribute = ((global::Array) (this.getStrenAttr(hero.hmodel)) );
        string model = ((string) (hero.hmodel.getModel()) );
        string career = ((string) (hero.hmodel.getCareer()) );
        Strengthen = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{177031067, 295513247, 809973052, 869834347, 1124674164, 1869529246}), new global::Array<object>(new object[]{Attribute, color, point, heroName, model, career}), new global::Array<int>(new int[]{2089879514}), new global::Array<double>(new double[]{((double) (_level) )}));
        return Strengthen;
    }

    /// <summary>
    /// Packs the gather success data. The legend bonus is read twice: getLegendAttr with no
    /// argument gives showplus and with 1 gives plus. The attribute name uses argument 1.
    /// </summary>
    public virtual object GatherSuccess(global::Hx_Hero_Hero hero)
    {
        object Strengthen;
        string fetterName = ((string) (hero.getName()) );
        string color = ((string) (global::HxConstant.getEColorbyIndex(hero.getQuality())) );
        // Quality label colour followed by the full name in 【】 brackets.
        string hcolor = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.getQuality()), "【"), hero.hmodel.getallName()), "】");
        int showplus = ((int) (hero.hmodel.getLegendAttr(default(global::haxe.lang.Null<int>))) );
        string showplus2 = ((string) (hero.hmodel.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))) );
        object point = ((object) (hero.getHeroPoint()) );
        int plus = ((int) (hero.hmodel.getLegendAttr(new global::haxe.lang.Null<int>(1, true))) );
        string model = ((string) (hero.hmodel.getModel()) );
        string career = ((string) (hero.hmodel.getCareer()) );
        Strengthen = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 809973052, 869834347, 1124674164, 1452760411, 1622795182, 1869529246}), new global::Array<object>(new object[]{color, point, fetterName, model, showplus2, hcolor, career}), new global::Array<int>(new int[]{391342578, 1241810898}), new global::Array<double>(new double[]{((double) (plus) ), ((double) (showplus) )}));
        return Strengthen;
    }

    /// <summary>
    /// Starts a legend gather for Id by sending the request and returns null; the result arrives
    /// later in D_CodeHeroLegend.
    /// </summary>
    public virtual object GatherFight(string Id)
    {
        this.sendCodeHeroLegend(Id);
        return default(object);
    }

    /// <summary>
    /// Opens the gather menu at the hero's gather point. A hero the manager does not know shows
    /// notice 511 and changes nothing.
    /// </summary>
    public virtual void GatherHeroOpen(string id)
    {
        global::Hx_Hero_Hero Hero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroByProtoId(id)) );
        if ((( Hero == default(global::Hx_Hero_Hero) )))
        {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(511), default(global::haxe.lang.Closure));
            return ;
        }
        
        // Gather point element 0 is one-based, so CurrentIndex gets it minus 1; element 1 is
        // passed as MenuOpen's first argument. Gather point [3, 5] sets CurrentIndex to 2 and
        // calls MenuOpen(5, 2).
        this.CurrentIndex = ((int) (( global::haxe.lang.Runtime.toDouble(Hero.hmodel.getGatherPoint()[0]) - 1 )) );
        this.gatherHero.MenuOpen(new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toInt(Hero.hmodel.getGatherPoint()[1]), true), new global::haxe.lang.Null<int>(this.CurrentIndex, true));
    }

    /// <summary>
    /// Builds buy window data for SampleId, including the player's current geste and the geste the
    /// hero needs. An unknown id returns an empty object, so callers always get an object back.
    /// </summary>
    public virtual object BuyWindow(string SampleId)
    {
        global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
        hero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroByProtoId(SampleId)) );
        if ((( hero == default(global::Hx_Hero_Hero) )))
        {
            return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        }
        
        object Strengthen;
        int GesteNeed = ((int) (hero.hmodel.GetGesteCount()) );
        string fetterName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.hmodel.getQuality()), hero.getName());
        object point = ((object) (hero.getHeroPoint()) );
        int GesteNow = ((int) (global::HxRoleUser.instance().getGeste()) );
        string color = ((string) (global::HxConstant.getEColorbyIndex(hero.hmodel.getQuality())) );
        string career = ((string) (hero.hmodel.getCareer()) );
        Strengthen = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 645151429, 809973052, 1622795182, 1870175723}), new global::Array<object>(new object[]{color, SampleId, point, fetterName, career}), new global::Array<int>(new int[]{450527552, 1175240768}), new global::Array<double>(new double[]{((double) (GesteNow) ), ((double) (GesteNeed) )}));
        return Strengthen;
    }

    /// <summary>
    /// Finds HeroId by prototypeId in the current area list heroArrs[HeroIndex]. On a match,
    /// CurrentIndex becomes the hero's position and its full info is returned. With no match,
    /// CurrentIndex keeps its old value and an empty object comes back.
    /// </summary>
    public virtual object getHerosAttr(string HeroId)
    {
        global::Hx_Hero_Hero Derectionhero = default(global::Hx_Hero_Hero);
        global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
        global::Array Derectionheros = ((global::Array) (this.heroArrs[this.HeroIndex]) );
        {
            int _g1 = 0;
            int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (Derectionheros) ), "length", 520590566, true));
            while (( _g1 < _g ))
            {
                int i = _g1++;
                hero = ((global::Hx_Hero_Hero) (((global::Array) (Derectionheros) )[i]) );
                if ((string.Equals(hero.hmodel.prototypeId, HeroId)))
                {
                    this.CurrentIndex = i;
                    Derectionhero = ((global::Hx_Hero_Hero) (hero) );
                    // Stops at the first match, so with duplicate prototype ids the earliest
                    // position wins.
                    break;
                }
                
            }
            
        }
        
        if ((( Derectionhero == default(global::Hx_Hero_Hero) )))
        {
            return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        }
        
        object cache = ((object) (this.getHeroInfo(Derectionhero)) );
        return cache;
    }

    /// <summary>
    /// Packs star-up success data: the description and map from skill, the skill name of the hero
    /// at heroArrs[HeroIndex][CurrentIndex], and star, which defaults to 0 when absent.
    /// </summary>
    public virtual object getStarUpSuccessInfo(global::HxSkill skill, global::haxe.lang.Null<int> __temp_star151)
    {
        int star = ( ! (((bool) (__temp_star151.hasValue) )) ? 0 : ((int) (__temp_star151.value) ) );
        object Stronger = default(object);
        // Reached through runtime calls because the area lists are untyped; HeroIndex and
        // CurrentIndex must point at an existing hero.
        object star_name = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (this.heroArrs[this.HeroIndex]) ), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{this.CurrentIndex})) )), "hmodel", 561359425, true), "getSkillName", 1507224838, ((global::Array) (default(global::Array)) ));
        object map = ((object) (skill.getSkillMap()) );
        string des = ((string) (skill.description()) );
        Stronger = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1596598497, 1597045163, 1817358428}), new global::Array<object>(new object[]{des, map, star_name}), new global::Array<int>(new int[]{926224370}), new global::Array<double>(new double[]{((double) (star) )}));
        return Stronger;
    }

    /// <summary>
    /// Builds a multi-line info text plus strengthen level, head point, name, quality colour and a
    /// status code. Methods on hero are called by name through the runtime, so any object exposing
    /// hmodel, getQuality and getHeroPoint is accepted.
    /// </summary>
    public virtual object getHeroProtoAttr(object hero)
    {
        object cache = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(hero, "hmodel", 561359425, true)) );
        string t = ((string) (global::System.String.Empty) );
        string qualityName = global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(global::Array))));
        // Each block appends a yellow label text id, then a coloured value and a line break;
        // double breaks separate the groups.
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(qualityName, hmodel.getallName()), "\n\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(838)), global::HxChat.WHITE), hmodel.getCareer()), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(859)), qualityName), global::HxConstant.getColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(global::Array))))), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(860)), global::HxChat.RED), hmodel.getSkillName()), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(861)), global::HxChat.GREEN), global::haxe.lang.Runtime.toString(((object) (hmodel.GetGesteCount()) ))), "\n\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(839)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(((object) (hmodel.getHealthMulti()) ))), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(840)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(((object) (hmodel.getAttackMulti()) ))), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(841)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(((object) (hmodel.getArmorMulti()) ))), "\n"));
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(842)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(((object) (hmodel.getSpeedMulti()) ))), "\n\n"));
        // The lineup controller supplies the total strengthen attribute text for this model.
        t = global::haxe.lang.Runtime.concat(t, global::HxLineupControl.instance().getTotalStrengthAttr(hmodel, false));
        // Legend heroes show their current legend bonus. Other heroes show, in gray, the bonus
        // that getLegendAttr(2) reports.
        if ((( hmodel.isLegend )))
        {
            t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(862)), global::HxChat.GREEN), hmodel.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), "+"), global::haxe.lang.Runtime.toString(((object) (hmodel.getLegendAttr(default(global::haxe.lang.Null<int>))) ))), "\n"), global::HxChat.GRAY), global::HxTEXT.OneString(863)));
            // At star 3, text 510 ends the legend block. Below star 3 the next line shows the
            // attribute name with double the current bonus, so a bonus of 5 reads name+10.
            if ((( hmodel.getStar() == 3 )))
            {
                t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(510), "\n"));
            }
            else
            {
                t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(hmodel.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), "+"), global::haxe.lang.Runtime.toString(((object) (( hmodel.getLegendAttr(default(global::haxe.lang.Null<int>)) * 2 )) ))), "\n\n"));
            }
            
        }
        else
        {
            t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GRAY, global::HxTEXT.OneString(864)), hmodel.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), "+"), global::haxe.lang.Runtime.toString(((object) (hmodel.getLegendAttr(new global::haxe.lang.Null<int>(2, true))) ))), "\n\n"));
        }
        
        t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(865)), global::HxChat.WHITE), hmodel.GetIntro()));
        global::haxe.lang.Runtime.setField(cache, "Info", 815031438, ((object) (t) ));
        global::haxe.lang.Runtime.setField(cache, "StrengthenLevel", 2089879514, ((object) (hmodel.strengthenPro) ));
        global::haxe.lang.Runtime.setField(cache, "HeadPoint", 2078000880, global::haxe.lang.Runtime.callField(hero, "getHeroPoint", 305749632, default(global::Array)));
        global::haxe.lang.Runtime.setField(cache, "NickName", 1622795182, ((object) (hmodel.getallName()) ));
        global::haxe.lang.Runtime.setField(cache, "Quality", 295513247, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(global::Array))))) ));
        // Status rule shared with getHeroAttr, getHeroInfo and singleHeroSample. A bought hero
        // reports its star, an unbought locked hero reports -2, and any other hero reports -1.
        if ((( hmodel.isBuy )))
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (hmodel.getStar()) ));
        }
        else if ((( hmodel.isLock() )))
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (- 2) ));
        }
        else
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (- 1) ));
        }
        
        return cache;
    }

    /// <summary>
    /// Builds the hero detail data: identity and quality fields, status, skill, legend addition
    /// text, strengthen level and maximum, and a one-line summary of the current strengthen
    /// bonuses. The HeroIndex field in the result is copied from CurrentIndex.
    /// </summary>
    public virtual object getHeroAttr(object hero)
    {
        object Derection = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::Hx_Hero_HeroModel hero_model = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(hero, "hmodel", 561359425, true)) );
        global::haxe.lang.Runtime.setField(Derection, "HeroIndex", 473598104, ((object) (this.CurrentIndex) ));
        global::haxe.lang.Runtime.setField(Derection, "IsGather", 129485221, ((object) (hero_model.isLegend) ));
        global::haxe.lang.Runtime.setField(Derection, "HeroName", 808064901, ((object) (hero_model.getName()) ));
        global::haxe.lang.Runtime.setField(Derection, "ModelName", 1124674164, ((object) (hero_model.getModel()) ));
        global::haxe.lang.Runtime.setField(Derection, "Quality", 295513247, ((object) (global::HxConstant.getEColorbyIndex(hero_model.getQuality())) ));
        global::haxe.lang.Runtime.setField(Derection, "Coordinate", 1432009368, global::haxe.lang.Runtime.callField(hero, "getHeroPoint", 305749632, ((global::Array) (default(global::Array)) )));
        global::haxe.lang.Runtime.setField(Derection, "Occupation", 2029747627, ((object) (hero_model.getCareer()) ));
        global::haxe.lang.Runtime.setField(Derection, "LifeQuality", 1330055939, ((object) (hero_model.getHealthMulti()) ));
        global::haxe.lang.Runtime.setField(Derection, "AttackQuality", 1319897527, ((object) (hero_model.getAttackMulti()) ));
        global::haxe.lang.Runtime.setField(Derection, "DefenseQuality", 1240958783, ((object) (hero_model.getArmorMulti()) ));
        global::haxe.lang.Runtime.setField(Derection, "SpeedQuality", 844165144, ((object) (hero_model.getSpeedMulti()) ));
        if ((( hero_model.isBuy )))
        {
            global::haxe.lang.Runtime.setField(Derection, "HeroStatus", 151375596, ((object) (hero_model.getStar()) ));
        }
        else if ((( hero_model.isLock() )))
        {
            global::haxe.lang.Runtime.setField(Derection, "HeroStatus", 151375596, ((object) (- 2) ));
        }
        else
        {
            global::haxe.lang.Runtime.setField(Derection, "HeroStatus", 151375596, ((object) (- 1) ));
        }
        
        global::haxe.lang.Runtime.setField(Derection, "SkillName", 1817358428, ((object) (hero_model.getSkillName()) ));
        global::haxe.lang.Runtime.setField(Derection, "SkillCoordinate", 938235721, hero_model.getSkillPoint());
        // Legend heroes get text 862 with the current bonus; others get text 864 with
        // getLegendAttr(2). Both are formatted as name +value.
        if ((( hero_model.isLegend )))
        {
            global::haxe.lang.Runtime.setField(Derection, "Addtion", 1806830677, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(862), hero_model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), " +"), global::haxe.lang.Runtime.toString(((object) (hero_model.getLegendAttr(default(global::haxe.lang.Null<int>))) )))) ));
        }
        else
        {
            global::haxe.lang.Runtime.setField(Derection, "Addtion", 1806830677, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(864), hero_model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true))), " +"), global::haxe.lang.Runtime.toString(((object) (hero_model.getLegendAttr(new global::haxe.lang.Null<int>(2, true))) )))) ));
        }
        
        global::Array MaxArr = ((global::Array) (hero_model.getStengthMap()) );
        int s_level = ((int) (hero_model.strengthenPro) );
        global::haxe.lang.Runtime.setField(Derection, "StrengthenLv", 1698249332, ((object) (s_level) ));
        // The maximum strengthen level is the length of the strengthen map, so a ten-entry map
        // gives 10.
        global::haxe.lang.Runtime.setField(Derection, "MaxStrengthLev", 1417581496, ((int) (global::haxe.lang.Runtime.getField_f(MaxArr, "length", 520590566, true)) ));
        // Text 821 has $X$ and $Y$ replaced by the current and maximum level and is appended to
        // text 856; level 3 of 10 fills in 3 and 10.
        global::haxe.lang.Runtime.setField(Derection, "StrengthenShowText", 854472628, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(856), global::HxTEXT.OneString(821).Replace("$X$", global::Std.@string(s_level)).Replace("$Y$", global::Std.@string(((int) (global::haxe.lang.Runtime.getField_f(MaxArr, "length", 520590566, true)) )))));
        // HeroStatus is the star for bought heroes and -1 or -2 otherwise, so text 926 is added
        // for every hero except a bought one at star 3.
        if ((( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Derection, "HeroStatus", 151375596, true), ((object) (3) ))) )))
        {
            object cache = ((object) (Derection) );
            global::haxe.lang.Runtime.setField(((object) (cache) ), "StrengthenShowText", 854472628, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (cache) ), "StrengthenShowText", 854472628, true)), global::HxTEXT.OneString(926)));
        }
        
        global::Array<object> showkey = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(817)}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(818)}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(819)}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(820)})});
        object attr = default(object);
        string text = ((string) (global::System.String.Empty) );
        object presPlus;
        // At level 0, the first map entry only decides which stats appear, and each prints +0. At
        // level n, entry n-1 gives the shown values, so level 2 prints the values in entry 1.
        if ((( s_level == 0 )))
        {
            presPlus = ((object) (((object) (MaxArr[s_level]) )) );
        }
        else
        {
            presPlus = ((object) (((object) (MaxArr[(s_level - 1)]) )) );
        }
        
        {
            int _g1 = 0;
            int _g = showkey.length;
            while (( _g1 < _g ))
            {
                int i = _g1++;
                attr = global::Reflect.@field(presPlus, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[0]));
                if ((( attr != default(object) )))
                {
                    if ((( s_level == 0 )))
                    {
                        // Bracketed hex codes colour the label white and the value green inside
                        // the text.
                        text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[1])), " +[00ff00]0  "));
                    }
                    else
                    {
                        text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[1])), " +[00ff00]"), global::Std.@string(attr)), "  "));
                    }
                    
                }
                
            }
            
        }
        
        global::haxe.lang.Runtime.setField(Derection, "StrengthenEffect", 1051292539, ((object) (text) ));
        global::haxe.lang.Runtime.setField(Derection, "Description", 1129291996, ((object) (hero_model.GetIntro()) ));
        return Derection;
    }

    /// <summary>
    /// Builds the full hero info record sent to the mission view and the detail output. It holds
    /// model and identity, combat values from getAttributes, status, strengthen state, and
    /// two-entry skill arrays: the hero's own skill first, the A:099 skill second.
    /// </summary>
    public virtual object getHeroInfo(global::Hx_Hero_Hero hero)
    {
        object cache = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (hero.hmodel) );
        global::haxe.lang.Runtime.setField(cache, "ShowHero", 105101239, ((object) (true) ));
        global::haxe.lang.Runtime.setField(cache, "ModeName", 318511982, ((object) (hmodel.getModel()) ));
        global::haxe.lang.Runtime.setField(cache, "ShowWing", 271642760, ((object) (false) ));
        global::haxe.lang.Runtime.setField(cache, "PlayerId", 570769852, ((object) (global::HxRoleUser.instance().userId) ));
        global::haxe.lang.Runtime.setField(cache, "Id", 16379, ((object) (hero.id) ));
        global::haxe.lang.Runtime.setField(cache, "Level", 93357412, ((object) (hmodel.getLevel()) ));
        global::haxe.lang.Runtime.setField(cache, "Career", 1869529246, ((object) (hmodel.getCareer()) ));
        global::haxe.lang.Runtime.setField(cache, "NickName", 1622795182, ((object) (hmodel.getallName()) ));
        global::haxe.lang.Runtime.setField(cache, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(hero.getQuality())) ));
        global::haxe.lang.Runtime.setField(cache, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(hero.getQuality())) ));
        // MultiLength is always the string 200 here.
        global::haxe.lang.Runtime.setField(cache, "MultiLength", 1871498271, ((object) ("200") ));
        global::haxe.lang.Runtime.setField(cache, "HeroPoint", 615883222, ((object) (hero.getHeroPoint()) ));
        global::haxe.lang.Runtime.setField(cache, "IsProtagonist", 1475953204, ((object) (hmodel.isRole()) ));
        // The combat values come from a single getAttributes call. Health is copied from its Hp
        // field; the other fields keep their names.
        object fighting = ((object) (hmodel.getAttributes(default(global::haxe.lang.Null<bool>))) );
        global::haxe.lang.Runtime.setField(cache, "Strength", 1749061281, global::haxe.lang.Runtime.getField(((object) (fighting) ), "FightPower", 1016240181, true));
        global::haxe.lang.Runtime.setField(cache, "HealthMulti", 990557213, global::haxe.lang.Runtime.getField(((object) (fighting) ), "HealthMulti", 990557213, true));
        global::haxe.lang.Runtime.setField(cache, "SpeedMulti", 970243474, global::haxe.lang.Runtime.getField(((object) (fighting) ), "SpeedMulti", 970243474, true));
        global::haxe.lang.Runtime.setField(cache, "ArmorMulti", 1558471578, global::haxe.lang.Runtime.getField(((object) (fighting) ), "ArmorMulti", 1558471578, true));
        global::haxe.lang.Runtime.setField(cache, "AttackMulti", 473424241, global::haxe.lang.Runtime.getField(((object) (fighting) ), "AttackMulti", 473424241, true));
        global::haxe.lang.Runtime.setField(cache, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Ignore", 1197288754, true));
        global::haxe.lang.Runtime.setField(cache, "Crit", 748693626, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Crit", 748693626, true));
        global::haxe.lang.Runtime.setField(cache, "Miss", 859143964, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Miss", 859143964, true));
        global::haxe.lang.Runtime.setField(cache, "Health", 832216252, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Hp", 16168, true));
        global::haxe.lang.Runtime.setField(cache, "Attack", 346320872, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Attack", 346320872, true));
        global::haxe.lang.Runtime.setField(cache, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Accuracy", 1500955225, true));
        global::haxe.lang.Runtime.setField(cache, "Armor", 951656031, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Armor", 951656031, true));
        global::haxe.lang.Runtime.setField(cache, "Speed", 345442151, global::haxe.lang.Runtime.getField(((object) (fighting) ), "Speed", 345442151, true));
        global::haxe.lang.Runtime.setField(cache, "Description", 1129291996, ((object) (hmodel.GetIntro()) ));
        global::haxe.lang.Runtime.setField(cache, "StarLevel", 721578034, ((object) (hmodel.getStar()) ));
        if ((( hmodel.isBuy )))
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (hmodel.getStar()) ));
        }
        else if ((( hmodel.isLock() )))
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (- 2) ));
        }
        else
        {
            global::haxe.lang.Runtime.setField(cache, "HeroStatus", 151375596, ((object) (- 1) ));
        }
        
        global::Array strenState = ((global::Array) (hmodel.getStengthMap()) );
        global::haxe.lang.Runtime.setField(cache, "IsGather", 129485221, ((object) (hmodel.isLegend) ));
        global::haxe.lang.Runtime.setField(cache, "MaxStrengthLev", 1417581496, ((int) (global::haxe.lang.Runtime.getField_f(strenState, "length", 520590566, true)) ));
        int s_level = ((int) (hmodel.strengthenPro) );
        global::haxe.lang.Runtime.setField(cache, "StrengthenLv", 1698249332, ((object) (s_level) ));
        global::haxe.lang.Runtime.setField(cache, "ProId", 1539126600, ((object) (hmodel.prototypeId) ));
        global::haxe.lang.Runtime.setField(cache, "GesteCount", 1457841609, ((object) (hmodel.GetGesteCount()) ));
        // Uses text 983 as the template here, rather than 821, with the same $X$ and $Y$
        // replacement.
        global::haxe.lang.Runtime.setField(cache, "StrengthenShowText", 854472628, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(856), global::HxTEXT.OneString(983).Replace("$X$", global::Std.@string(s_level)).Replace("$Y$", global::Std.@string(((int) (global::haxe.lang.Runtime.getField_f(strenState, "length", 520590566, true)) )))));
        global::Array<object> showkey = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(817)}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(818)}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(819)}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(820)})});
        object attr = default(object);
        string text = ((string) (global::System.String.Empty) );
        object presPlus;
        // Same level rule as getHeroAttr: at level 0, entry 0 only decides which stats appear;
        // otherwise entry level-1 supplies the values. This version uses black labels and wider
        // spacing.
        if ((( s_level == 0 )))
        {
            presPlus = ((object) (((object) (strenState[s_level]) )) );
        }
        else
        {
            presPlus = ((object) (((object) (strenState[(s_level - 1)]) )) );
        }
        
        {
            int _g1 = 0;
            int _g = showkey.length;
            while (( _g1 < _g ))
            {
                int i = _g1++;
                attr = global::Reflect.@field(presPlus, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[0]));
                if ((( attr != default(object) )))
                {
                    if ((( s_level == 0 )))
                    {
                        text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[1])), "     [00ff00]+0          "));
                    }
                    else
                    {
                        text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (showkey[i]) ).cast<object>()) )[1])), "     [00ff00]+"), global::Std.@string(attr)), "          "));
                    }
                    
                }
                
            }
            
        }
        
        global::haxe.lang.Runtime.setField(cache, "StrengthenEffect", 1051292539, ((object) (text) ));
        // Asks the data manager to load the hero's skill, with an empty tag, before the skill
        // manager lookups that follow.
        global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{hmodel.getSkillId(default(global::haxe.lang.Null<bool>))}));
        global::HxSkill skill = ((global::HxSkill) (global::HxSkillManager.instance().getSkillById(hmodel.getSkillId(default(global::haxe.lang.Null<bool>)))) );
        global::HxSkill skill1 = ((global::HxSkill) (global::HxSkillManager.instance().getSkillById("A:099")) );
        global::haxe.lang.Runtime.setField(cache, "SkillId", 7160748, new global::Array<object>(new object[]{hmodel.getSkillName(), skill1.name()}));
        global::haxe.lang.Runtime.setField(cache, "SkillTargetMap", 1164909594, new global::Array<object>(new object[]{skill.getSkillTargetMap(), skill1.getSkillTargetMap()}));
        global::haxe.lang.Runtime.setField(cache, "SkillMap", 1597045163, new global::Array<object>(new object[]{skill.getSkillMap(), skill1.getSkillMap()}));
        global::haxe.lang.Runtime.setField(cache, "SkillDescripts", 5581558, new global::Array<object>(new object[]{skill.description(), skill1.description()}));
        global::haxe.lang.Runtime.setField(cache, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription(), skill1.targetDescription()}));
        // Both grey flags start true and are cleared by star level. Star 1 clears only SkillGrey,
        // star 2 or more clears both, and star 0 keeps both.
        global::haxe.lang.Runtime.setField(cache, "SkillGrey", 1740575088, ((object) (true) ));
        global::haxe.lang.Runtime.setField(cache, "CejiGrey", 1717035008, ((object) (true) ));
        if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cache, "StarLevel", 721578034, true), ((object) (1) )) )))
        {
            global::haxe.lang.Runtime.setField(cache, "SkillGrey", 1740575088, ((object) (false) ));
        }
        else if ((( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(cache, "StarLevel", 721578034, true), ((object) (2) )) >= 0 )))
        {
            global::haxe.lang.Runtime.setField(cache, "CejiGrey", 1717035008, ((object) (false) ));
            global::haxe.lang.Runtime.setField(cache, "SkillGrey", 1740575088, ((object) (false) ));
        }
        
        return cache;
    }

    /// <summary>
    /// Counts the bought heroes in one area list. A list of 5 heroes with 2 bought gives MaxAttr 5
    /// and CurAttr 2; an empty list gives 0 and 0.
    /// </summary>
    public virtual object getGatherAttr(global::Array heroArr)
    {
        int GatherCur = 0;
        int n = 0;
        n = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (heroArr) ), "length", 520590566, true));
        {
            int _g = 0;
            while (( _g < n ))
            {
                int i = _g++;
                global::Hx_Hero_HeroModel item = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(((global::Array) (heroArr) )[i], "hmodel", 561359425, true)) );
                if ((( item.isBuy )))
                {
                    GatherCur++;
                }
                
            }
            
        }
        
        return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{234331605, 2027730609}), new global::Array<double>(new double[]{((double) (n) ), ((double) (GatherCur) )}));
    }

    /// <summary>
    /// Rebuilds the area sample and sends it as update 1, records the selected hero id, and handles
    /// the one-shot CallShow. It optionally sends detail, then releases the GatherCharter loading.
    /// Defaults are index -1 (meaning HeroIndex), Force 0 and showDetail true.
    /// </summary>
    public virtual void sendGatherbyCharter(global::haxe.lang.Null<int> __temp_index152, global::haxe.lang.Null<int> __temp_Force153, global::haxe.lang.Null<bool> __temp_showDetail154)
    {
        bool showDetail = ( ! (((bool) (__temp_showDetail154.hasValue) )) ? true : ((bool) (__temp_showDetail154.value) ) );
        int Force = ( ! (((bool) (__temp_Force153.hasValue) )) ? 0 : ((int) (__temp_Force153.value) ) );
        int index = ( ! (((bool) (__temp_index152.hasValue) )) ? - 1 : ((int) (__temp_index152.value) ) );
        // -1, passed explicitly or from a missing argument, means keep the current area.
        if ((( index == - 1 )))
        {
            index = this.HeroIndex;
        }
        
        // GetCharterSample sends update 9 with the geste goal before this method sends update 1
        // with the sample.
        object sample = ((object) (this.GetCharterSample(new global::haxe.lang.Null<int>(index, true), new global::haxe.lang.Null<int>(Force, true))) );
        this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(1, true), ((object) (sample) ));
        // The selected hero is the HeroInfo entry at CurrentIndex; its SampleId, which
        // singleHeroSample fills from prototypeId, becomes currentHeroId.
        this.gatherHero.currentHeroId = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(sample, "HeroInfo", 753261992, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{this.CurrentIndex})) )), "SampleId", 645151429, true))) );
        // CallShow is reset before the guide checks, so the close and guide steps run once for
        // each GetCharter call with show true.
        if (global::haxe.lang.Runtime.toBool(this.CallShow))
        {
            this.CallShow = false;
            this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(3, true), default(object));
            // Three guide step names, each checked under the CARD_OPEN condition in list order.
            global::Array<object> Steps = new global::Array<object>(new object[]{"hero1108", "hero1073", "hero1012"});
            {
                int _g1 = 0;
                int _g = Steps.length;
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(((object) (Steps[i]) )), new global::haxe.lang.Null<int>(global::HxGuideCondition.CARD_OPEN, true));
                }
                
            }
            
        }
        
        // With detail on, window id 1 only refreshes the hero info panel. Any other id gets update
        // 11 with getHerosAttr for the selected hero, which also sets CurrentIndex to that hero's
        // position.
        if ((( showDetail )))
        {
            if ((( this.gatherHero.GetWinId() == 1 )))
            {
                global::HxPeopleProperty.instance().refreshHeroInfo();
            }
            else
            {
                this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(11, true), ((object) (this.getHerosAttr(this.gatherHero.currentHeroId)) ));
            }
            
        }
        
        // Released on every path through this method, including calls that GetCharter did not
        // start.
        global::HxLoading.Release(global::HxLoading.GatherCharter, default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Builds one HeroInfo entry: id, legend flag, colour, prototype id as SampleId, coloured name,
    /// point, lineup membership, career, strengthen level, geste count and status. HeroStatus is
    /// first set to -1, then overwritten by the shared status rule.
    /// </summary>
    public virtual object singleHeroSample(global::Hx_Hero_Hero Hero)
    {
        global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (Hero.hmodel) );
        object HeroMessage = default(object);
        string heroPoint = ((string) (hmodel.getPoint(default(global::haxe.lang.Null<bool>))) );
        string heroName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hmodel.getQuality()), hmodel.getName());
        string color_des = ((string) (global::HxConstant.getEColorbyIndex(hmodel.getQuality())) );
        string heroCareer = ((string) (hmodel.getCareer()) );
        int gastCount = ((int) (hmodel.GetGesteCount()) );
        // A negative lineup position means the hero is not in the lineup.
        bool inLineup = ((bool) (( hmodel.getLineupPos() >= 0 )) );
        HeroMessage = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 129485221, 295513247, 645151429, 808064901, 1432009368, 1549378118, 2029747627}), new global::Array<object>(new object[]{Hero.id, hmodel.isLegend, color_des, hmodel.prototypeId, heroName, heroPoint, inLineup, heroCareer}), new global::Array<int>(new int[]{112299964, 151375596, 1299206592}), new global::Array<double>(new double[]{((double) (hmodel.strengthenPro) ), ((double) (- 1) ), ((double) (gastCount) )}));
        if ((( hmodel.isBuy )))
        {
            global::haxe.lang.Runtime.setField(HeroMessage, "HeroStatus", 151375596, ((object) (hmodel.getStar()) ));
        }
        else if ((( hmodel.isLock() )))
        {
            global::haxe.lang.Runtime.setField(HeroMessage, "HeroStatus", 151375596, ((object) (- 2) ));
        }
        else
        {
            global::haxe.lang.Runtime.setField(HeroMessage, "HeroStatus", 151375596, ((object) (- 1) ));
        }
        
        return HeroMessage;
    }

    /// <summary>
    /// Player-side data for the gather animation: the player's sex, the player's nickname coloured
    /// by Hero's quality, Hero's star as the level, and the player's total fight power as text.
    /// </summary>
    public virtual object getGatherHeroAnimMyInfo(global::Hx_Hero_Hero Hero)
    {
        global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (Hero.hmodel) );
        object HeroMessage = default(object);
        int sex = ((int) (global::HxRoleUser.instance().getsex()) );
        string heroName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hmodel.getQuality()), global::HxRoleUser.getNickName());
        string color_des = ((string) (global::HxConstant.getEColorbyIndex(hmodel.getQuality())) );
        int _lev = ((int) (hmodel.getStar()) );
        string _fight = global::Std.@string(global::HxRoleUser.instance().getSumFightPower(default(global::haxe.lang.Null<bool>)));
        HeroMessage = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 869834347, 1252442908, 1506261989}), new global::Array<object>(new object[]{color_des, heroName, global::System.String.Empty, _fight}), new global::Array<int>(new int[]{814486425, 926224370}), new global::Array<double>(new double[]{((double) (sex) ), ((double) (_lev) )}));
        return HeroMessage;
    }

    /// <summary>
    /// Hero-side data for the gather animation, with the enemy power from HxEnemyManager as text.
    /// </summary>
    public virtual object getGatherHeroAnimHeroInfo(global::Hx_Hero_Hero Hero)
    {
        global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (Hero.hmodel) );
        object HeroMessage = default(object);
        string heroPoint = ((string) (hmodel.getPoint(default(global::haxe.lang.Null<bool>))) );
        string heroName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hmodel.getQuality()), hmodel.getName());
        string color_des = ((string) (global::HxConstant.getEColorbyIndex(hmodel.getQuality())) );
        string heroCareer = ((string) (hmodel.getCareer()) );
        string monObj = global::Std.@string(global::HxEnemyManager.instance().getEnemyPower());
        HeroMessage = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 814486425, 869834347, 1252442908, 1506261989}), new global::Array<object>(new object[]{color_des, heroPoint, heroName, heroCareer, monObj}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        return HeroMessage;
    }

    /// <summary>
    /// Reads arr[1] to arr[4] and ignores arr[0], so arr needs at least five elements; the result
    /// becomes the geste goal sent with update 9.
    /// </summary>
    public virtual int getGatherGoals(global::Array<int> arr)
    {
        return global::HxConstant.calFightPower(arr[1], arr[2], arr[3], arr[4], 0, 0, 0, 0, 3, default(global::haxe.lang.Null<int>));
    }

    /// <summary>
    /// Builds the charter sample for area index (default 1) and sets HeroIndex to it. It refreshes
    /// every area list, counts bought and total heroes per area, and builds HeroInfo for the chosen
    /// area. As a side effect it sends update 9 with the geste goal and the current geste.
    /// </summary>
    public virtual object GetCharterSample(global::haxe.lang.Null<int> __temp_index155, global::haxe.lang.Null<int> __temp_Force156)
    {
        int Force = ( ! (((bool) (__temp_Force156.hasValue) )) ? 0 : ((int) (__temp_Force156.value) ) );
        int index = ( ! (((bool) (__temp_index155.hasValue) )) ? 1 : ((int) (__temp_index155.value) ) );
        this.HeroIndex = index;
        // initHeroArrs reloads all thirteen areas on every call; the check below reloads the
        // chosen area once more when it is still empty or Force is non-zero.
        this.initHeroArrs();
        global::Array reherolist = ((global::Array) (this.heroArrs[index]) );
        // Force is tested for non-zero here, so Force 2 also reloads the area, while GetCharter's
        // own reload check accepts only 1.
        if ((( ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (reherolist) ), "length", 520590566, true)) == 0 ) || ( Force != 0 ) )))
        {
            // The reload sorts getHerosByAreaId by hmodel.proto.quality, the same order
            // initHeroArrs uses.
            global::Array heroArrsTrue = ((global::Array) (global::HxArraySort.sortByKey(global::Hx_Hero_HeroManager.instance().getHerosByAreaId(index), ((string) ("hmodel.proto.quality") ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
            this.heroArrs[index] = ((global::Array) (heroArrsTrue) );
            reherolist = ((global::Array) (heroArrsTrue) );
            this.HeroIndex = index;
        }
        
        global::Array<object> gahters = new global::Array<object>(new object[]{});
        global::Array<object> greats = new global::Array<object>(new object[]{});
        object GeActt = default(object);
        global::Array itemArr = default(global::Array);
        {
            // Loops over areas 1 to 13, so gahters and greats each end up with thirteen counts,
            // area 1 first.
            int _g1 = 1;
            int _g = 14;
            while (( _g1 < _g ))
            {
                int i = _g1++;
                itemArr = ((global::Array) (((global::Array) (this.heroArrs[i]) )) );
                GeActt = ((object) (this.getGatherAttr(itemArr)) );
                gahters.push(global::haxe.lang.Runtime.getField(((object) (GeActt) ), "CurAttr", 2027730609, true));
                greats.push(global::haxe.lang.Runtime.getField(((object) (GeActt) ), "MaxAttr", 234331605, true));
            }
            
        }
        
        // Taken from the chosen area list; it bounds the HeroInfo loop below.
        this.CharterCurLength = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (reherolist) ), "length", 520590566, true));
        global::Array<int> retdanlistss = global::Hx_Hero_HeroManager.instance().getAllHeroLegendAttrs();
        // HeroInfo starts empty and is filled below. index - 1 goes into the sample as a
        // zero-based area number, so area 3 is sent as 2.
        object cache = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{753261992, 990427366, 1455344231, 1612946001, 2013082988}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), gahters, this.perfectGatherArr, greats, retdanlistss}), new global::Array<int>(new int[]{70657117, 613246246, 792903360, 931501273, 2109786937}), new global::Array<double>(new double[]{((double) (12) ), ((double) (global::HxRoleUser.instance().getGeste()) ), ((double) (global::HxRoleUser.instance().getgold()) ), ((double) (( index - 1 )) ), ((double) (global::HxRoleUser.instance().getcopper()) )}));
        {
            int _g11 = 0;
            int _g2 = this.CharterCurLength;
            while (( _g11 < _g2 ))
            {
                int i1 = _g11++;
                // Entries follow the sorted order of the area list, so a HeroInfo position matches
                // the hero's position in heroArrs[index] and CurrentIndex can address both.
                global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (cache) ), "HeroInfo", 753261992, true), "push", 1247875546, new global::Array<object>(new object[]{this.singleHeroSample(((global::Hx_Hero_Hero) (((global::Array) (reherolist) )[i1]) ))}));
            }
            
        }
        
        global::haxe.lang.Null<int> ID = new global::haxe.lang.Null<int>(9, true);
        object Winner = default(object);
        int GesteNow = ((int) (global::HxRoleUser.instance().getGeste()) );
        // The goal is derived from the manager's legend attributes through getGatherGoals.
        int GesteNeed = ((int) (this.getGatherGoals(retdanlistss)) );
        Winner = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{327938021, 613246246}), new global::Array<double>(new double[]{((double) (GesteNeed) ), ((double) (GesteNow) )}));
        // Update 9 goes out before the caller sends update 1 with the returned sample.
        this.gatherHero.GatherHeroOut(ID, ((object) (Winner) ));
        return ((object) (cache) );
    }

    /// <summary>
    /// Fills slots 1 to 13 of heroArrs with each area's heroes sorted by hmodel.proto.quality.
    /// heroArrs must already exist, which init ensures.
    /// </summary>
    public virtual void initHeroArrs()
    {
        {
            int _g = 1;
            while (( _g < 14 ))
            {
                int i = _g++;
                this.heroArrs[i] = ((object) (global::HxArraySort.sortByKey(global::Hx_Hero_HeroManager.instance().getHerosByAreaId(i), ((string) ("hmodel.proto.quality") ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
            }
            
        }
        
        this.heroArrsInit = true;
    }

    /// <summary>
    /// Stores the reference as given; later samples send whatever this array holds.
    /// </summary>
    public virtual void setPerfectGatherArr(global::Array arr)
    {
        this.perfectGatherArr = arr;
    }

    /// <summary>
    /// Empties one area list, so the next GetCharter for that area goes through the reload path.
    /// </summary>
    public virtual void clearAreaHeros(int areaId)
    {
        this.heroArrs[areaId] = new global::Array<object>(new object[]{});
    }

    /// <summary>
    /// Returns the id list for area id; init must have created CharterHeroIds first.
    /// </summary>
    public virtual global::Array GetCharterHeroIdsByAreaId(int id)
    {
        return ((global::Array) (this.CharterHeroIds[id]) );
    }

    /// <summary>
    /// Collects each hero's id field, in order, into a new list for areaId. The new list replaces
    /// the previous one rather than merging with it.
    /// </summary>
    public virtual void setCharterHeroIds(global::Array heros, int areaId)
    {
        object cacheArr = ((object) (new global::Array<object>(new object[]{}) ));
        {
            int _g1 = 0;
            int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (heros) ), "length", 520590566, true));
            while (( _g1 < _g ))
            {
                int i = _g1++;
                global::haxe.lang.Runtime.callField(((object) (cacheArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((global::Array) (heros) )[i], "id", 23515, true)})) ));
            }
            
        }
        
        this.CharterHeroIds[areaId] = ((object) (((global::Array) (cacheArr) )) );
    }

    /// <summary>
    /// Same as setCharterHeroIds, but the area comes from Mark.EventThingsName.areaId, the field
    /// loadAreaHeroByArea puts in each request tag.
    /// </summary>
    public virtual void DataReadyOfCharter(object Mark, global::Array heros)
    {
        global::Array cacheArr = new global::Array<object>(new object[]{});
        int astarStr = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Mark, "EventThingsName", 1171064394, true), "areaId", 794331336, true));
        {
            int _g1 = 0;
            int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(heros, "length", 520590566, true));
            while (( _g1 < _g ))
            {
                int i = _g1++;
                global::haxe.lang.Runtime.callField(((object) (cacheArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((global::Array) (heros) )[i], "id", 23515, true)})) ));
            }
            
        }
        
        // Replaces, rather than appends to, the id list stored for that area.
        this.CharterHeroIds[astarStr] = ((object) (((global::Array) (cacheArr) )) );
    }

    /// <summary>
    /// Requests hero data for all thirteen areas, not just areaId, tagging each request with mark
    /// (Charter when null), Force and the area number. It then rebuilds the sample for areaId right
    /// away without detail and does not wait for those requests.
    /// </summary>
    public virtual void loadAreaHeroByArea(int areaId, global::haxe.lang.Null<int> __temp_Force157, string mark)
    {
        if ((string.Equals(mark, default(global::System.String))))
        {
            mark = "Charter";
        }
        
        int Force = ( ! (((bool) (__temp_Force157.hasValue) )) ? 0 : ((int) (__temp_Force157.value) ) );
        this.currentCharterIndex = areaId;
        {
            int _g = 1;
            while (( _g < 14 ))
            {
                int i = _g++;
                // Each request's tag holds mark, Force and the area number i; DataReadyOfCharter
                // reads the area back from EventThingsName.areaId.
                global::HxDataManager.instance().loadHeroByAreaId(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{mark}), new global::Array<int>(new int[]{398598603, 794331336}), new global::Array<double>(new double[]{((double) (Force) ), ((double) (i) )})), i);
            }
            
        }
        
        // Detail is off here, so the view gets update 1 and the loading release but no update 11.
        this.sendGatherbyCharter(new global::haxe.lang.Null<int>(this.currentCharterIndex, true), new global::haxe.lang.Null<int>(Force, true), new global::haxe.lang.Null<bool>(false, true));
    }

    /// <summary>
    /// Entry point for showing an area. It requests the gather skill descriptions once, stores show
    /// in CallShow, and registers the GatherCharter loading that sendGatherbyCharter releases. It
    /// reloads area data when the cached list is empty or Force is 1.
    /// </summary>
    public virtual void GetCharter(int index, global::haxe.lang.Null<bool> __temp_show158, global::haxe.lang.Null<int> __temp_Force159)
    {
        int Force = ( ! (((bool) (__temp_Force159.hasValue) )) ? 0 : ((int) (__temp_Force159.value) ) );
        bool show = ( ! (((bool) (__temp_show158.hasValue) )) ? false : ((bool) (__temp_show158.value) ) );
        // Skill descriptions are requested only while SkillsArr is null; DataReady fills it when
        // the GatherSkillDes reply arrives.
        if ((( this.SkillsArr == default(global::Array) )))
        {
            global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"GatherSkillDes"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.SkillArr);
        }
        
        this.CallShow = show;
        global::HxLoading.Register(global::HxLoading.GatherCharter, default(global::haxe.lang.Null<bool>));
        // An area with no cached heroes, or Force 1, goes through loadAreaHeroByArea; otherwise
        // the cached list is rebuilt into a sample directly.
        if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.heroArrs[index]) ), "length", 520590566, true), ((object) (0) )) || ( Force == 1 ) )))
        {
            this.loadAreaHeroByArea(index, new global::haxe.lang.Null<int>(Force, true), default(global::System.String));
        }
        else
        {
            this.sendGatherbyCharter(new global::haxe.lang.Null<int>(index, true), new global::haxe.lang.Null<int>(Force, true), new global::haxe.lang.Null<bool>(false, true));
        }
        
    }

    /// <summary>
    /// Resets CurrentIndex to the first hero, then shows area index with show false and Force 0.
    /// </summary>
    public virtual void OnCharter(int index)
    {
        this.CurrentIndex = 0;
        this.GetCharter(index, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>));
    }

    /// <summary>
    /// Allocates the 14-slot per-area arrays and an empty perfectGatherArr; every charter method
    /// indexes these arrays, so init has to run first. Calling it again discards all cached area
    /// lists and id lists.
    /// </summary>
    public virtual void init()
    {
        this.heroArrs = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
        this.perfectGatherArr = new global::Array<object>(new object[]{});
        this.CharterHeroIds = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
    }

    public virtual void destory()
    {
    }

    /// <summary>
    /// Runtime setter for numeric values by field hash. Int fields are truncated from the double,
    /// GatherSuccessParam stores the boxed double, and unknown hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
    {
        switch (hash)
        {
            case 2091629600:
            {
                return this.currentCharterIndex = ((int) (value) );
            }
            
            
            case 473598104:
            {
                return this.HeroIndex = ((int) (value) );
            }
            
            
            case 1295174713:
            {
                return this.CurrentIndex = ((int) (value) );
            }
            
            
            case 1883705435:
            {
                return this.CharterCurLength = ((int) (value) );
            }
            
            
            case 263681669:
            {
                // Stores the double boxed as an object and returns it converted back to a double.
                return global::haxe.lang.Runtime.toDouble(this.GatherSuccessParam = ((object) (value) ));
            }
            
            
            default:
            {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
            
        }
        
    }

    /// <summary>
    /// Runtime setter for object values by field hash. Int fields convert through Runtime.toInt and
    /// bools are unboxed by cast; unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case 881314286:
            {
                return this.againInfo = ((global::HxAgainstInfo) (value) );
            }
            
            
            case 1352724373:
            {
                return this.gatherHero = ((global::HxGatherHero) (value) );
            }
            
            
            case 1596452208:
            {
                // The incoming value is cast to the untyped Array and then viewed as an object
                // array.
                return this.SkillArr = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
            }
            
            
            case 78598559:
            {
                return this.SkillsArr = ((global::Array) (value) );
            }
            
            
            case 2091629600:
            {
                return this.currentCharterIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
            }
            
            
            case 1794182899:
            {
                return this.CharterHeroIds = ((global::Array) (value) );
            }
            
            
            case 473598104:
            {
                return this.HeroIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
            }
            
            
            case 1295174713:
            {
                return this.CurrentIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
            }
            
            
            case 1322482907:
            {
                return this.CallShow = ((bool) (value) );
            }
            
            
            case 1883705435:
            {
                return this.CharterCurLength = ((int) (global::haxe.lang.Runtime.toInt(value)) );
            }
            
            
            case 1307410444:
            {
                return this.heroArrs = ((global::Array) (value) );
            }
            
            
            case 1567523929:
            {
                return this.perfectGatherArr = ((global::Array) (value) );
            }
            
            
            case 739302716:
            {
                return this.heroArrsInit = ((bool) (value) );
            }
            
            
            case 1598189825:
            {
                return this.Skilldes = ((global::Array) (value) );
            }
            
            
            case 263681669:
            {
                return this.GatherSuccessParam = ((object) (value) );
            }
            
            
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            
        }
        
    }

    /// <summary>
    /// Runtime getter by field hash. Data fields return their value, method names return a Closure
    /// bound to this object, and any other hash defers to the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 612624596:
            {
                return new global::haxe.lang.Closure(this, "destory", 612624596);
            }
            
            
            case 881314286:
            {
                return this.againInfo;
            }
            
            
            case 1352724373:
            {
                return this.gatherHero;
            }
            
            
            case 1169898256:
            {
                return new global::haxe.lang.Closure(this, "init", 1169898256);
            }
            
            
            case 1596452208:
            {
                return this.SkillArr;
            }
            
            
            case 78598559:
            {
                return this.SkillsArr;
            }
            
            
            case 1224278348:
            {
                return new global::haxe.lang.Closure(this, "OnCharter", 1224278348);
            }
            
            
            case 361624309:
            {
                return new global::haxe.lang.Closure(this, "GetCharter", 361624309);
            }
            
            
            case 12513105:
            {
                return new global::haxe.lang.Closure(this, "loadAreaHeroByArea", 12513105);
            }
            
            
            case 2091629600:
            {
                return this.currentCharterIndex;
            }
            
            
            case 1794182899:
            {
                return this.CharterHeroIds;
            }
            
            
            case 965799803:
            {
                return new global::haxe.lang.Closure(this, "DataReadyOfCharter", 965799803);
            }
            
            
            case 1451033109:
            {
                return new global::haxe.lang.Closure(this, "setCharterHeroIds", 1451033109);
            }
            
            
            case 158467336:
            {
                return new global::haxe.lang.Closure(this, "GetCharterHeroIdsByAreaId", 158467336);
            }
            
            
            case 209583391:
            {
                return new global::haxe.lang.Closure(this, "clearAreaHeros", 209583391);
            }
            
            
            case 473598104:
            {
                return this.HeroIndex;
            }
            
            
            case 1295174713:
            {
                return this.CurrentIndex;
            }
            
            
            case 1322482907:
            {
                return this.CallShow;
            }
            
            
            case 1883705435:
            {
                return this.CharterCurLength;
            }
            
            
            case 1307410444:
            {
                return this.heroArrs;
            }
            
            
            case 1567523929:
            {
                return this.perfectGatherArr;
            }
            
            
            case 1412554779:
            {
                return new global::haxe.lang.Closure(this, "setPerfectGatherArr", 1412554779);
            }
            
            
            case 739302716:
            {
                return this.heroArrsInit;
            }
            
            
            case 1923352380:
            {
                return new global::haxe.lang.Closure(this, "initHeroArrs", 1923352380);
            }
            
            
            case 628681983:
            {
                return new global::haxe.lang.Closure(this, "GetCharterSample", 628681983);
            }
            
            
            case 922200847:
            {
                return new global::haxe.lang.Closure(this, "getGatherGoals", 922200847);
            }
            
            
            case 526580004:
            {
                return new global::haxe.lang.Closure(this, "getGatherHeroAnimHeroInfo", 526580004);
            }
            
            
            case 52519574:
            {
                return new global::haxe.lang.Closure(this, "getGatherHeroAnimMyInfo", 52519574);
            }
            
            
            case 26880108:
            {
                return new global::haxe.lang.Closure(this, "singleHeroSample", 26880108);
            }
            
            
            case 1598903793:
            {
                return new global::haxe.lang.Closure(this, "sendGatherbyCharter", 1598903793);
            }
            
            
            case 679358722:
            {
                return new global::haxe.lang.Closure(this, "getGatherAttr", 679358722);
            }
            
            
            case 2032657470:
            {
                return new global::haxe.lang.Closure(this, "getHeroInfo", 2032657470);
            }
            
            
            case 1944242433:
            {
                return new global::haxe.lang.Closure(this, "getHeroAttr", 1944242433);
            }
            
            
            case 1444235881:
            {
                return new global::haxe.lang.Closure(this, "getHeroProtoAttr", 1444235881);
            }
            
            
            case 1957574798:
            {
                return new global::haxe.lang.Closure(this, "getStarUpSuccessInfo", 1957574798);
            }
            
            
            case 450902420:
            {
                return new global::haxe.lang.Closure(this, "getHerosAttr", 450902420);
            }
            
            
            case 890332086:
            {
                return new global::haxe.lang.Closure(this, "BuyWindow", 890332086);
            }
            
            
            case 249274911:
            {
                return new global::haxe.lang.Closure(this, "GatherHeroOpen", 249274911);
            }
            
            
            case 2083691957:
            {
                return new global::haxe.lang.Closure(this, "GatherFight", 2083691957);
            }
            
            
            case 2085171432:
            {
                return new global::haxe.lang.Closure(this, "GatherSuccess", 2085171432);
            }
            
            
            case 1985787621:
            {
                return new global::haxe.lang.Closure(this, "StrengthSucess", 1985787621);
            }
            
            
            case 614591029:
            {
                return new global::haxe.lang.Closure(this, "getStrenAttr", 614591029);
            }
            
            
            case 1598189825:
            {
                return this.Skilldes;
            }
            
            
            case 262063959:
            {
                return new global::haxe.lang.Closure(this, "GetSkillDes", 262063959);
            }
            
            
            case 1978638679:
            {
                return new global::haxe.lang.Closure(this, "sendCodeHeroBuy", 1978638679);
            }
            
            
            case 198971228:
            {
                return new global::haxe.lang.Closure(this, "sendCodeHeroLegend", 198971228);
            }
            
            
            case 748050128:
            {
                return new global::haxe.lang.Closure(this, "sendCodeHeroStrength", 748050128);
            }
            
            
            case 3358180:
            {
                return new global::haxe.lang.Closure(this, "D_CodeHeroBuy", 3358180);
            }
            
            
            case 133499119:
            {
                return new global::haxe.lang.Closure(this, "D_CodeHeroLegend", 133499119);
            }
            
            
            case 470752035:
            {
                return new global::haxe.lang.Closure(this, "D_CodeHeroStrength", 470752035);
            }
            
            
            case 1316815289:
            {
                return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
            }
            
            
            case 944129524:
            {
                return new global::haxe.lang.Closure(this, "UICreated", 944129524);
            }
            
            
            case 263681669:
            {
                return this.GatherSuccessParam;
            }
            
            
            case 701820201:
            {
                return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
            }
            
            
            case 642049261:
            {
                return new global::haxe.lang.Closure(this, "showfailure", 642049261);
            }
            
            
            case 258532363:
            {
                return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
            }
            
            
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
        
    }

    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case 2091629600:
            {
                return ((double) (this.currentCharterIndex) );
            }
            
            
            case 473598104:
            {
                return ((double) (this.HeroIndex) );
            }
            
            
            case 1295174713:
            {
                return ((double) (this.CurrentIndex) );
            }
            
            
            case 1883705435:
            {
                return ((double) (this.CharterCurLength) );
            }
            
            
            case 263681669:
            {
                return global::haxe.lang.Runtime.toDouble(this.GatherSuccessParam);
            }
            
            
            default:
            {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
            
        }
        
    }

    /// <summary>
    /// Runtime call dispatch by method hash. Void methods break out and return null at the end;
    /// value-returning methods return directly. Optional arguments pass through Null.ofDynamic, so
    /// a missing value takes the method's default.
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
            
            
            case 1224278348:
            {
                this.OnCharter(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                break;
            }
            
            
            case 361624309:
            {
                // Null.ofDynamic turns a missing or null argument into an empty Null, so
                // GetCharter applies its show false and Force 0 defaults.
                this.GetCharter(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
                break;
            }
            
            
            case 12513105:
            {
                this.loadAreaHeroByArea(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
                break;
            }
            
            
            case 965799803:
            {
                this.DataReadyOfCharter(((object) (dynargs[0]) ), ((global::Array) (dynargs[1]) ));
                break;
            }
            
            
            case 1451033109:
            {
                this.setCharterHeroIds(((global::Array) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                break;
            }
            
            
            case 158467336:
            {
                return this.GetCharterHeroIdsByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
            }
            
            
            case 209583391:
            {
                this.clearAreaHeros(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                break;
            }
            
            
            case 1412554779:
            {
                this.setPerfectGatherArr(((global::Array) (dynargs[0]) ));
                break;
            }
            
            
            case 1923352380:
            {
                this.initHeroArrs();
                break;
            }
            
            
            case 628681983:
            {
                return this.GetCharterSample(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
            }
            
            
            case 922200847:
            {
                return this.getGatherGoals(((global::Array<int>) (((global::Array) (dynargs[0]) ).cast<int>()) ));
            }
            
            
            case 526580004:
            {
                return this.getGatherHeroAnimHeroInfo(((global::Hx_Hero_Hero) (dynargs[0]) ));
            }
            
            
            case 52519574:
            {
                return this.getGatherHeroAnimMyInfo(((global::Hx_Hero_Hero) (dynargs[0]) ));
            }
            
            
            case 26880108:
            {
                return this.singleHeroSample(((global::Hx_Hero_Hero) (dynargs[0]) ));
            }
            
            
            case 1598903793:
            {
                this.sendGatherbyCharter(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
                break;
            }
            
            
            case 679358722:
            {
                return this.getGatherAttr(((global::Array) (dynargs[0]) ));
            }
            
            
            case 2032657470:
            {
                return this.getHeroInfo(((global::Hx_Hero_Hero) (dynargs[0]) ));
            }
            
            
            case 1944242433:
            {
                return this.getHeroAttr(((object) (dynargs[0]) ));
            }
            
            
            case 1444235881:
            {
                return this.getHeroProtoAttr(((object) (dynargs[0]) ));
            }
            
            
            case 1957574798:
            {
                return this.getStarUpSuccessInfo(((global::HxSkill) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
            }
            
            
            case 450902420:
            {
                return this.getHerosAttr(global::haxe.lang.Runtime.toString(dynargs[0]));
            }
            
            
            case 890332086:
            {
                return this.BuyWindow(global::haxe.lang.Runtime.toString(dynargs[0]));
            }
            
            
            case 249274911:
            {
                this.GatherHeroOpen(global::haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 2083691957:
            {
                return this.GatherFight(global::haxe.lang.Runtime.toString(dynargs[0]));
            }
            
            
            case 2085171432:
            {
                return this.GatherSuccess(((global::Hx_Hero_Hero) (dynargs[0]) ));
            }
            
            
            case 1985787621:
            {
                return this.StrengthSucess(((global::Hx_Hero_Hero) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
            }
            
            
            case 614591029:
            {
                return this.getStrenAttr(((global::Hx_Hero_HeroModel) (dynargs[0]) ));
            }
            
            
            case 262063959:
            {
                return this.GetSkillDes();
            }
            
            
            case 1978638679:
            {
                this.sendCodeHeroBuy(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                break;
            }
            
            
            case 198971228:
            {
                this.sendCodeHeroLegend(global::haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 748050128:
            {
                this.sendCodeHeroStrength(global::haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 3358180:
            {
                this.D_CodeHeroBuy(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 133499119:
            {
                this.D_CodeHeroLegend(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 470752035:
            {
                this.D_CodeHeroStrength(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 1316815289:
            {
                this.DataReady(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 944129524:
            {
                this.UICreated(((object) (dynargs[0]) ));
                break;
            }
            
            
            case 701820201:
            {
                this.MenuOpen(((object) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                break;
            }
            
            
            case 642049261:
            {
                this.showfailure(global::haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 258532363:
            {
                this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                break;
            }
            
            
            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            
        }
        
        // Reached by every case whose method returns nothing.
        return default(object);
    }

    /// <summary>
    /// Adds the fifteen instance fields to the reflection list before the base class adds its own;
    /// the static Control is not listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("againInfo");
        baseArr.push("gatherHero");
        baseArr.push("SkillArr");
        baseArr.push("SkillsArr");
        baseArr.push("currentCharterIndex");
        baseArr.push("CharterHeroIds");
        baseArr.push("HeroIndex");
        baseArr.push("CurrentIndex");
        baseArr.push("CallShow");
        baseArr.push("CharterCurLength");
        baseArr.push("heroArrs");
        baseArr.push("perfectGatherArr");
        baseArr.push("heroArrsInit");
        baseArr.push("Skilldes");
        baseArr.push("GatherSuccessParam");
        base.__hx_getFields(baseArr);
    }
}
