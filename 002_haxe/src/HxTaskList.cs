/*
 * Keeps the player's quest state in one shared HxTaskList. Raw server task records in taskArr are
 * turned by dataAnalyze into display records in taskList (trunk, branch, loop and maze tasks) and
 * dailyList (daily tasks), which are then handed to the HxMission view through missionOut and
 * dailyMissionOut. Server replies arrive through DinitTask, DfinishTask, refreshTask and
 * DcompleteDailyByGold, and config loads requested from HxDataManager come back through DataReady,
 * keyed by a load id and a Mark string. initTask must run first, because it creates the lists,
 * taskTrunk and completeTask that the other methods write into. The override members at the end
 * let the Haxe runtime read, write and call fields by name hash.
 */
using System;
using System.Collections.Generic;

using haxe.lang;

/// <summary>
/// Extends HxObject so instances take part in the runtime's dynamic field access; the override
/// methods at the end map field hashes to the members declared here.
/// </summary>
public class HxTaskList : HxObject
{
	/// <summary>
	/// Full construction runs __hx_ctor, which assigns the event type codes; the task lists,
	/// taskTrunk and completeTask stay null until initTask runs.
	/// </summary>
	public HxTaskList()
	{
		__hx_ctor(this);
	}
	
	/// <summary>
	/// Bare construction used by __hx_createEmpty: it skips __hx_ctor, so every TYPE_ field stays 0
	/// until something sets it.
	/// </summary>
	public HxTaskList(EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Assigns the event type codes that getEventType, getCount, taskJump and refreshTask compare
	/// with each task's EventType. The values have gaps (nothing is 14, for example), and changing
	/// one changes which task rows reach which branch.
	/// </summary>
	public static void __hx_ctor(HxTaskList self){
		self.TYPE_LOYALTYHERO_PREFECT = 37;
		self.TYPE_TOY = 36;
		self.TYPE_CATCH = 29;
		self.TYPE_ADD_GANG = 27;
		self.TYPE_OPEN_BLACK = 26;
		self.TYPE_CHARGE = 25;
		self.TYPE_HERO_EQUITLY = 24;
		self.TYPE_POWER = 23;
		self.TYPE_BOSS_FIGHT = 20;
		self.TYPE_MONEY_TREE = 19;
		self.TYPE_CAMP = 18;
		self.TYPE_HERO_RANK = 17;
		self.TYPE_LOYALTYHERO = 16;
		self.TYPE_BUY_HERO = 15;
		self.TYPE_TOLLGATE_FIGHT = 13;
		self.TYPE_EQUIP_WEAR = 12;
		self.TYPE_EQUIP_STRENG = 11;
		self.TYPE_ITEM_GET = 10;
		self.TYPE_EQUIP_GET = 9;
		self.TYPE_FARM_BLACK = 8;
		self.TYPE_LEVELUP_TATTOO = 7;
		self.TYPE_WEAR_TATTOO = 6;
		self.TYPE_GET_TATTOO = 5;
		self.TYPE_ADD_HERO = 4;
		self.TYPE_HERO_TO_BATTLE = 3;
		self.TYPE_HERO_STAR_LEVELUP = 2;
    }
	
    /// <summary>
    /// Single shared instance, created lazily by instance(); the field is public, so other code can
    /// also replace it directly.
    /// </summary>
    public static HxTaskList m_instance;

    /// <summary>
    /// Builds the instance with the full constructor on the first call and returns that same object
    /// on later calls; its lists are still null until initTask runs on it.
    /// </summary>
    public static HxTaskList instance()
    {
        if ((HxTaskList.m_instance == null))
        {
            HxTaskList.m_instance = new HxTaskList();
        }
        return HxTaskList.m_instance;
    }

	/// <summary>
	/// Runtime factory for an uninitialised object; it pairs with the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new HxTaskList(EmptyObject.EMPTY);
	}

