/*
 * Runs story dialogue scenes: story records come in through DataReady as dynamic objects,
 * checkStory tests the current record's condition against the triggering event and opens the
 * dialogue window, and UI events routed through event_in either step to the preloaded next record
 * or end the scene in DialogueDone. The instance fields currentStory, nextStory, duplicateStory,
 * conditionPoint, conditionType and side carry state between these calls, and the static fightType
 * records which kind of fight the last condition belonged to. Story fields are read and written by
 * name through the haxe.lang Runtime, and the overrides at the end expose this class's fields and
 * methods to that same name-based lookup.
 */
using System;

using haxe.lang;

/// <summary>
/// Code reaches the shared object through instance(); the dynamic Runtime calls below locate a
/// field by the name together with the integer passed beside it, which is the key the switch
/// statements at the end match on.
/// </summary>
public class HxStoryManager : HxObject
{	
	/// <summary>
	/// Set lazily by instance() and kept for the rest of the run.
	/// </summary>
	public static HxStoryManager m_instance;
	/// <summary>
	/// The six condition codes are compared with the Type of incoming events and with conditionType
	/// to pick branches in DataReady, checkStory and DialogueDone.
	/// </summary>
	public static int CONDITION_KILL_MONSTER;
	public static int CONDITION_OPEN_FIGHT_COMPENT;
	public static int CONDITION_HERO_LEGEND_START;
	public static int CONDITION_HERO_LEGEND_FIGHT_COMPENT;
	public static int CONDITION_OPEN_FIGHT_DIFF;
	public static int CONDITION_END_FIGHT_DIFF;
	/// <summary>
	/// Starts at 0 and is set to 1, 2 or 3 by checkStory, setfightType and the empty-array path of
	/// DataReady.
	/// </summary>
	public static int fightType;
	/// <summary>
	/// Indexed by the player's sex in getStoryInfo, so getsex must return 0, 1 or 2 to stay inside
	/// these three entries.
	/// </summary>
	public static Array<object> roleHero;
	/// <summary>
	/// The condition parameter the current story must match in checkStory, and the point sent by
	/// battlePrepare.
	/// </summary>
	public string conditionPoint;
	public int conditionType;
	/// <summary>
	/// Holds "Left" or "Right" after getStoryInfo runs; storyOut marks 2 and 3 send it to the UI.
	/// </summary>
	public string side;
	/// <summary>
	/// The record kept for setPoint to restart from; DialogueDone copies currentStory here after
	/// the kill and fight-complete conditions.
	/// </summary>
	public object duplicateStory;
	public object nextStory;
	public object currentStory;
	/// <summary>
	/// Target of every storyOut event; it is assigned only through the reflective setters below, so
	/// storyOut needs it set beforehand.
	/// </summary>
	public object root;
	/// <summary>
	/// Fixes the numeric condition codes and the hero list before any instance exists.
	/// </summary>
	static HxStoryManager()
	{
		HxStoryManager.CONDITION_KILL_MONSTER = (int) 3;
		HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT = (int) 6;
		HxStoryManager.CONDITION_HERO_LEGEND_START = (int) 7;
		HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT = (int) 8;
		HxStoryManager.CONDITION_OPEN_FIGHT_DIFF = (int) 1;
		HxStoryManager.CONDITION_END_FIGHT_DIFF = (int) 2;
		HxStoryManager.fightType = 0;
		HxStoryManager.roleHero = new Array<object>(new object[]{"p1_r3_c2", "p1_r2_c1", "p1_r2_c2"});
	}
	public HxStoryManager()
	{
		unchecked
		{
			HxStoryManager.__hx_ctor(this);
		}
	}
	/// <summary>
	/// Builds an object without running __hx_ctor; used by __hx_createEmpty.
	/// </summary>
	public HxStoryManager(EmptyObject empty)
	{
	}
	public static   void __hx_ctor(HxStoryManager __temp_me288)
	{
	}
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static   HxStoryManager instance()
	{
		unchecked
		{
			if ((HxStoryManager.m_instance == default(HxStoryManager)))
			{
				HxStoryManager.m_instance = new HxStoryManager();
			}
			return HxStoryManager.m_instance;
		}
	}
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxStoryManager(((EmptyObject) (EmptyObject.EMPTY) ));
		}
	}
	
	/// <summary>
	/// The argument array is ignored; a new instance is built with the default constructor.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxStoryManager();
		}
	}
	
	
	/// <summary>
	/// Dispatches on EventThingsName.Mark of the incoming event. "init" stores the first parameter
	/// as duplicateStory. "gatherHero" and "duplicateDiff" make a record current, request its
	/// follow-up and run checkStory. "next" stores the follow-up record that dialogueSkip will move
	/// to. Any other Mark changes nothing.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		unchecked
		{
			if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "init"))
			{
				this.duplicateStory = Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
			}
			else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "gatherHero"))
			{
				this.currentStory = Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
				// conditionPoint is taken from the story itself, so checkStory compares the
				// story's conditionParams with its own value.
				this.conditionPoint = Runtime.toString(Runtime.getField(this.currentStory, "conditionParams", 2098659137, true));
				
				// Requests the record named by nextId, passing an object whose Mark is "next"
				// under the same key that the "next" branch below tests.
				HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), Runtime.toString(Runtime.getField(this.currentStory, "nextId", 1919166382, true)));
				this.checkStory(Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Type", 937565914, true)));
			}
			else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "duplicateDiff"))
			{
				// EventParam is treated as an array here; an empty array means no story record is
				// attached to this difficulty event.
				Array a = ((Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
				int b = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Type", 937565914, true));
				if (((int) (Runtime.toInt(Runtime.getField_f(((object) (a) ), "length", 520590566, true))) ) == 0)
				{
					// Without a story there is no dialogue, so the effect DialogueDone would have
					// applied runs at once: for OPEN_FIGHT_DIFF (1) a battle starts with fightType
					// 3, for any other Type the gift and hero-unlock checks run.
					if (((int) (b) ) == HxStoryManager.CONDITION_OPEN_FIGHT_DIFF)
					{
						HxStoryManager.fightType = 3;
						this.battlePrepare();
					}
					else
					{
						HxDuplicate.instance().checkPointGift();
						HxDuplicate.instance().checkUnlockHero();
					}
				}
				else
				{
					// conditionPoint is not changed here, so checkStory compares against whatever
					// setPoint or an earlier gatherHero event left there.
					this.currentStory = a[0];
					HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), Runtime.toString(Runtime.getField(this.currentStory, "nextId", 1919166382, true)));
					this.checkStory(b);
				}
			}
			else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "next"))
			{
				// When no follow-up record arrives, a minimal one is built from the current
				// story's nextId.
				if (Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0})) != default(object))
				{
					this.nextStory = Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
				}
				else
				{
					object c = Runtime.getField(this.currentStory, "nextId", 1919166382, true);
					// The object has an id equal to nextId under the key getStoryInfo and
					// DialogueDone read as "id", and a number 1 under the key dialogueSkip reads
					// as "enterType". After skipping to it, dialogueSkip sends a Hide event
					// instead of showing new text.
					this.nextStory = new DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{c}), new Array<int>(new int[]{1648424946}), new Array<double>(new double[]{1}));
				}
			}
		}
	}
	
	/// <summary>
	/// A null or empty id is ignored, so nothing is saved for it.
	/// </summary>
	public virtual   void setCurrentStoryId(string storyId)
	{
		unchecked
		{
			if ((!String.Equals(storyId, default(string))) && (!String.Equals(storyId, Runtime.toString(""))))
			{
				this.saveStoryNode(storyId);
			}
		}
	}
	
	/// <summary>
	/// Maps the code to fightType: 6 or 3 give 1, 7 or 8 give 2, 1 or 2 give 3, and any other code
	/// leaves fightType as it was. The dialogue opens and true is returned only when currentStory
	/// has this conditionType and its conditionParams equal conditionPoint. For example, with code
	/// 6 and a current story whose conditionType is 6 and whose parameters match, fightType becomes
	/// 1 and MenuOpen runs.
	/// </summary>
	public virtual   bool checkStory(int conditionType)
	{
		unchecked
		{
			bool bResult = false;
			// Saved even when the check fails, because DialogueDone later branches on this value.
			this.conditionType = conditionType;
			if (((int) (conditionType) ) == HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT || ((int) (conditionType) ) == HxStoryManager.CONDITION_KILL_MONSTER)
			{
				HxStoryManager.fightType = 1;
			}
			else if (((int) (conditionType) ) == HxStoryManager.CONDITION_HERO_LEGEND_START || ((int) (conditionType) ) == HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT)
			{
				HxStoryManager.fightType = 2;
			}
			else if (((int) (conditionType) ) == HxStoryManager.CONDITION_OPEN_FIGHT_DIFF || ((int) (conditionType) ) == HxStoryManager.CONDITION_END_FIGHT_DIFF)
			{
				HxStoryManager.fightType = 3;
			}
			if (Runtime.eq(Runtime.getField(this.currentStory, "conditionType", 1708814837, true), ((object) (conditionType) )) && Runtime.eq(Runtime.getField(this.currentStory, "conditionParams", 2098659137, true), this.conditionPoint))
			{
				bResult = true;
				this.MenuOpen();
			}
			return bResult;
		}
	}
	
	public virtual   void setfightType()
	{
		unchecked
		{
			HxStoryManager.fightType = 3;
		}
	}
	
	/// <summary>
	/// currentStory becomes duplicateStory even when that is null; the next record is requested
	/// only when a duplicate story exists.
	/// </summary>
	public virtual   void setPoint(string point)
	{
		unchecked
		{
			this.conditionPoint = point;
			this.currentStory = this.duplicateStory;
			if (this.duplicateStory != default(object))
			{
				HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), Runtime.toString(Runtime.getField(this.duplicateStory, "nextId", 1919166382, true)));
			}
		}
	}
	
	/// <summary>
	/// Returns without sending while HxLaucher.isGameInit is true.
	/// </summary>
	public virtual   void saveStoryNode(string storyId)
	{
		unchecked
		{
			if (HxLaucher.isGameInit)
			{
				return;
			}
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_SAVE_STORY_NODE;
			// Builds the payload by plain string joining, so the id "1001" yields
			// {"storyId":"1001"}.
			hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.toString("{\"storyId\":\""), storyId), "\"}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
		}
	}
	
	/// <summary>
	/// A standAvatar equal to the two-character text "" (two quote marks) gives an empty array; any
	/// other value is parsed as JSON and the parsed value is returned.
	/// </summary>
	public virtual   object getScenceModel()
	{
		unchecked
		{
			Array tempArr = new Array<object>(new object[]{});
			if (Runtime.eq(Runtime.getField(this.currentStory, "standAvatar", 1948363151, true), Runtime.toString("\"\"")))
			{
				return tempArr;
			}
			return haxe.Json.parse(Runtime.toString(Runtime.getField(this.currentStory, "standAvatar", 1948363151, true)));
		}
	}
	
	/// <summary>
	/// Builds the dialogue content the UI shows, and sets this.side as a side effect that storyOut
	/// uses afterwards.
	/// </summary>
	public virtual   object getStoryInfo()
	{
		unchecked
		{
			object temp = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			// Only the value "1" gives Left; anything else, including a missing side, gives Right.
			this.side = Runtime.eq(Runtime.getField(this.currentStory, "side", 1280544151, true), "1")?(Runtime.toString("Left")):(Runtime.toString("Right"));
			Runtime.setField(temp, "Type", 937565914, this.side);
			string content = Runtime.toString(Runtime.getField(this.currentStory, "content", 427265337, true));
			string nickName = HxRoleUser.instance().nickName;
			string nickNameFormat = Runtime.concat(Runtime.concat(Runtime.toString("【"), nickName), "】");
			// Each "xxx" in the content is replaced by the player's nickname in 【】 brackets, so
			// content "Hello xxx" for nickname "Ann" becomes "Hello 【Ann】".
			Runtime.setField(temp, "Des", 3404210, content.Replace("xxx", nickNameFormat));
			if (Runtime.eq(Runtime.getField(this.currentStory, "npcName", 1521843404, true), Runtime.toString("")))
			{
				Runtime.setField(temp, "Name", 869834347, nickName);
			}
			else
			{
				Runtime.setField(temp, "Name", 869834347, Runtime.getField(this.currentStory, "npcName", 1521843404, true));
			}
			// With page "0" the head depends on who speaks: an NPC gets a null HeadPoint, the
			// player gets the roleHero entry for their sex. Any other page value is passed through
			// as the head.
			if (Runtime.eq(Runtime.getField(this.currentStory, "page", 1246878287, true), "0"))
			{
				if (!Runtime.eq(Runtime.getField(this.currentStory, "npcName", 1521843404, true), Runtime.toString("")))
				{
					Runtime.setField(temp, "HeadPoint", 2078000880, default(object));
				}
				else
				{
					int sex = HxRoleUser.instance().getsex();
					Runtime.setField(temp, "HeadPoint", 2078000880, new DynamicObject(new Array<int>(new int[]{892012143}), new Array<object>(new object[]{Runtime.toString(HxStoryManager.roleHero[sex])}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
				}
			}
			else
			{
				object ltemp = default(object);
				object page = Runtime.getField(this.currentStory, "page", 1246878287, true);
				ltemp = new DynamicObject(new Array<int>(new int[]{892012143}), new Array<object>(new object[]{page}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				Runtime.setField(temp, "HeadPoint", 2078000880, ltemp);
			}
			return temp;
		}
	}
	
	public virtual   object getCurrentStory()
	{
		unchecked
		{
			return this.currentStory;
		}
	}
	
	/// <summary>
	/// Sends the current condition point and the current difficulty of HxTollgateManager to
	/// HxDuplicate.firstPass.
	/// </summary>
	public virtual   void battlePrepare()
	{
		unchecked
		{
			object b = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(b, "point", 1183822928, this.conditionPoint);
			Runtime.setField(b, "difficulty", 1200508475, HxTollgateManager.instance().getCurrentDiff());
			HxDuplicate.instance().firstPass(b);
		}
	}
	
	/// <summary>
	/// Creates the scene-dialogue window and passes this object to it.
	/// </summary>
	public virtual   void MenuOpen()
	{
		unchecked
		{
			object a = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_SenceDialogue}));
			HxCreate.Create(a, default(Null<bool>));
		}
	}
	
	/// <summary>
	/// Sends GetLayer, then the text from getStoryInfo, then the side. getStoryInfo must run before
	/// the side is sent, because it is the step that sets this.side.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.storyOut(4, default(object));
			this.storyOut(1, this.getStoryInfo());
			this.storyOut(2, this.side);
		}
	}
	
	/// <summary>
	/// Applies the effect of the condition that opened the dialogue, read from conditionType as
	/// checkStory stored it. Only the OPEN_FIGHT_COMPENT and KILL_MONSTER branches save the story
	/// node and make currentStory the duplicateStory. Codes outside the six constants do nothing.
	/// </summary>
	public virtual   void DialogueDone()
	{
		unchecked
		{
			int storyType = this.conditionType;
			int andStoryChekc = storyType;
			if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT)
			{
				this.setCurrentStoryId(Runtime.toString(Runtime.getField(this.currentStory, "id", 23515, true)));
				this.battlePrepare();
				this.duplicateStory = this.currentStory;
			}
			else if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_KILL_MONSTER)
			{
				this.setCurrentStoryId(Runtime.toString(Runtime.getField(this.currentStory, "id", 23515, true)));
				HxDuplicate.instance().checkPointGift();
				HxDuplicate.instance().checkUnlockHero();
				this.duplicateStory = this.currentStory;
			}
			else if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_HERO_LEGEND_START)
			{
				HxFighter.ClosePanel();
				// Opens the follow-up panel with the story's conditionParams as its argument.
				HxGatherHero.instance().Control.againInfo.OpenJuyi(Runtime.toString(Runtime.getField(this.currentStory, "conditionParams", 2098659137, true)));
			}
			else if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT)
			{
				HxFighter.ClosePanel();
			}
			else if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_OPEN_FIGHT_DIFF)
			{
				this.battlePrepare();
			}
			else if (((int) (andStoryChekc) ) == HxStoryManager.CONDITION_END_FIGHT_DIFF)
			{
				HxDuplicate.instance().checkPointGift();
				HxDuplicate.instance().checkUnlockHero();
			}
		}
	}
	
	/// <summary>
	/// Moves to the record stored by the "next" branch of DataReady and requests that record's
	/// successor right away, so the following skip also finds nextStory filled in.
	/// </summary>
	public virtual   void dialogueSkip()
	{
		unchecked
		{
			this.currentStory = this.nextStory;
			HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), Runtime.toString(Runtime.getField(this.currentStory, "nextId", 1919166382, true)));
			// An enterType of 1 hides the dialogue; any other value shows the new record's text
			// and side.
			if (Runtime.eq(Runtime.getField(this.currentStory, "enterType", 1648424946, true), 1.0))
			{
				this.storyOut(3, this.side);
			}
			else
			{
				this.storyOut(1, this.getStoryInfo());
				this.storyOut(2, this.side);
			}
		}
	}
	
	/// <summary>
	/// Only SenceDialogue events are handled: a Skip from UISkip advances the dialogue, and a Done
	/// from UISenceDialogue ends it. All other combinations are ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "SenceDialogue"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISkip"))
				{
					if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Skip"))
					{
						this.dialogueSkip();
					}
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISenceDialogue"))
				{
					if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Done"))
					{
						this.DialogueDone();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Every mark sends event_out to root with the same EventFrom, EventNode and click fields and
	/// param as EventParam; only EventThingsName changes: 1 is Init, 2 is show, 3 is Hide and 4 is
	/// GetLayer. Any other mark sends nothing.
	/// </summary>
	public virtual   void storyOut(int mark, object param)
	{
		unchecked
		{
			int andMark = mark;
			if (((int) (andMark) ) == 1)
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{Runtime.toString("HxSenceDialogueAccept"), Runtime.toString("SenceDialogue"), Runtime.toString("click"), param, Runtime.toString("Init")}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
			else if (((int) (andMark) ) == 2)
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{Runtime.toString("HxSenceDialogueAccept"), Runtime.toString("SenceDialogue"), Runtime.toString("click"), param, Runtime.toString("show")}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
			else if (((int) (andMark) ) == 3)
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{Runtime.toString("HxSenceDialogueAccept"), Runtime.toString("SenceDialogue"), Runtime.toString("click"), param, Runtime.toString("Hide")}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
			else if (((int) (andMark) ) == 4)
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{Runtime.toString("HxSenceDialogueAccept"), Runtime.toString("SenceDialogue"), Runtime.toString("click"), param, Runtime.toString("GetLayer")}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
		}
	}
	
	public virtual   void init()
	{
		unchecked
		{
		}
	}
	
	public virtual   void destory()
	{
		unchecked
		{
		}
	}
	
	/// <summary>
	/// Numeric setter used by the Runtime. The object fields store the value as given,
	/// conditionType is cast to int, and unknown keys fall through to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root = value);
				}
				
				
				case 1260517628:
				{
					return Runtime.toDouble(this.currentStory = value);
				}
				
				
				case 727395842:
				{
					return Runtime.toDouble(this.nextStory = value);
				}
				
				
				case 2102389354:
				{
					return Runtime.toDouble(this.duplicateStory = value);
				}
				
				
				case 1708814837:
				{
					return ((double) (this.conditionType = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Name-based setter for the seven instance fields. side and conditionPoint are converted to
	/// strings and conditionType to an int; the stored value is returned.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 1260517628:
				{
					this.currentStory = value;
					return value;
				}
				
				
				case 727395842:
				{
					this.nextStory = value;
					return value;
				}
				
				
				case 2102389354:
				{
					this.duplicateStory = value;
					return value;
				}
				
				
				case 1280544151:
				{
					this.side = Runtime.toString(value);
					return this.side;
				}
				
				
				case 1708814837:
				{
					this.conditionType = ((int) (Runtime.toInt(value)) );
					return this.conditionType;
				}
				
				
				case 1695385781:
				{
					this.conditionPoint = Runtime.toString(value);
					return this.conditionPoint;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Returns an instance field, or for a method a Closure bound to this object, so the Runtime
	/// can call methods by name. Unknown keys go to the base class with the same flags.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					return new Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new Closure(this, "init", 1169898256);
				}
				
				
				case 1260517628:
				{
					return this.currentStory;
				}
				
				
				case 727395842:
				{
					return this.nextStory;
				}
				
				
				case 2102389354:
				{
					return this.duplicateStory;
				}
				
				
				case 1280544151:
				{
					return this.side;
				}
				
				
				case 1708814837:
				{
					return this.conditionType;
				}
				
				
				case 1695385781:
				{
					return this.conditionPoint;
				}
				
				
				case 1592093593:
				{
					return new Closure(this, "storyOut", 1592093593);
				}
				
				
				case 1088435754:
				{
					return new Closure(this, "event_in", 1088435754);
				}
				
				
				case 310041527:
				{
					return new Closure(this, "dialogueSkip", 310041527);
				}
				
				
				case 1353056730:
				{
					return new Closure(this, "DialogueDone", 1353056730);
				}
				
				
				case 944129524:
				{
					return new Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 934120239:
				{
					return new Closure(this, "battlePrepare", 934120239);
				}
				
				
				case 1846300338:
				{
					return new Closure(this, "getCurrentStory", 1846300338);
				}
				
				
				case 892515213:
				{
					return new Closure(this, "getStoryInfo", 892515213);
				}
				
				
				case 731792600:
				{
					return new Closure(this, "getScenceModel", 731792600);
				}
				
				
				case 1306881434:
				{
					return new Closure(this, "saveStoryNode", 1306881434);
				}
				
				
				case 1422138702:
				{
					return new Closure(this, "setPoint", 1422138702);
				}
				
				
				case 1459305672:
				{
					return new Closure(this, "setfightType", 1459305672);
				}
				
				
				case 335943181:
				{
					return new Closure(this, "checkStory", 335943181);
				}
				
				
				case 1748039481:
				{
					return new Closure(this, "setCurrentStoryId", 1748039481);
				}
				
				
				case 1316815289:
				{
					return new Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root);
				}
				
				
				case 1260517628:
				{
					return Runtime.toDouble(this.currentStory);
				}
				
				
				case 727395842:
				{
					return Runtime.toDouble(this.nextStory);
				}
				
				
				case 2102389354:
				{
					return Runtime.toDouble(this.duplicateStory);
				}
				
				
				case 1708814837:
				{
					return ((double) (this.conditionType) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Calls a method by key with arguments taken from dynargs, converting them to the parameter
	/// types. Methods that return a value return it directly, and checkStory's bool is boxed.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
				
				
				case 1592093593:
				{
					this.storyOut(((int) (Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 310041527:
				{
					this.dialogueSkip();
					break;
				}
				
				
				case 1353056730:
				{
					this.DialogueDone();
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
				
				
				case 934120239:
				{
					this.battlePrepare();
					break;
				}
				
				
				case 1846300338:
				{
					return this.getCurrentStory();
				}
				
				
				case 892515213:
				{
					return this.getStoryInfo();
				}
				
				
				case 731792600:
				{
					return this.getScenceModel();
				}
				
				
				case 1306881434:
				{
					this.saveStoryNode(Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1422138702:
				{
					this.setPoint(Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1459305672:
				{
					this.setfightType();
					break;
				}
				
				
				case 335943181:
				{
					return ((object) (this.checkStory(((int) (Runtime.toInt(dynargs[0])) ))) );
				}
				
				
				case 1748039481:
				{
					this.setCurrentStoryId(Runtime.toString(dynargs[0]));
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
			// Methods without a return value break out of the switch and end here with null.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the seven instance field names before the base class adds its own, so reflective
	/// listing includes this class's state.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("currentStory");
			baseArr.push("nextStory");
			baseArr.push("duplicateStory");
			baseArr.push("side");
			baseArr.push("conditionType");
			baseArr.push("conditionPoint");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
}