	/// <summary>
	/// Runtime factory that ignores arr and returns a fully constructed instance.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxTaskList();
	}

    /// <summary>
    /// Reward ids collected from DAILY configs by dataAnalyze and sent to HxDataManager by
    /// setRewardsGood. Only initTask replaces it, so each later analysis keeps adding ids to the
    /// same list.
    /// </summary>
    public Array<object> rewardIds;

    /// <summary>
    /// Daily task config rows stored by DataReady. getCompleteDailyTips searches it by id, and
    /// initDailyMission requests it while it is null.
    /// </summary>
    public Array dailyconfig;

    /// <summary>
    /// Raw server task records, each read for taskId, state, id, content and keys. DinitTask,
    /// DfinishTask and setMazeTask replace it, and dataAnalyze parses it.
    /// </summary>
    public Array taskArr;

    /// <summary>
    /// Display records for trunk, branch, loop and maze tasks. dataAnalyze builds them, refreshTask
    /// edits them in place, and taskJump and getTaskIdByIndex reach them by position.
    /// </summary>
    public Array taskList;

    /// <summary>
    /// Display records for DAILY tasks, each with Current and Total progress and a RewardId.
    /// </summary>
    public Array dailyList;

    /// <summary>
    /// Holds the flag passed to initTask; no method in this class reads it.
    /// </summary>
    public bool isInit;

    /// <summary>
    /// Event type codes set in __hx_ctor. Each one is compared with a task's EventType to choose
    /// what the task does.
    /// </summary>
    public int TYPE_LOYALTYHERO_PREFECT;

    public int TYPE_TOY;

    public int TYPE_CATCH;

    public int TYPE_ADD_GANG;

    public int TYPE_OPEN_BLACK;

    public int TYPE_CHARGE;

    public int TYPE_HERO_EQUITLY;

    public int TYPE_POWER;

    public int TYPE_BOSS_FIGHT;

    public int TYPE_MONEY_TREE;

    public int TYPE_CAMP;

    public int TYPE_HERO_RANK;

    public int TYPE_LOYALTYHERO;

    public int TYPE_BUY_HERO;

    public int TYPE_TOLLGATE_FIGHT;

    public int TYPE_EQUIP_WEAR;

    public int TYPE_EQUIP_STRENG;

    public int TYPE_ITEM_GET;

    public int TYPE_EQUIP_GET;

    public int TYPE_FARM_BLACK;

    public int TYPE_LEVELUP_TATTOO;

    public int TYPE_WEAR_TATTOO;

    public int TYPE_GET_TATTOO;

    public int TYPE_ADD_HERO;

    public int TYPE_HERO_TO_BATTLE;

    public int TYPE_HERO_STAR_LEVELUP;

    /// <summary>
    /// Loop counter taken from the server's count field; dataAnalyze shows it in the loop task's
    /// name.
    /// </summary>
    public int taskLoopNum;

    /// <summary>
    /// True when the last checkDailyMenu found a COMPLETE daily task while the everyday menu was
    /// open. DfinishTask sends it to the view after a daily finish.
    /// </summary>
    public bool dailyFlash;

    /// <summary>
    /// Records whether the menu button flash is currently on, so that checkDailyMenu calls
    /// MenuButtonFlash only when the state changes.
    /// </summary>
    public bool isSetFlash;

    /// <summary>
    /// taskType of the last finished task. DataReady's refresh branch checks it for TRUNK.
    /// </summary>
    public string currentType;

    /// <summary>
    /// Position in dailyList of the daily task being finished; DfinishTask removes the entry at
    /// this position. In this class it is set only through __hx_setField.
    /// </summary>
    public int currDaily;

    /// <summary>
    /// Mirror of the current trunk task (Id, State, TaskName, Content). dataAnalyze and refreshTask
    /// write it, getOnTask returns it, and initTask seeds it with a fixed Id and State COMPLETE.
    /// </summary>
    public object taskTrunk;

    /// <summary>
    /// Numeric id of the last non-daily task the server reported finished; updateTaskList removes
    /// the taskList row whose Id equals it.
    /// </summary>
    public int completeId;

    /// <summary>
    /// View object that receives the built lists. In this class it is assigned only through
    /// __hx_setField, so it must be set before any reply handler runs.
    /// </summary>
    public HxMission mission;

    /// <summary>
    /// Config for the maze (taskbreak) task; DataReady sets it and dataAnalyze reads it.
    /// </summary>
    public object taskMaze;

    /// <summary>
    /// Config for the loop (taskbaihuan) task; DataReady sets it and dataAnalyze reads it.
    /// </summary>
    public object taskLoop;

    /// <summary>
    /// Set of finished TaskIds, each mapped to 1. DinitTask seeds it from the server's finisheds
    /// and updateTaskList adds to it.
    /// </summary>
    public object completeTask;
	
	private static System.Collections.Generic.Dictionary<string, int> bg;

	/// <summary>
	/// Handles a finished config load. The load id in EventThingsName.Id picks the branch, and for
	/// task configs EventThingsName.Mark tells an initial load from a refresh. The payload is in
	/// EventParam; for the loop and maze configs only element 0 is kept.
	/// </summary>
	public virtual void  DataReady(object _v)
    {
        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_TaskConfig_ID) )))
        {
            object mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
            // Mark init comes from DinitTask. Both lists are built from taskArr, reward data is
            // requested for the daily rewards found, the menu flash is updated, and then taskList
            // goes to the view.
            if (global::haxe.lang.Runtime.eq(((object) (mark) ), ((object) ("init") )))
            {
                this.dataAnalyze(this.taskArr);
                this.setRewardsGood();
                this.checkDailyMenu();
                this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
            }
            else if (global::haxe.lang.Runtime.eq(((object) (mark) ), ((object) ("refresh") )))
            {
                // Mark refresh comes from DfinishTask. updateTaskList drops the finished row and
                // appends the new records before anything is shown.
                this.updateTaskList();
                // Reward data is requested only when rewardIds holds at least one id.
                if (this.rewardIds.length > 0)
                {
                    this.setRewardsGood();
                }
                // The view gets taskList twice, with codes 2 and 5, after the rebuild.
                this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
                this.mission.missionOut(new global::haxe.lang.Null<int>(5, true), this.taskList);
                // Opens HxNewFaction when the finished set holds the key tasktrunk:250, the role's
                // side is 0 and its level is at least 20. DfinishTask makes the same check when it
                // skips the config reload.
                if (global::HxRoleUser.instance().side == 0 && Reflect.hasField(this.completeTask, "tasktrunk:250") && global::HxRoleUser.instance().getLevel() >= 20)
                {
                    global::HxNewFaction.instance().MenuOpen();
                }
                // Only after a TRUNK finish are the main menu and the guide given the new trunk
                // task Id.
                if (string.Equals(this.currentType, "TRUNK"))
                {
                    global::HxMainMenu.instance().checkTaskNewMenu(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", 16379, true)));
                    global::HxNewGuideView.instance().checkEnd();
                }
            }
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_TaskLoopConfig) )))
        {
            // Stores the loop config (element 0 of EventParam) for later dataAnalyze calls;
            // nothing is rebuilt here.
            this.taskLoop = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_Breaktaskconfig) )))
        {
            // Stores the maze config. Only the mazeRefresh mark set by setMazeTask rebuilds the
            // list; DinitTask's maze mark just stores the config.
            this.taskMaze = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
            if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true)) ), ((object) ("mazeRefresh") )))
            {
                this.dataAnalyze(this.taskArr);
                this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
            }
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_Skill_ID) )))
        {
            // A skill load reply opens the star-up panel for the hero id carried in
            // EventThingsName.
            global::HxPeopleProperty.instance().StarUpOpenPanel(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "HeroId", 1020878485, true)));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_Taskdailyconfig) )))
        {
            // Daily config rows; initDailyMission requests them when they are missing.
            this.dailyconfig = ((Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
        }
    }
	
	/// <summary>
	/// Reads a daily task's progress from its content object, and the event type decides the field.
	/// Star level-up and loyalty read RANDOM, camp reads CAMP, hero rank reads RANK, and every
	/// other type reads COUNT. The lookups pass false for throwErrors.
	/// </summary>
	public virtual int getEventType(object content, int eventType)
    {
        int result = 0;
        // Example: eventType 16 (TYPE_LOYALTYHERO) with content whose RANDOM is 3 returns 3, while
        // eventType 10 with COUNT 4 returns 4.
        if (eventType == this.TYPE_HERO_STAR_LEVELUP || eventType == this.TYPE_LOYALTYHERO)
        {
            result = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "RANDOM", 1779551747, false));
        }
        else if (eventType == this.TYPE_CAMP)
        {
            result = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "CAMP", 746250625, false));
        }
        else if (eventType == this.TYPE_HERO_RANK)
        {
            result = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "RANK", 912594348, false));
        }
        else
        {
            result = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "COUNT", 1213299887, false));
        }
        return result;
    }

	//只针对闯n次tt 写 ，
    public virtual string getCount(int eventType, int complete, Array<object> keys, object content)
    {
        //闯关次数
        string tips = "";
        // Only tollgate fight tasks that need more than one completion get a counter; every other
        // case returns the empty string.
        if (eventType == this.TYPE_TOLLGATE_FIGHT)
        {
            if (complete > 1)
            {
                int num = 0;
                {
                    int _g = 0;
                    int _g1 = keys.length;
                    // Keys have the form prefix:rest. All keys are scanned, so when several have
                    // the prefix jiedian the value under the last one wins, and with no such key
                    // num stays 0.
                    while (_g < _g1)
                    {
                        int i = _g++;
                        Array<object> str = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(keys[i]), ":");
                        if (string.Equals(global::haxe.lang.Runtime.toString(str[0]), "jiedian"))
                        {
                            num = global::haxe.lang.Runtime.toInt(global::Reflect.field(content, global::haxe.lang.Runtime.toString(keys[i])));
                        }
                    }
                }
                // Example: keys [jiedian:3], content holding 2 under jiedian:3, and complete 5
                // give （2/5） in full-width brackets.
                tips = "（" + global::haxe.lang.Runtime.toString(num) + "/" + global::haxe.lang.Runtime.toString(complete) + "）";
            }
        }
        return tips;
    }

	
	/// <summary>
	/// Moves every COMPLETE row to the front of taskList and of dailyList and keeps the other rows
	/// in order. Removing row i and then unshifting it leaves later rows at their old indexes, so
	/// one forward pass still visits each row once. Example: [A, B*, C, D*] with * complete becomes
	/// [B, A, C, D] at i=1 and [D, B, A, C] at i=3, so completed rows end up in reverse order.
	/// </summary>
	public virtual void sortTaskList()
    {
        int len = ((int) (global::haxe.lang.Runtime.getField_f(this.taskList, "length", 520590566, true)) );
        {
            int _g = 0;
            int _g1 = len;
            while (_g < _g1)
            {
                int i = _g++;
                if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.taskList[i], "State", 389604849, true)) ), ((object) ("COMPLETE") )))
                {
                    object t = ((object) (this.taskList[i]) );
                    global::haxe.lang.Runtime.callField(this.taskList, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
                    global::haxe.lang.Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{t}));
                }
            }
        }
        // The same pass over the daily list.
        len = ((int) (global::haxe.lang.Runtime.getField_f(this.dailyList, "length", 520590566, true)) );
        {
            int _g = 0;
            int _g1 = len;
            while (_g < _g1)
            {
                int i = _g++;
                if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.dailyList[i], "State", 389604849, true)) ), ((object) ("COMPLETE") )))
                {
                    object t = ((object) (this.dailyList[i]) );
                    global::haxe.lang.Runtime.callField(this.dailyList, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
                    global::haxe.lang.Runtime.callField(this.dailyList, "unshift", 2025055113, new Array<object>(new object[]{t}));
                }
            }
        }
    }

    /// <summary>
    /// Asks HxDataManager to load the rewards for all ids in rewardIds, tagged with Mark
    /// DailyMissionInit and load id LOAD_RewardByIds.
    /// </summary>
    public virtual void setRewardsGood()
    {
        // The DynamicObject arrays pair each field hash with its value: the string array holds
        // Mark and the numeric array holds Id.
        global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"DailyMissionInit"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_RewardByIds)})), this.rewardIds);
    }
	
	/// <summary>
	/// Turns each raw record in arr into a display record and adds it to taskList or dailyList
	/// without clearing them, so rows from earlier calls stay. The prefix of taskId before the
	/// first colon picks the kind: taskbaihuan and taskbreak use the stored loop and maze configs,
	/// and any other prefix is looked up with getTaskSO and filed by the config's type. Records
	/// with no config, or with a type other than TRUNK, BRANCH or DAILY, are skipped. sortTaskList
	/// runs at the end.
	/// </summary>
	public virtual void dataAnalyze(Array @arr)
	{
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
        {
            int _g = 0;
            int _g1 = len;
            while (_g < _g1)
            {
                int i = _g++;
                string taskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "taskId", 127474304, true));
				// Example: taskId taskbaihuan:7 gives near = taskbaihuan, and a taskId with no
				// colon gives the whole id.
				string near = global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(taskId, ":")[0]);
				object config = global::HxDataManager.instance().getTaskSO(taskId);
                // A fresh record is made for each task, and each kind fills in a different set of
                // fields.
                object vo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                if (string.Equals(near , "taskbaihuan"))
                {
                    // The loop task name is text 63 with its $X placeholder replaced by
                    // taskLoopNum, followed by the loop config's name; taskLoopNum 3 turns $X into
                    // 3.
                    global::haxe.lang.Runtime.setField(vo, "TaskName", 1358078032, ((object) (HxTEXT.OneString(63).Replace("$X", Std.@string(this.taskLoopNum)) + Std.@string(global::haxe.lang.Runtime.getField(this.taskLoop, "name", 1224700491, true)))));
                    global::haxe.lang.Runtime.setField(vo, "Content", 1724429593, global::haxe.lang.Runtime.getField(this.taskLoop, "link", 1202919418, true));
                    global::haxe.lang.Runtime.setField(vo, "TypeName", 259797573, ((object) (HxTEXT.OneString(50))));
                    global::haxe.lang.Runtime.setField(vo, "State", 389604849, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
                    global::haxe.lang.Runtime.setField(vo, "TaskId", 1009618592, ((object) (taskId)));
                    global::haxe.lang.Runtime.setField(vo, "Id", 16379, global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true));
                    global::haxe.lang.Runtime.setField(vo, "Info", 815031438, global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true));
                    global::haxe.lang.Runtime.setField(vo, "Keys", 836767252, global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true));
                    global::haxe.lang.Runtime.setField(vo, "Type", 937565914, global::haxe.lang.Runtime.getField(this.taskLoop, "type", 1292432058, true));
                    global::haxe.lang.Runtime.setField(vo, "Complete", 1501150425, global::haxe.lang.Runtime.getField(this.taskLoop, "complete", 2143813817, true));
                    global::haxe.lang.Runtime.setField(vo, "Link", 848053274, global::haxe.lang.Runtime.getField(this.taskLoop, "link", 1202919418, true));
                    // MopUpType is parsed to an integer from the config's string; taskJump treats
                    // -1 as having no sweep target.
                    global::haxe.lang.Runtime.setField(vo, "MopUpType", 569952259, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskLoop, "mopUpType", 2484259, true))).toDynamic());
                    global::haxe.lang.Runtime.setField(vo, "EventType", 501799892, global::haxe.lang.Runtime.getField(this.taskLoop, "eventType", 2081815540, true));
                    // Loop tasks go to the end of the list.
                    global::haxe.lang.Runtime.callField(this.taskList, "push", 1247875546, new Array<object>(new object[]{vo}));
                }
                else if (string.Equals(near,"taskbreak"))
                {
                    global::haxe.lang.Runtime.setField(vo, "TaskName", 1358078032, global::haxe.lang.Runtime.getField(this.taskMaze, "name", 1224700491, true));
                    global::haxe.lang.Runtime.setField(vo, "Content", 1724429593, global::haxe.lang.Runtime.getField(this.taskMaze, "link", 1202919418, true));
                    global::haxe.lang.Runtime.setField(vo, "TypeName", 259797573, ((object) (HxTEXT.OneString(62))));
                    global::haxe.lang.Runtime.setField(vo, "State", 389604849, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
                    global::haxe.lang.Runtime.setField(vo, "TaskId", 1009618592, ((object) (taskId)));
                    global::haxe.lang.Runtime.setField(vo, "Id", 16379, global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true));
                    global::haxe.lang.Runtime.setField(vo, "Info", 815031438, global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true));
                    global::haxe.lang.Runtime.setField(vo, "Keys", 836767252, global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true));
                    global::haxe.lang.Runtime.setField(vo, "Type", 937565914, global::haxe.lang.Runtime.getField(this.taskMaze, "type", 1292432058, true));
                    global::haxe.lang.Runtime.setField(vo, "Complete", 1501150425, global::haxe.lang.Runtime.getField(this.taskMaze, "complete", 2143813817, true));
                    global::haxe.lang.Runtime.setField(vo, "Link", 848053274, global::haxe.lang.Runtime.getField(this.taskMaze, "link", 1202919418, true));
                    global::haxe.lang.Runtime.setField(vo, "MopUpType", 569952259, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskMaze, "mopUpType", 2484259, true))).toDynamic());
                    global::haxe.lang.Runtime.setField(vo, "EventType", 501799892, global::haxe.lang.Runtime.getField(this.taskMaze, "eventType", 2081815540, true));
                    // Maze tasks go to the front of the list.
                    global::haxe.lang.Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{vo}));
                }
                else if (config != null)
                {
                    // near is reused to hold the config's type, which picks the list and the set
                    // of fields.
                    near = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "type", 1292432058, true));
                    switch (near)
                    {
                        case "TRUNK":
						{
                            global::haxe.lang.Runtime.setField(vo, "TaskName", 1358078032, global::haxe.lang.Runtime.getField(config, "name", 1224700491, true));
                            // Trunk Content is the link text plus the getCount suffix, which is
                            // non-empty only for tollgate fights that need several runs.
                            global::haxe.lang.Runtime.setField(vo, "Content", 1724429593, ((object) (Std.@string(global::haxe.lang.Runtime.getField(config, "link", 1202919418, true)) + this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "complete", 2143813817, true)), ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true))).cast<object>())), global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true)))));
                            global::haxe.lang.Runtime.setField(vo, "TypeName", 259797573, ((object) (HxTEXT.OneString(48))));
                            global::haxe.lang.Runtime.setField(vo, "State", 389604849, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
                            global::haxe.lang.Runtime.setField(vo, "TaskId", 1009618592, ((object) (taskId)));
                            global::haxe.lang.Runtime.setField(vo, "Id", 16379, global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true));
                            global::haxe.lang.Runtime.setField(vo, "Info", 815031438, global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true));
                            global::haxe.lang.Runtime.setField(vo, "Keys", 836767252, global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true));
                            global::haxe.lang.Runtime.setField(vo, "Type", 937565914, global::haxe.lang.Runtime.getField(config, "type", 1292432058, true));
                            global::haxe.lang.Runtime.setField(vo, "Complete", 1501150425, global::haxe.lang.Runtime.getField(config, "complete", 2143813817, true));
                            global::haxe.lang.Runtime.setField(vo, "Link", 848053274, global::haxe.lang.Runtime.getField(config, "link", 1202919418, true));
                            global::haxe.lang.Runtime.setField(vo, "MopUpType", 569952259, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "mopUpType", 2484259, true))).toDynamic());
                            global::haxe.lang.Runtime.setField(vo, "EventType", 501799892, global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true));
                            // Trunk rows are put at the front, but sortTaskList can still place
                            // COMPLETE rows ahead of them.
                            global::haxe.lang.Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{vo}));
                            // Copies the trunk row into taskTrunk so that getOnTask and
                            // DataReady's refresh branch see the latest trunk task. If there are
                            // several TRUNK records, the last one processed wins.
                            global::haxe.lang.Runtime.setField(this.taskTrunk, "Id", 16379, ((object) (taskId)));
                            global::haxe.lang.Runtime.setField(this.taskTrunk, "State", 389604849, global::haxe.lang.Runtime.getField(vo, "State", 389604849, true));
                            global::haxe.lang.Runtime.setField(this.taskTrunk, "TaskName", 1358078032, global::haxe.lang.Runtime.getField(vo, "TaskName", 1358078032, true));
                            global::haxe.lang.Runtime.setField(this.taskTrunk, "Content", 1724429593, global::haxe.lang.Runtime.getField(vo, "Content", 1724429593, true));
                            break;												
						}
                        case "BRANCH":
						{
							global::haxe.lang.Runtime.setField(vo, "TaskName", 1358078032, global::haxe.lang.Runtime.getField(config, "name", 1224700491, true));
                            global::haxe.lang.Runtime.setField(vo, "Content", 1724429593, ((object) (Std.@string(global::haxe.lang.Runtime.getField(config, "link", 1202919418, true)) + this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "complete", 2143813817, true)), ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true))).cast<object>())), global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true)))));
                            global::haxe.lang.Runtime.setField(vo, "TypeName", 259797573, ((object) (HxTEXT.OneString(49))));
                            global::haxe.lang.Runtime.setField(vo, "State", 389604849, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
                            global::haxe.lang.Runtime.setField(vo, "TaskId", 1009618592, ((object) (taskId)));
                            global::haxe.lang.Runtime.setField(vo, "Id", 16379, global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true));
                            global::haxe.lang.Runtime.setField(vo, "Info", 815031438, global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true));
                            global::haxe.lang.Runtime.setField(vo, "Keys", 836767252, global::haxe.lang.Runtime.getField(arr[i], "keys", 1191633396, true));
                            global::haxe.lang.Runtime.setField(vo, "EventType", 501799892, global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true));
                            global::haxe.lang.Runtime.setField(vo, "Type", 937565914, global::haxe.lang.Runtime.getField(config, "type", 1292432058, true));
                            global::haxe.lang.Runtime.setField(vo, "Complete", 1501150425, global::haxe.lang.Runtime.getField(config, "complete", 2143813817, true));
                            global::haxe.lang.Runtime.setField(vo, "Link", 848053274, global::haxe.lang.Runtime.getField(config, "link", 1202919418, true));
                            global::haxe.lang.Runtime.setField(vo, "MopUpType", 569952259, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "mopUpType", 2484259, true))).toDynamic());
                            // Branch rows go to the end of the list.
                            global::haxe.lang.Runtime.callField(this.taskList, "push", 1247875546, new Array<object>(new object[]{vo}));
							break;
						}
                        case "DAILY":
                        {
                            global::haxe.lang.Runtime.setField(vo, "TaskName", 1358078032, global::haxe.lang.Runtime.getField(config, "name", 1224700491, true));
                            global::haxe.lang.Runtime.setField(vo, "Content", 1724429593, global::haxe.lang.Runtime.getField(config, "link", 1202919418, true));
                            global::haxe.lang.Runtime.setField(vo, "State", 389604849, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
                            global::haxe.lang.Runtime.setField(vo, "TaskId", 1009618592, ((object) (taskId)));
                            global::haxe.lang.Runtime.setField(vo, "Id", 16379, global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true));
                            global::haxe.lang.Runtime.setField(vo, "Type", 937565914, global::haxe.lang.Runtime.getField(config, "type", 1292432058, true));
                            global::haxe.lang.Runtime.setField(vo, "Desc", 759138929, global::haxe.lang.Runtime.getField(config, "intro", 1042336364, true));
                            global::haxe.lang.Runtime.setField(vo, "EventType", 501799892, global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true));
                            // Current progress is read from the record's content through
                            // getEventType, and Total is the config's complete count.
                            global::haxe.lang.Runtime.setField(vo, "Current", 422888473, ((object) (this.getEventType(global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "eventType", 2081815540, true))))));
                            global::haxe.lang.Runtime.setField(vo, "Total", 660587428, global::haxe.lang.Runtime.getField(config, "complete", 2143813817, true));
                            global::haxe.lang.Runtime.setField(vo, "Point", 1505567792, global::haxe.lang.Runtime.getField(config, "icon", 1169352569, true));
                            global::haxe.lang.Runtime.setField(vo, "RewardId", 1948062026, global::haxe.lang.Runtime.getField(config, "reward", 186260335, true));
                            // The reward id is kept here for setRewardsGood and is also stored on
                            // the row for getDailyRewards.
                            this.rewardIds.push(global::haxe.lang.Runtime.getField(config, "reward", 186260335, true));
                            global::haxe.lang.Runtime.callField(this.dailyList, "push", 1247875546, new Array<object>(new object[]{vo}));
                            break;
                        }
                    }
                }
            }
        }
        // Completed rows in both lists move to the front once all records are added.
        this.sortTaskList();
    }

	/// <summary>
	/// Removes the taskList row whose Id equals completeId, records its TaskId in completeTask, and
	/// then appends taskArr's records through dataAnalyze. Only the first matching row is removed;
	/// if no row matches, nothing is removed but the rebuild still runs.
	/// </summary>
	public virtual void updateTaskList()
    {

        int len = ((int) (global::haxe.lang.Runtime.getField_f(this.taskList, "length", 520590566, true)) );
        {
            int _g = 0;
            int _g1 = len;
            while (_g < _g1)
            {
                int i = _g++;
                if (global::haxe.lang.Runtime.eq(((object) (this.completeId) ), ((object) (global::haxe.lang.Runtime.getField(this.taskList[i], "Id", 16379, true)) )))
                {
                    // The row is read for its TaskId before it is spliced out.
                    Reflect.setField(this.completeTask, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskList[i], "TaskId", 1009618592, true)), 1);
                    global::haxe.lang.Runtime.callField(this.taskList, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
                    // The break is needed because after the splice the bound len would run past
                    // the shortened list.
                    break;
                }
            }
        }
        this.dataAnalyze(this.taskArr);
    }
	
	/// <summary>
	/// Replaces taskArr with the single given record and requests its maze config with Mark
	/// mazeRefresh. DataReady then stores the config and runs dataAnalyze on this one-record
	/// taskArr, which appends its row to taskList.
	/// </summary>
	public virtual void setMazeTask(object taskVO)
	{
		// A new array replaces taskArr, so the records set by DinitTask or DfinishTask are no
		// longer in it.
		this.taskArr = new Array<object>(new object[]{});
		global::haxe.lang.Runtime.callField(this.taskArr, "push", 1247875546, new Array<object>(new object[]{taskVO}));
		global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"mazeRefresh"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_Breaktaskconfig)})), new Array<object>(new object[]{global::haxe.lang.Runtime.getField(taskVO, "taskId", 127474304, true)}));
	}

    /// <summary>
    /// Builds a reward description for one daily reward id. The reward's fixed field is parsed as
    /// JSON into entries, each with type, code and amount. Currency entries are split by code into
    /// copper, merit and gift, EXP entries give the exp line, and ITEM entries are looked up by
    /// code for their name and quality colour.
    /// </summary>
    public virtual string getDailyRewards(string rewardid)
    {
        // The reward config is fetched by id, and its fixed field must be a JSON array text.
        Array rewards = ((Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getDailyReward(rewardid), "fixed", 10615156, true)))) );
        string copper = "";
        string money = "";
        string exp = "";
        string items = "";
        string desc = "";
        int len = ((int) (global::haxe.lang.Runtime.getField_f(rewards, "length", 520590566, true)) );
        for (int i = 0; i < len; i++)
        {
            object type = global::haxe.lang.Runtime.getField(rewards[i], "type", 1292432058, true);
            if (global::haxe.lang.Runtime.eq(type, "CURRENCY"))
            {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", 1103409453, true), ((object) (global::HxMoneyType.MONEY_COPPER))))
                {
                    // The copper line is assigned, not appended, so a later copper entry replaces
                    // an earlier one. The exp line works the same way.
                    copper = "[ffff00]" + HxTEXT.OneString(43) + "：[00ff00]" + Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", 1426264536, true));
                }
                else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", 1103409453, true), ((object) (global::HxMoneyType.MONEY_MERIT))))
                {
                    // Merit and gift lines are appended to each other with no separator between
                    // them.
                    money += "[ffff00]" + HxTEXT.OneString(44) + "：[00ff00]" + Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", 1426264536, true));
                }
                else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", 1103409453, true), ((object) (global::HxMoneyType.MONEY_GIFT))))
                {
                    money += "[ffff00]" + HxTEXT.OneString(45) + "：[00ff00]" + Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", 1426264536, true));
                }
            }
            else if (global::haxe.lang.Runtime.eq(type, "EXP"))
            {
                exp = "[ffff00]" + HxTEXT.OneString(46) + "：[00ff00]" + Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", 1426264536, true));
            }
            else if (global::haxe.lang.Runtime.eq(type, "ITEM"))
            {
                // Item entries look up the item config by code for its quality and name.
                object item = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rewards[i], "code", 1103409453, true)));
                // The first item adds text 47 as a heading, and later items are separated by 、.
                if (string.Equals(items, ""))
                {
                    items += "[ffff00]" + HxTEXT.OneString(47);
                }
                else
                {
                    items += "、";
                }
                items += global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "quality", 1145832639, true))) + Std.@string(global::haxe.lang.Runtime.getField(item, "name", 1224700491, true));
            }
        }
        // Copper and exp each get a trailing newline only when non-empty. Example: copper 100, one
        // gift of 5 and one item give the copper line, a newline, the gift line, a newline, and
        // then the item line.
        desc += copper;
        if (!string.Equals(copper, ""))
        {
            desc += "\n";
        }
        desc += exp;
        if (!string.Equals(exp, ""))
        {
            desc += "\n";
        }
        desc += money;
        // The newline before items is always added, so with no items the text ends in a newline.
        desc += "\n" + items;
        return desc;
    }

    /// <summary>
    /// Builds the rows the daily view shows from dailyList. TypeName takes the task name, TaskName
    /// becomes the content with a progress suffix, and Content holds the reward text from
    /// getDailyRewards. If the daily config has not arrived yet it is requested now, but the rows
    /// returned do not depend on it.
    /// </summary>
    public virtual Array initDailyMission()
    {
        Array reVal = new Array<object>(new object[]{});
        int len = ((int)(global::haxe.lang.Runtime.getField_f(this.dailyList, "length", 520590566, true)));
        for (int i = 0; i < len; i++)
        {
            object temp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(temp, "TypeName", 259797573, global::haxe.lang.Runtime.getField(this.dailyList[i], "TaskName", 1358078032, true));
            global::haxe.lang.Runtime.setField(temp, "Point", 1505567792, global::haxe.lang.Runtime.getField(this.dailyList[i], "Point", 1505567792, true));
            // Example: Content Win, Current 2 and Total 5 give TaskName Win(2/5).
            global::haxe.lang.Runtime.setField(temp, "TaskName", 1358078032, ((object) (Std.@string(global::haxe.lang.Runtime.getField(this.dailyList[i], "Content", 1724429593, true))
                + "(" + Std.@string(global::haxe.lang.Runtime.getField(this.dailyList[i], "Current", 422888473, true))
                + "/" + Std.@string(global::haxe.lang.Runtime.getField(this.dailyList[i], "Total", 660587428, true)) + ")")));
            global::haxe.lang.Runtime.setField(temp, "Content", 1724429593, ((object) (this.getDailyRewards(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.dailyList[i], "RewardId", 1948062026, true))))));
            global::haxe.lang.Runtime.setField(temp, "State", 389604849, global::haxe.lang.Runtime.getField(this.dailyList[i], "State", 389604849, true));
            global::haxe.lang.Runtime.setField(temp, "TaskId", 1009618592, global::haxe.lang.Runtime.getField(this.dailyList[i], "TaskId", 1009618592, true));
            global::haxe.lang.Runtime.setField(temp, "Type", 937565914, global::haxe.lang.Runtime.getField(this.dailyList[i], "Type", 937565914, true));
            global::haxe.lang.Runtime.callField(reVal, "push", 1247875546, new Array<object>(new object[]{temp}));
        }
        if (this.dailyconfig == null)
        {
            global::HxDataManager.instance().loadTaskdailyconfig();
        }
        return reVal;
    }

    /// <summary>
    /// Returns the taskTrunk object itself, so callers see later updates to it.
    /// </summary>
    public virtual object getOnTask()
    {

        return  this.taskTrunk;
    }

    /// <summary>
    /// Returns the finished-task map itself.
    /// </summary>
    public virtual object getFinishTask()
    {

        return this.completeTask;
    }

    /// <summary>
    /// Opens the screen where the player can work on the taskList row at index, chosen by the row's
    /// EventType; a type with no branch does nothing. index must lie within taskList.
    /// </summary>
    public virtual void taskJump(int index)
	{
		
        object vo = ((object) (this.taskList[index]) );
        // Loop rows (Type BAIHUAN) are refused with notice 41 while HxMainMenu reports the loop
        // feature closed.
        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(vo, "Type", 937565914, true)) ), ((object) ("BAIHUAN") )) && !global::HxMainMenu.taskloopOpen)
        {
            global::HxMessageManager.Notice(HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
            return ;
        }
        object eventType = global::haxe.lang.Runtime.getField(vo, "EventType", 501799892, true);
        // Star level-up: a first key of ROLE selects the player's own role hero, and any other
        // first key is used as a hero prototype id.
        if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_HERO_STAR_LEVELUP) )))
        {
            Hx_Hero_Hero hero = null;
            if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(vo, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))), "ROLE"))
            {
               hero = global::Hx_Hero_HeroManager.instance().getRoleHero();
            }
            else
            {
               hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(vo, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
            }
            // The gather-hero window state is set before missionOut passes the hero info to the
            // view.
            global::HxGatherHero.instance().currentHeroId = hero.hmodel.prototypeId;
            global::HxGatherHero.instance().SetWinId(4);
            this.mission.missionOut(new global::haxe.lang.Null<int>(8, true), global::HxGatherHeroControl.instance().getHeroInfo(hero));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_HERO_TO_BATTLE) )))
        {
            global::HxPeopleProperty.instance().NonSelected = "Task";
            global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
            }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_GET_TATTOO) )))
        {
            global::HxTattooGo.instance().MenuOpen();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_WEAR_TATTOO) )))
        {
            global::HxTattooGo.instance().MenuOpen();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_LEVELUP_TATTOO) )))
        {
            global::HxPeopleProperty.instance().NonSelected = "Task";
            global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_FARM_BLACK) )))
        {
            global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_EQUIP_GET) )))
        {
            // Equipment: the bag item whose id is the first key plus sp is checked. When its
            // amount reaches descCount and descCount is above 0, the bag opens on Chip; otherwise
            // a sweep opens for MopUpType unless that is -1. Example: amount 10 with descCount 10
            // opens the bag, and amount 3 falls through to the sweep.
            var itemSP = global::HxBagControl.instance().getGoodByProtoId((global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(vo, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))) + "sp"));
            if (itemSP != null && global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.callField(itemSP, "getAmount", 1364826894, ((Array) (null) )))) , ((object) (global::haxe.lang.Runtime.getField(itemSP, "descCount", 406704318, true))) ) >= 0 && global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField(itemSP, "descCount", 406704318, true))) , ((object) (0) )) > 0)
            {
                global::HxBagControl.instance().DO_OpenBag("Chip", default(global::haxe.lang.Null<int>), null);
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vo, "MopUpType", 569952259, true), -(1)))
            {
                global::HxSweep.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(vo, "MopUpType", 569952259, true)));
            }
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_ITEM_GET) )))
        {
            // Items: a sweep opens when MopUpType is set, and the black shop opens otherwise.
            if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vo, "MopUpType", 569952259, true), -(1)))
            {
                global::HxSweep.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(vo, "MopUpType", 569952259, true)));
            }
            else
            {
                global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
            }
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_EQUIP_STRENG) )) || global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_EQUIP_WEAR) )))
        {
            global::HxPeopleProperty.instance().NonSelected = "Task";
            global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_TOLLGATE_FIGHT) )))
        {
            // Tollgate fights pass the whole row to HxDuplicate.
            global::HxDuplicate.instance().taskJumpDuplicate(((object) (vo) ));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_BUY_HERO) )) || global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_LOYALTYHERO) )))
        {
            // Hero purchase and loyalty use the first key directly as the hero prototype id.
            string hero = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(vo, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0})));
            global::HxGatherHero.instance().currentHeroId = hero;
            global::HxGatherHero.instance().SetWinId(4);
            Hx_Hero_Hero currHero = Hx_Hero_HeroManager.instance().getHeroByProtoId(hero);
            this.mission.missionOut(new global::haxe.lang.Null<int>(8, true), global::HxGatherHeroControl.instance().getHeroInfo(currHero));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_HERO_RANK) )))
        {
            global::HxFireFighting.instance().MenuOpen();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_MONEY_TREE) )))
        {
            global::HxMoneyTree.instance().MenuOpen();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_HERO_EQUITLY) )))
        {
            // Hero equity shows the player's own role hero.
            Hx_Hero_Hero currHero = Hx_Hero_HeroManager.instance().getRoleHero();
            this.mission.missionOut(new global::haxe.lang.Null<int>(8, true), global::HxGatherHeroControl.instance().getHeroInfo(currHero));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_OPEN_BLACK) )))
        {
            global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_ADD_GANG) )))
        {
            global::HxFoundGang.instance().ClickGang();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_CATCH) )))
        {
            // Catch tasks need both the chicken menu check and slaveOpen; if the check passes but
            // slaveOpen is false, notice 41 is shown.
            if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_CHICKEN, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
            {
                if (global::HxMainMenu.slaveOpen)
                {
                    global::HxGripServant.instance().initGrip(false, new global::haxe.lang.Null<bool>(true, true));
                }
                else
                {
                    global::HxMessageManager.Notice(HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
                }
            }
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_TOY) )))
        {
            global::HxToy.instance().MenuOpen();
        }
        else if (global::haxe.lang.Runtime.eq(((object) (eventType) ), ((object) (this.TYPE_LOYALTYHERO_PREFECT) )))
        {
            global::HxGatherHero.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<int>));
        }
    }
	
	/// <summary>
	/// Works out whether the daily menu button should flash: it should if taskList has any COMPLETE
	/// row or, while the everyday menu is open, dailyList has one. dailyFlash is reset first and
	/// set only in the daily case. isSetFlash holds the last state sent, so MenuButtonFlash is
	/// called only when the wanted state changes.
	/// </summary>
	public virtual void checkDailyMenu()
	{
		bool needFlash = false;
		this.dailyFlash = false;
        {
            int _g = 0;
            var _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.taskList, "length", 520590566, true)) );
            while (_g < _g1)
            {
                int i = _g++;
                if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.taskList[i], "State", 389604849, true)) ), ((object) ("COMPLETE") )))
                {
                    needFlash = true;
                    break;
                }
            }
        }
        // The everyday check is made with false as its second argument.
        if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_EVERYDAY, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>)))
        {
            {
                int _g = 0;
                int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.dailyList, "length", 520590566, true)) );
                while (_g < _g1)
                {
                    int i = _g++;
                    if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.dailyList[i], "State", 389604849, true)) ), ((object) ("COMPLETE") )))
                    {
                        needFlash = true;
                        this.dailyFlash = true;
                        break;
                    }
                }
            }
        }
        // Example: the first call that finds a COMPLETE trunk row turns flashing on, a later call
        // with no COMPLETE rows turns it off, and a repeated call with the same result sends
        // nothing.
        if (needFlash && !this.isSetFlash)
        {
            this.isSetFlash = true;
            global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Daily, true);
        }
        else if (this.isSetFlash && !needFlash)
        {
            this.isSetFlash = false;
            global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Daily, false);
        }
    }
	
	/// <summary>
	/// Returns the taskList object itself.
	/// </summary>
	public virtual Array getTaskList()
	{
        return this.taskList;
	}
	
	/// <summary>
	/// Reads TaskId from the row at index, which must lie within taskList.
	/// </summary>
	public virtual string getTaskIdByIndex(int index)
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskList[index], "TaskId", 1009618592, true));
	}
	
	/// <summary>
	/// Applies server progress updates. Each entry of msg, with id, state and content, is matched
	/// by Id against every row of taskList and dailyList. Task rows get the new State and a Content
	/// rebuilt from Link plus getCount, and daily rows get State and a recomputed Current. The
	/// flash, the order and the view are then refreshed in that order.
	/// </summary>
	public virtual void refreshTask(object msg)
    {
        Array msgArr = ((Array) (msg) );
        int len = ((int) (global::haxe.lang.Runtime.getField_f(msgArr, "length", 520590566, true)) );
        {
            int _g = 0;
            int _g1 = len;
            while (_g < _g1)
            {
                int i = _g++;
                // The inner lengths are read again for each message entry; these loops only edit
                // rows and never add or remove them.
                int len2 = ((int) (global::haxe.lang.Runtime.getField_f(this.taskList, "length", 520590566, true)) );
                {
                    int _g2 = 0;
                    int _g3 = len2;
                    while (_g2 < _g3)
                    {
                        int j = _g2++;
                        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msgArr[i], "id", 23515, true)) ), ((object) (global::haxe.lang.Runtime.getField(this.taskList[j], "Id", 16379, true)) )))
                        {
                            global::haxe.lang.Runtime.setField(this.taskList[j], "State", 389604849, global::haxe.lang.Runtime.getField(msgArr[i], "state", 67859985, true));
                            global::haxe.lang.Runtime.setField(this.taskList[j], "Content", 1724429593, ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(this.taskList[j], "Link", 848053274, true)) + this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.taskList[j], "EventType", 501799892, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.taskList[j], "Complete", 1501150425, true)), ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(this.taskList[j], "Keys", 836767252, true))).cast<object>())), global::haxe.lang.Runtime.getField(msgArr[i], "content", 427265337, true)))) );
                            // A TRUNK update is copied into taskTrunk and sets the view's
                            // completion tip flag, and for the listed event types the tip is shown
                            // at once. Other types, such as tollgate fights, only set
                            // showCompleteTips.
                            if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.taskList[j], "Type", 937565914, true)) ), ((object) ("TRUNK") )))
                            {
                                global::haxe.lang.Runtime.setField(this.taskTrunk, "State", 389604849, global::haxe.lang.Runtime.getField(msgArr[i], "state", 67859985, true));
                                this.mission.showCompleteTips = true;
                                int eventType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.taskList[j], "EventType", 501799892, true));
                                if (eventType == this.TYPE_HERO_TO_BATTLE || eventType == this.TYPE_GET_TATTOO || eventType == this.TYPE_WEAR_TATTOO || eventType == this.TYPE_EQUIP_GET || eventType == this.TYPE_FARM_BLACK || eventType == this.TYPE_EQUIP_STRENG || eventType == this.TYPE_EQUIP_WEAR || eventType == this.TYPE_HERO_RANK || eventType == this.TYPE_MONEY_TREE || eventType == this.TYPE_HERO_EQUITLY || eventType == this.TYPE_TOY || eventType == this.TYPE_LEVELUP_TATTOO)
                                {
                                    this.mission.taskCompleteTips();
                                }
                            }

                        }
                    }
                }
                int len3 = ((int) (global::haxe.lang.Runtime.getField_f(this.dailyList, "length", 520590566, true)) );
                {
                    int _g4 = 0;
                    int _g5 = len3;
                    while (_g4 < _g5)
                    {
                        int j = _g4++;
                        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msgArr[i], "id", 23515, true)) ), ((object) (global::haxe.lang.Runtime.getField(this.dailyList[j], "Id", 16379, true)) )))
                        {
                            global::haxe.lang.Runtime.setField(this.dailyList[j], "State", 389604849, global::haxe.lang.Runtime.getField(msgArr[i], "state", 67859985, true));
                            global::haxe.lang.Runtime.setField(this.dailyList[j], "Current", 422888473, ((object) (this.getEventType(global::haxe.lang.Runtime.getField(msgArr[i], "content", 427265337, true), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.dailyList[j], "EventType", 501799892, true)))) ));
                        }
                    }
                }
            }
        }
        // checkDailyMenu runs first; sortTaskList then moves newly completed rows to the front
        // before the list goes to the view.
        this.checkDailyMenu();
        this.sortTaskList();
        this.mission.missionOut(new global::haxe.lang.Null<int>(5, true), this.taskList);
    }

    /// <summary>
    /// Handles the reply to a finish request. Codes -1, -2 and -3 show texts 37, 38 and 39 and
    /// stop. Otherwise rewards are shown and processed. A DAILY finish removes the row at currDaily
    /// and refreshes the daily view. Any other finish stores completeId and the new records, then
    /// either reloads configs (Mark refresh, handled in DataReady) or, when there are no new
    /// records, updates the list directly.
    /// </summary>
    public virtual void DfinishTask(object msg)
    {
        // The FinishTask loading lock is released before any code check, so it is released on
        // every path.
        global::HxLoading.Release(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (-(1))) ))
        {
            global::HxMessageManager.Notice(HxTEXT.OneString(37), default(global::haxe.lang.Null<int>));
            return ;
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (-(2))) ))
        {
            global::HxMessageManager.Notice(HxTEXT.OneString(38), default(global::haxe.lang.Null<int>));
            return ;
        }
        else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (-(3))) ))
        {
            global::HxMessageManager.Notice(HxTEXT.OneString(39), default(global::haxe.lang.Null<int>));
            return ;
        }
        object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
        // This local list hides the field of the same name; it collects task ids, not reward ids,
        // for the config requests.
        Array<object> rewardIds = new Array<object>(new object[]{});
        // taskLoopNum and currentType are set before the branch, and DataReady's refresh branch
        // later checks currentType.
        this.taskLoopNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true));
        this.currentType = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "taskType", 2068472991, true));
        if (string.Equals(this.currentType, "DAILY"))
        {
            // For dailies the new records are stored in taskArr, but dataAnalyze is not run on
            // them here.
            this.taskArr = ((Array) (global::haxe.lang.Runtime.getField(content, "news", 1224901651, true)) );
            global::HxRewardsResult rewardsResult = new global::HxRewardsResult();
            rewardsResult.setRewards(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true));
            global::HxMessageManager.Notice(HxTEXT.OneString(40), default(global::haxe.lang.Null<int>));
            rewardsResult.Deal(default(global::haxe.lang.Null<int>));
            // Removes the dailyList row at position currDaily, so currDaily must hold that row's
            // position when the reply arrives.
            global::haxe.lang.Runtime.callField(this.dailyList, "splice", 1067353468, new Array<object>(new object[]{this.currDaily, 1}));
            this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(1, true), this.initDailyMission());
            this.checkDailyMenu();
            this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(7, true), ((object) (this.dailyFlash) ));
        }
        else
        {
            // updateTaskList later matches completeId against row Ids.
            this.completeId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "taskId", 127474304, true));
            
            this.taskArr = ((Array) (global::haxe.lang.Runtime.getField(content, "news", 1224901651, true)) );

            global::HxRewardsResult rewardsResult = new global::HxRewardsResult();
            rewardsResult.setRewards(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true));

            global::HxMessageManager.Notice(HxTEXT.OneString(40), default(global::haxe.lang.Null<int>));
            rewardsResult.Deal(default(global::haxe.lang.Null<int>));

            rewardsResult.CheckShowEquip();

            // The shows records are appended after the news records, so both go through
            // dataAnalyze.
            Array shows = ((Array) (global::haxe.lang.Runtime.getField(content, "shows", 2082965718, true)) );
            int len = ((int) (global::haxe.lang.Runtime.getField_f(shows, "length", 520590566, true)) );
            {
                int _g = 0;
                while (_g < len)
                {
                    int i2 = _g++;
                    global::haxe.lang.Runtime.callField(this.taskArr, "push", 1247875546, new Array<object>(new object[]{shows[i2]}));
                }
            }
            int len2 = ((int)(global::haxe.lang.Runtime.getField_f(this.taskArr, "length", 520590566, true)));
            {
                int _g2 = 0;
                int _g3 = len2;
                while (_g2 < _g3)
                {
                    int j = _g2++;
                    rewardIds.push(global::haxe.lang.Runtime.getField(this.taskArr[j], "taskId", 127474304, true));
                }
            }
            // When there are new records, the loop config and then the task config are requested
            // for their ids, and the rebuild waits for DataReady's refresh branch. Loop rows read
            // taskLoop when that rebuild runs.
            if (global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.taskArr, "length", 520590566, true)) ))) , ((object) (0) )) > 0)
            {
                global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"taskLoop"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_TaskLoopConfig)})), rewardIds);
                global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"refresh"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_TaskConfig_ID)})), rewardIds);
            }
            else
            {
                // When there are no new records, updateTaskList just removes the finished row and
                // the view is updated here, in the same way as DataReady's refresh branch.
                this.updateTaskList();
                if (global::HxRoleUser.instance().side == 0 && Reflect.hasField(this.completeTask, "tasktrunk:250") && global::HxRoleUser.instance().getLevel() >= 20)
                {
                    global::HxNewFaction.instance().MenuOpen();
                }
                this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
                this.mission.missionOut(new global::haxe.lang.Null<int>(5, true), this.taskList);
            }
            this.checkDailyMenu();
        }
    }
	
	/// <summary>
	/// Builds the confirmation data for finishing a daily task with gold. obj carries the TaskId
	/// and the row's Index in dailyList, and Index must lie within dailyList. The config row whose
	/// id equals TaskId supplies goldCost. When no config row matches, Tips stays empty.
	/// </summary>
	public virtual object getCompleteDailyTips(object obj)
	{
		int index = global::HxArraySort.GetArrayIndex(this.dailyconfig, global::haxe.lang.Runtime.getField(obj, "TaskId", 1009618592, true), "id");
		int _index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Index", 1363282674, true));
		string taskName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.dailyList[_index], "TaskName", 1358078032, true));
		string tips = "";
		object _v = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		if (index != -(1))
		{
            // Text 954 gets $X replaced by the cost and $N by the task name; goldCost 20 and name
            // Patrol turn $X into 20 and $N into Patrol.
            tips = HxTEXT.OneString(954).Replace("$X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.dailyconfig[index], "goldCost", 2052410637, true))).Replace("$N", taskName);
		}
		global::haxe.lang.Runtime.setField(_v, "TaskId", 1009618592, global::haxe.lang.Runtime.getField(obj, "TaskId", 1009618592, true));
		global::haxe.lang.Runtime.setField(_v, "Index", 1363282674, ((object) (_index) ));
		global::haxe.lang.Runtime.setField(_v, "Tips", 936770264, ((object) (tips) ));
		return _v;
	}
	
	/// <summary>
	/// Handles the reply to completeDailyByGold. On code 0 the purse is refreshed and the matching
	/// daily row is forced to complete, with Current set to Total; the lists are then reordered and
	/// the daily view rebuilt. On other codes, -3 shows text 39, -7 shows text 22 and opens
	/// charging, and -4 and -8 do nothing.
	/// </summary>
	public virtual void DcompleteDailyByGold(object _v)
    {
        // Released with false, the same value completeDailyByGold used when it registered the
        // lock.
        global::HxLoading.Release(global::HxLoading.FinishTask, new global::haxe.lang.Null<bool>(false, true));
        if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) )))
        {
            // The row is found by an Id equal to content.taskId. If no row matches, the purse is
            // still refreshed and the view still rebuilt.
            int index = global::HxArraySort.GetArrayIndex(this.dailyList, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "taskId", 127474304, true), "Id");
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
            if (index != -(1))
            {
                global::haxe.lang.Runtime.setField(this.dailyList[index], "Current", 422888473, global::haxe.lang.Runtime.getField(this.dailyList[index], "Total", 660587428, true));
                global::haxe.lang.Runtime.setField(this.dailyList[index], "State", 389604849, ((object) ("COMPLETE")));
                this.checkDailyMenu();
            }
            this.sortTaskList();
            this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(1, true), this.initDailyMission());
        }
        else
        {
            object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (-(3))) ))
            {
                global::HxMessageManager.Notice(HxTEXT.OneString(39), default(global::haxe.lang.Null<int>));
            }
            else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (-(4))) ))
            {
            }
            else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (-(7))) ))
            {
                global::HxMessageManager.Notice(HxTEXT.OneString(22), default(global::haxe.lang.Null<int>));
                global::HxCharge.CallCharge();
            }
            else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (-(8))) ))
            {
            }
        }
    }
	
	/// <summary>
	/// Handles the initial task panel data, and does nothing unless currents is present. The ids of
	/// all current tasks go with three config requests: maze (Mark maze), loop (Mark taskLoop) and
	/// task config (Mark init). The lists are built when DataReady handles the init reply.
	/// </summary>
	public virtual void DinitTask(object msg)
	{
		if (global::haxe.lang.Runtime.getField(msg, "currents", 457512474, true) != null)
		{
            if (global::haxe.lang.Runtime.getField(msg, "finisheds", 1471312065, true) != null)
            {
                // finisheds, when present, replaces completeTask; otherwise the empty map from
                // initTask stays.
                this.completeTask = global::haxe.lang.Runtime.getField(msg, "finisheds", 1471312065, true);
            }
			this.taskLoopNum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "count", 1248019663, true))) );
			this.taskArr = ((Array) (global::haxe.lang.Runtime.getField(msg, "currents", 457512474, true)) );
			Array<object> rewardIds = new Array<object>(new object[]{});
			int len = ((int) (global::haxe.lang.Runtime.getField_f(this.taskArr, "length", 520590566, true)) );
			{
				int _g = 0;
				int _g1 = len;
				while (_g < _g1)
				{
					int i = _g++;
					// These are task ids, although the local list is named rewardIds.
					rewardIds.push(global::haxe.lang.Runtime.getField(this.taskArr[i], "taskId", 127474304, true));
				}
			}
			// The maze and loop requests are issued before the task config request, whose init
			// reply runs dataAnalyze, and dataAnalyze reads taskLoop and taskMaze.
			global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"maze"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_Breaktaskconfig)})), rewardIds);
            global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"taskLoop"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_TaskLoopConfig)})), rewardIds);
			global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"init"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double)global::HxDataManager.LOAD_TaskConfig_ID)})), rewardIds);
		}
	}
    /// <summary>
    /// Registers the FinishTask loading lock and sends the finish request; DfinishTask releases the
    /// lock. The task id is put into the JSON text exactly as given.
    /// </summary>
    public virtual void finishTask(string _taskid)
    {
        global::HxLoading.Register(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
        global::HxMessage message = new global::HxMessage();
        message.code = global::HxMessageCode.U_FINISH_QUEST_REQUEST;
        message.serverData = "{\"taskId\":\"" + _taskid + "\"}";
        global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
    }

	/// <summary>
	/// Sends the request to complete a daily task with gold using the accept-quest code. The
	/// FinishTask lock registered here with false is released by DcompleteDailyByGold.
	/// </summary>
	public virtual void completeDailyByGold(string _taskid)
	{
		global::HxLoading.Register(global::HxLoading.FinishTask, new global::haxe.lang.Null<bool>(false, true));
        global::HxMessage message = new global::HxMessage();
        message.code = global::HxMessageCode.U_ACCEPT_QUEST_REQUEST;
        message.serverData = "{\"taskId\":\"" + _taskid + "\"}";
        global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Resets all task state and asks the server for the quest panel. It must run before the reply
	/// handlers, which write into the lists, taskTrunk and completeTask created here.
	/// </summary>
	public virtual void initTask(bool _v)
	{
		this.taskArr = new Array<object>(new object[]{});
		this.taskList = new Array<object>(new object[]{});
        this.dailyList = new Array<object>(new object[]{});
		// taskTrunk starts with Id tasktrunk:2690 and State COMPLETE until dataAnalyze finds a
		// trunk task.
		this.taskTrunk = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849}), new Array<object>(new object[]{"tasktrunk:2690", "COMPLETE"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		this.rewardIds = new Array<object>(new object[]{});
		this.completeTask = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		this.isInit = _v;
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_QUEST_PANEL_INIT;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Clears only the flash flags, so the next checkDailyMenu that finds a COMPLETE row turns
	/// flashing on again.
	/// </summary>
	public virtual void  init()
    {
        this.isSetFlash = false;
        this.dailyFlash = false;
    }
	
	/// <summary>
	/// Writes numeric fields by name hash for the runtime. Each case pairs one field's hash with
	/// its assignment, and an unknown hash goes to HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash) {
			case 1773409458:
				{
					return this.TYPE_HERO_STAR_LEVELUP = ((int) (value) );
				}

			case 74176028:
				{
					return this.TYPE_HERO_TO_BATTLE = ((int) (value) );
				}

			case 1149517725:
				{
					return this.TYPE_ADD_HERO = ((int) (value) );
				}

			case 94698267:
				{
					return this.TYPE_GET_TATTOO = ((int) (value) );
				}

			case 1522373960:
				{
					return this.TYPE_WEAR_TATTOO = ((int) (value) );
				}

			case 108535922:
				{
					return this.TYPE_LEVELUP_TATTOO = ((int) (value) );
				}

			case 245957563:
				{
					return this.TYPE_FARM_BLACK = ((int) (value) );
				}

			case 100113154:
				{
					return this.TYPE_EQUIP_GET = ((int) (value) );
				}

			case 1070172527:
				{
					return this.TYPE_ITEM_GET = ((int) (value) );
				}

			case 838528193:
				{
					return this.TYPE_EQUIP_STRENG = ((int) (value) );
				}

			case 1027825779:
				{
					return this.TYPE_EQUIP_WEAR = ((int) (value) );
				}

			case 2028738780:
				{
					return this.TYPE_TOLLGATE_FIGHT = ((int) (value) );
				}

			case 639772760:
				{
					return this.TYPE_BUY_HERO = ((int) (value) );
				}

			case 32250203:
				{
					return this.TYPE_LOYALTYHERO = ((int) (value) );
				}

			case 1412999756:
				{
					return this.TYPE_HERO_RANK = ((int) (value) );
				}

			case 245440614:
				{
					return this.TYPE_CAMP = ((int) (value) );
				}

			case 2051133378:
				{
					return this.TYPE_MONEY_TREE = ((int) (value) );
				}

			case 352935171:
				{
					return this.TYPE_BOSS_FIGHT = ((int) (value) );
				}

			case 1138314592:
				{
					return this.TYPE_POWER = ((int) (value) );
				}

			case 2133077377:
				{
					return this.TYPE_HERO_EQUITLY = ((int) (value) );
				}

			case 1364707481:
				{
					return this.TYPE_CHARGE = ((int) (value) );
				}

			case 1869745359:
				{
					return this.TYPE_OPEN_BLACK = ((int) (value) );
				}

			case 1138228342:
				{
					return this.TYPE_ADD_GANG = ((int) (value) );
				}

			case 1046510998:
				{
					return this.TYPE_CATCH = ((int) (value) );
				}

			case 801236793:
				{
					return this.TYPE_TOY = ((int) (value) );
				}

			case 1204684047:
				{
					return this.TYPE_LOYALTYHERO_PREFECT = ((int) (value) );
				}

			// Object-typed fields store the boxed double, and the return converts it back to a
			// double.
			case 1085881502:
				{
					return global::haxe.lang.Runtime.toDouble(this.completeTask = value);
				}

			case 1979258953:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskLoop = value);
				}

			case 1989654756:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskMaze = value);
				}

			case 39100660:
				{
					return this.completeId = ((int) (value) );
				}

			case 1630600111:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskTrunk = value);
				}

			case 945092487:
				{
					return this.currDaily = ((int) (value) );
				}

			case 1497502077:
				{
					return this.taskLoopNum = ((int) (value) );
				}


			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes any field by hash. Int fields go through toInt, list fields are cast to Array, and a
	/// hash with no case falls through to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash) {
			case 1773409458:
				{
					return this.TYPE_HERO_STAR_LEVELUP = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 74176028:
				{
					return this.TYPE_HERO_TO_BATTLE = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1149517725:
				{
					return this.TYPE_ADD_HERO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 94698267:
				{
					return this.TYPE_GET_TATTOO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1522373960:
				{
					return this.TYPE_WEAR_TATTOO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 108535922:
				{
					return this.TYPE_LEVELUP_TATTOO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 245957563:
				{
					return this.TYPE_FARM_BLACK = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 100113154:
				{
					return this.TYPE_EQUIP_GET = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1070172527:
				{
					return this.TYPE_ITEM_GET = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 838528193:
				{
					return this.TYPE_EQUIP_STRENG = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1027825779:
				{
					return this.TYPE_EQUIP_WEAR = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 2028738780:
				{
					return this.TYPE_TOLLGATE_FIGHT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 639772760:
				{
					return this.TYPE_BUY_HERO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 32250203:
				{
					return this.TYPE_LOYALTYHERO = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1412999756:
				{
					return this.TYPE_HERO_RANK = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 245440614:
				{
					return this.TYPE_CAMP = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 2051133378:
				{
					return this.TYPE_MONEY_TREE = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 352935171:
				{
					return this.TYPE_BOSS_FIGHT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1138314592:
				{
					return this.TYPE_POWER = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 2133077377:
				{
					return this.TYPE_HERO_EQUITLY = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1364707481:
				{
					return this.TYPE_CHARGE = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1869745359:
				{
					return this.TYPE_OPEN_BLACK = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1138228342:
				{
					return this.TYPE_ADD_GANG = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1046510998:
				{
					return this.TYPE_CATCH = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 801236793:
				{
					return this.TYPE_TOY = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1204684047:
				{
					return this.TYPE_LOYALTYHERO_PREFECT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			// List fields take the value with a plain cast, so a value that is not an Array throws
			// InvalidCastException.
			case 509087772:
				{
					return this.taskArr = ((Array) (value) );
				}

			case 1978961475:
				{
					return this.taskList = ((Array) (value) );
				}

			case 759916759:
				{
					return this.dailyList = ((Array) (value) );
				}

			case 1085881502:
				{
					return this.completeTask = value;
				}

			case 1979258953:
				{
					return this.taskLoop = value;
				}

			case 1989654756:
				{
					return this.taskMaze = value;
				}

			case 864337996:
				{
					return this.mission = ((HxMission) (value) );
				}

			case 39100660:
				{
					return this.completeId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1630600111:
				{
					return this.taskTrunk = value;
				}

			case 945092487:
				{
					return this.currDaily = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 94030739:
				{
					return this.currentType = global::haxe.lang.Runtime.toString(value);
				}

			// Bool fields use a direct unboxing cast, so the value must already be a boxed bool.
			case 191869112:
				{
					return this.isSetFlash = ((bool) (value) );
				}

			case 37147415:
				{
					return this.dailyFlash = ((bool) (value) );
				}

			case 1497502077:
				{
					return this.taskLoopNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}

			case 1663172634:
				{
					return this.isInit = ((bool) (value) );
				}

			case 1222442843:
				{
					return this.dailyconfig = ((Array) (value) );
				}

			// rewardIds is cast element by element to Array<object>.
			case 58667017:
				{
					return this.rewardIds = ((Array<object>) (((Array) (value) ).cast<object>()) );
				}

			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads fields by hash. Data fields return their value, and method names return a Closure
	/// bound to this instance so the runtime can call the method later. An unknown hash goes to the
	/// base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			// A new Closure object is made on each read of a method name.
			case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}

			case 1773409458:
				{
					return this.TYPE_HERO_STAR_LEVELUP;
				}

			case 74176028:
				{
					return this.TYPE_HERO_TO_BATTLE;
				}

			case 1149517725:
				{
					return this.TYPE_ADD_HERO;
				}

			case 94698267:
				{
					return this.TYPE_GET_TATTOO;
				}

			case 1522373960:
				{
					return this.TYPE_WEAR_TATTOO;
				}

			case 108535922:
				{
					return this.TYPE_LEVELUP_TATTOO;
				}

			case 245957563:
				{
					return this.TYPE_FARM_BLACK;
				}

			case 100113154:
				{
					return this.TYPE_EQUIP_GET;
				}

			case 1070172527:
				{
					return this.TYPE_ITEM_GET;
				}

			case 838528193:
				{
					return this.TYPE_EQUIP_STRENG;
				}

			case 1027825779:
				{
					return this.TYPE_EQUIP_WEAR;
				}

			case 2028738780:
				{
					return this.TYPE_TOLLGATE_FIGHT;
				}

			case 639772760:
				{
					return this.TYPE_BUY_HERO;
				}

			case 32250203:
				{
					return this.TYPE_LOYALTYHERO;
				}

			case 1412999756:
				{
					return this.TYPE_HERO_RANK;
				}

			case 245440614:
				{
					return this.TYPE_CAMP;
				}

			case 2051133378:
				{
					return this.TYPE_MONEY_TREE;
				}

			case 352935171:
				{
					return this.TYPE_BOSS_FIGHT;
				}

			case 1138314592:
				{
					return this.TYPE_POWER;
				}

			case 2133077377:
				{
					return this.TYPE_HERO_EQUITLY;
				}

			case 1364707481:
				{
					return this.TYPE_CHARGE;
				}

			case 1869745359:
				{
					return this.TYPE_OPEN_BLACK;
				}

			case 1138228342:
				{
					return this.TYPE_ADD_GANG;
				}

			case 1046510998:
				{
					return this.TYPE_CATCH;
				}

			case 801236793:
				{
					return this.TYPE_TOY;
				}

			case 1204684047:
				{
					return this.TYPE_LOYALTYHERO_PREFECT;
				}

			case 509087772:
				{
					return this.taskArr;
				}

			case 1978961475:
				{
					return this.taskList;
				}

			case 759916759:
				{
					return this.dailyList;
				}

			case 1085881502:
				{
					return this.completeTask;
				}

			case 1979258953:
				{
					return this.taskLoop;
				}

			case 1989654756:
				{
					return this.taskMaze;
				}

			case 864337996:
				{
					return this.mission;
				}

			case 39100660:
				{
					return this.completeId;
				}

			case 1630600111:
				{
					return this.taskTrunk;
				}

			case 945092487:
				{
					return this.currDaily;
				}

			case 94030739:
				{
					return this.currentType;
				}

			case 191869112:
				{
					return this.isSetFlash;
				}

			case 37147415:
				{
					return this.dailyFlash;
				}

			case 1497502077:
				{
					return this.taskLoopNum;
				}

			case 1663172634:
				{
					return this.isInit;
				}

			case 1222442843:
				{
					return this.dailyconfig;
				}

			case 1370353269:
				{
					return new global::haxe.lang.Closure(this, "initTask", 1370353269);
				}

			case 739784855:
				{
					return new global::haxe.lang.Closure(this, "completeDailyByGold", 739784855);
				}

			case 1496404280:
				{
					return new global::haxe.lang.Closure(this, "finishTask", 1496404280);
				}

			case 1506661049:
				{
					return new global::haxe.lang.Closure(this, "DinitTask", 1506661049);
				}

			case 1590948563:
				{
					return new global::haxe.lang.Closure(this, "DcompleteDailyByGold", 1590948563);
				}

			case 954585538:
				{
					return new global::haxe.lang.Closure(this, "getCompleteDailyTips", 954585538);
				}

			case 340119164:
				{
					return new global::haxe.lang.Closure(this, "DfinishTask", 340119164);
				}

			case 1100107456:
				{
					return new global::haxe.lang.Closure(this, "refreshTask", 1100107456);
				}

			case 460402853:
				{
					return new global::haxe.lang.Closure(this, "getTaskIdByIndex", 460402853);
				}

			case 468209913:
				{
					return new global::haxe.lang.Closure(this, "getTaskList", 468209913);
				}

			case 346587184:
				{
					return new global::haxe.lang.Closure(this, "checkDailyMenu", 346587184);
				}

			case 1957377747:
				{
					return new global::haxe.lang.Closure(this, "taskJump", 1957377747);
				}

			case 899919214:
				{
					return new global::haxe.lang.Closure(this, "getFinishTask", 899919214);
				}

			case 1809273146:
				{
					return new global::haxe.lang.Closure(this, "getOnTask", 1809273146);
				}

			case 1549837475:
				{
					return new global::haxe.lang.Closure(this, "initDailyMission", 1549837475);
				}

			case 71450881:
				{
					return new global::haxe.lang.Closure(this, "getDailyRewards", 71450881);
				}

			case 1934616486:
				{
					return new global::haxe.lang.Closure(this, "setMazeTask", 1934616486);
				}

			case 723419500:
				{
					return new global::haxe.lang.Closure(this, "updateTaskList", 723419500);
				}

			case 543983170:
				{
					return new global::haxe.lang.Closure(this, "dataAnalyze", 543983170);
				}

			case 58667017:
				{
					return this.rewardIds;
				}

			case 152487167:
				{
					return new global::haxe.lang.Closure(this, "setRewardsGood", 152487167);
				}

			case 1872887745:
				{
					return new global::haxe.lang.Closure(this, "sortTaskList", 1872887745);
				}

			case 708465753:
				{
					return new global::haxe.lang.Closure(this, "getCount", 708465753);
				}

			case 191666302:
				{
					return new global::haxe.lang.Closure(this, "getEventType", 191666302);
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
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash) {
			case 1773409458:
				{
					return ((double) (this.TYPE_HERO_STAR_LEVELUP) );
				}

			case 74176028:
				{
					return ((double) (this.TYPE_HERO_TO_BATTLE) );
				}

			case 1149517725:
				{
					return ((double) (this.TYPE_ADD_HERO) );
				}

			case 94698267:
				{
					return ((double) (this.TYPE_GET_TATTOO) );
				}

			case 1522373960:
				{
					return ((double) (this.TYPE_WEAR_TATTOO) );
				}

			case 108535922:
				{
					return ((double) (this.TYPE_LEVELUP_TATTOO) );
				}

			case 245957563:
				{
					return ((double) (this.TYPE_FARM_BLACK) );
				}

			case 100113154:
				{
					return ((double) (this.TYPE_EQUIP_GET) );
				}

			case 1070172527:
				{
					return ((double) (this.TYPE_ITEM_GET) );
				}

			case 838528193:
				{
					return ((double) (this.TYPE_EQUIP_STRENG) );
				}

			case 1027825779:
				{
					return ((double) (this.TYPE_EQUIP_WEAR) );
				}

			case 2028738780:
				{
					return ((double) (this.TYPE_TOLLGATE_FIGHT) );
				}

			case 639772760:
				{
					return ((double) (this.TYPE_BUY_HERO) );
				}

			case 32250203:
				{
					return ((double) (this.TYPE_LOYALTYHERO) );
				}

			case 1412999756:
				{
					return ((double) (this.TYPE_HERO_RANK) );
				}

			case 245440614:
				{
					return ((double) (this.TYPE_CAMP) );
				}

			case 2051133378:
				{
					return ((double) (this.TYPE_MONEY_TREE) );
				}

			case 352935171:
				{
					return ((double) (this.TYPE_BOSS_FIGHT) );
				}

			case 1138314592:
				{
					return ((double) (this.TYPE_POWER) );
				}

			case 2133077377:
				{
					return ((double) (this.TYPE_HERO_EQUITLY) );
				}

			case 1364707481:
				{
					return ((double) (this.TYPE_CHARGE) );
				}

			case 1869745359:
				{
					return ((double) (this.TYPE_OPEN_BLACK) );
				}

			case 1138228342:
				{
					return ((double) (this.TYPE_ADD_GANG) );
				}

			case 1046510998:
				{
					return ((double) (this.TYPE_CATCH) );
				}

			case 801236793:
				{
					return ((double) (this.TYPE_TOY) );
				}

			case 1204684047:
				{
					return ((double) (this.TYPE_LOYALTYHERO_PREFECT) );
				}

			case 1085881502:
				{
					return global::haxe.lang.Runtime.toDouble(this.completeTask);
				}

			case 1979258953:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskLoop);
				}

			case 1989654756:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskMaze);
				}

			case 39100660:
				{
					return ((double) (this.completeId) );
				}

			case 1630600111:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskTrunk);
				}

			case 945092487:
				{
					return ((double) (this.currDaily) );
				}

			case 1497502077:
				{
					return ((double) (this.taskLoopNum) );
				}


			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with the arguments in dynargs, converting each one to its parameter
	/// type. Methods that return a value return it directly; void methods break and the call
	/// returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash) {
			case 1169898256:
				{
					this.init();
					break;
				}

			case 1370353269:
				{
					this.initTask(((bool) (dynargs[0]) ));
					break;
				}

			case 739784855:
				{
					this.completeDailyByGold(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}

			case 1496404280:
				{
					this.finishTask(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}

			case 1506661049:
				{
					this.DinitTask(dynargs[0]);
					break;
				}

			case 1590948563:
				{
					this.DcompleteDailyByGold(dynargs[0]);
					break;
				}

			case 954585538:
				{
					return this.getCompleteDailyTips(dynargs[0]);
				}

			case 340119164:
				{
					this.DfinishTask(dynargs[0]);
					break;
				}

			case 1100107456:
				{
					this.refreshTask(dynargs[0]);
					break;
				}

			case 460402853:
				{
					return this.getTaskIdByIndex(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}

			case 468209913:
				{
					return this.getTaskList();
				}

			case 346587184:
				{
					this.checkDailyMenu();
					break;
				}

			case 1957377747:
				{
					this.taskJump(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}

			case 899919214:
				{
					return this.getFinishTask();
				}

			case 1809273146:
				{
					return this.getOnTask();
				}

			case 1549837475:
				{
					return this.initDailyMission();
				}

			case 71450881:
				{
					return this.getDailyRewards(global::haxe.lang.Runtime.toString(dynargs[0]));
				}

			case 1934616486:
				{
					this.setMazeTask(dynargs[0]);
					break;
				}

			case 723419500:
				{
					this.updateTaskList();
					break;
				}

			case 543983170:
				{
					this.dataAnalyze(((Array) (dynargs[0]) ));
					break;
				}

			case 152487167:
				{
					this.setRewardsGood();
					break;
				}

			case 1872887745:
				{
					this.sortTaskList();
					break;
				}

			case 708465753:
				{
					// The keys argument for getCount is cast element by element to Array<object>.
					return this.getCount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((Array<object>) (((Array) (dynargs[2]) ).cast<object>()) ), dynargs[3]);
				}

			case 191666302:
				{
					return this.getEventType(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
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
		// Only the void methods reach this return.
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's field names to baseArr and then lets the base class add its own; methods
	/// are not listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("TYPE_HERO_STAR_LEVELUP");
		baseArr.push("TYPE_HERO_TO_BATTLE");
		baseArr.push("TYPE_ADD_HERO");
		baseArr.push("TYPE_GET_TATTOO");
		baseArr.push("TYPE_WEAR_TATTOO");
		baseArr.push("TYPE_LEVELUP_TATTOO");
		baseArr.push("TYPE_FARM_BLACK");
		baseArr.push("TYPE_EQUIP_GET");
		baseArr.push("TYPE_ITEM_GET");
		baseArr.push("TYPE_EQUIP_STRENG");
		baseArr.push("TYPE_EQUIP_WEAR");
		baseArr.push("TYPE_TOLLGATE_FIGHT");
		baseArr.push("TYPE_BUY_HERO");
		baseArr.push("TYPE_LOYALTYHERO");
		baseArr.push("TYPE_HERO_RANK");
		baseArr.push("TYPE_CAMP");
		baseArr.push("TYPE_MONEY_TREE");
		baseArr.push("TYPE_BOSS_FIGHT");
		baseArr.push("TYPE_POWER");
		baseArr.push("TYPE_HERO_EQUITLY");
		baseArr.push("TYPE_CHARGE");
		baseArr.push("TYPE_OPEN_BLACK");
		baseArr.push("TYPE_ADD_GANG");
		baseArr.push("TYPE_CATCH");
		baseArr.push("TYPE_TOY");
		baseArr.push("TYPE_LOYALTYHERO_PREFECT");
		baseArr.push("taskArr");
		baseArr.push("taskList");
		baseArr.push("dailyList");
		baseArr.push("completeTask");
		baseArr.push("taskLoop");
		baseArr.push("taskMaze");
		baseArr.push("mission");
		baseArr.push("completeId");
		baseArr.push("taskTrunk");
		baseArr.push("currDaily");
		baseArr.push("currentType");
		baseArr.push("isSetFlash");
		baseArr.push("dailyFlash");
		baseArr.push("taskLoopNum");
		baseArr.push("isInit");
		baseArr.push("dailyconfig");
		baseArr.push("rewardIds");
		{
			base.__hx_getFields(baseArr);
		}
	}
}
