// The black ship, the arena, the adventure hub, the stages with their points, the sweep and the
// tasks, each from the start through the real classes to the server stand-in's replies and back to
// the labels; and for each, a harmless mistake the code itself refuses with its notice.
using System;
using System.IO;
using Xunit;

/// <summary>
/// Each test builds its own Play, changes replies before LogIn where needed, and disposes the Play
/// with using.
/// </summary>
public class AdventureTests
{
	/// <summary>
	/// Path prefixes for the top bar, the menu, the black ship and its tabs, the adventure hub, the
	/// arena tabs, the stage points and the task list.
	/// </summary>
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Tab = "UI Root/MainCore/Layer5#2/V_BlackShipTab(Clone)/", Ship = "UI Root/MainCore/Layer5#2/V_BlackShip(Clone)/";
	const string Hub = "UI Root/MainCore/Layer5#2/V_Adventure(Clone)/", Arena = "UI Root/MainCore/Layer5#2/V_ArenaTabs(Clone)/";
	const string Point = "UI Root/MainCore/Layer5#2/V_TollgatePoint(Clone)/", Mission = "UI Root/MainCore/Layer4#2/V_Mission(Clone)/";

	[Fact]
	public void BlackShipRoomsStoreTrainingPlunderAndCapture()
	{
		using var play = new Play();
		// Level 40 is set in the shipped 3_1 reply so that the capture tab opens later in this
		// test.
		play.Reply("3_1", Play.Shipped("3_1").Replace("\"level\":1,", "\"level\":40,"));
		play.LogIn();
		play.Open(Top + "BoatBtn", "CapitalRoom.GiftName  label=\"铜钱：500\"");
		// The rooms show their names, and the training room shows its experience, 240 of 1000.
		Assert.True(play.Label("CapitalRoom.RoomName", "船长室") && play.Label("TrainingRoom.ExpLabel", "240/1000"));
		play.Open(Ship + "TreasureRoom.OperationBtn", "GiftItemText  label=\"[00ff00]贩卖杂货，产出200铜钱\"");
		play.Click("UI Root/MainCore/Layer5#2/V_BlackShipStoreMain(Clone)/ItemRoot/V_BlackShipStoreItem(Clone)/WorkBtn");
		// Working in the treasure room's store leaves 200 copper to collect in that room.
		Assert.True(play.Until(() => play.Label("TreasureRoom.GiftName", "铜钱：200")));
		play.Open(Ship + "StudyRoom.OpenBtn", "V_BlackShipConfirmTips(Clone)/CostNum  label=\"花费1000铜钱开启此房间？\"");
		play.Click("UI Root/MainCore/Layer5#2/V_BlackShipConfirmTips(Clone)/ConfirmBtn");
		// Opening the study room costs 1000 copper, so the top bar goes from 5000 to 4000 as the
		// room's operation button appears.
		Assert.True(play.Until(() => play.Line("StudyRoom.OperationBtn") != null && play.TopBar("MoneyText") == "4000"));
		play.Open(Ship + "TrainingRoom.ReapBtn", "V_BlackShipExpMain(Clone)/CurExpLabelDes  label=\"12 经验/分钟\"");
		play.Open(Tab + "PlunderBtn", "V_BlackShipPlunderItem(Clone)/NameText  label=\"船主: 海盗王\"");
		// The plunder screen's news line tells who took how much copper, and is checked by
		// substring.
		Assert.Contains("被 [ff0000]海盗王 [ffffff]抢走了你的铜钱：120", play.Line("V_BlackShipPlunder(Clone)/NewsText"));
		// The capture screen counts today's captures, 3 of 5.
		play.Open(Tab + "CaptureBtn", "V_BlackShipCapture(Clone)/CaptureNumText  label=\"[ffcc00]今日可俘虏数: [ffffff]3[ffcc00]/5\"");
		play.Open("UI Root/MainCore/Layer5#2/V_BlackShipCapture(Clone)/ListBtn", "V_BlackShipCaptureItem(Clone)/Name  label=\"海盗王\"");
	}

	[Fact]
	public void BlackShipRefusesTheCaptiveTabBelowLevel40AndTheSpeedUpBelowVip6()
	{
		using var play = new Play();
		// Without a changed reply the player keeps the shipped level 1, which is below the 40 the
		// capture tab needs.
		play.LogIn();
		play.Open(Top + "BoatBtn", "CapitalRoom.RestTime");
		play.Click(Tab + "CaptureBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]40级开启俘虏")));
		// The speed-up asks to spend 120 diamonds first; confirming it is refused below VIP 6.
		play.Open(Ship + "CapitalRoom.AccuOperationBtn", "CostNum  label=\"花费120钻石立即完成（第1次加速）\"");
		play.Click("UI Root/MainCore/Layer5#2/V_BlackShipConfirmTips(Clone)/ConfirmBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]VIP6才能加速")));
	}

	[Fact]
	public void ArenaListReportHelpAndTheChallengesFight()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/ArenaBtn");
		play.Open(Hub + "ArenaBtn", "V_ArenaItem(Clone)/Top3LabelText  label=\"No.1\"");
		Assert.True(play.Label("V_ArenaItem(Clone)/NameText", "海盗王") && play.Label("V_ArenaItem(Clone)#4/NameText", "红发"));
		play.Open(Arena + "ReportBtn", "V_ArenaReportItem(Clone)/Des  label=\"你挑战海盗王获胜，获得120铜钱\"");
		play.Open(Arena + "ArenaHelpBtn", "ArenaHelpBtnSprite  sprite=9_0001_btn_orange_a");
		// After the report and help tabs, the arena tab is opened again so the list is back before
		// a challenge.
		play.Open(Arena + "ArenaBtn", "V_ArenaItem(Clone)#4/NameText");
		play.Open("UI Root/MainCore/Layer5#2/V_Arena(Clone)/ScrollNode/V_ArenaItem(Clone)#4/ChallengeBtn", "V_PVPAnim(Clone)/UpSprite  sprite=01");
		// The test waits for the PVP animation to end and then for the win screen, since both come
		// in turn after the challenge.
		Assert.True(play.Until(() => !play.Shows("V_PVPAnim(Clone)")));
		Assert.True(play.Until(() => play.Line("V_You_WIN(Clone)/CloseBtn") != null));
	}

	[Fact]
	public void ArenaRefusesAChallengeWhileCoolingDown()
	{
		using var play = new Play();
		// Only the entry with "level":1,"attackTime":0 in the shipped 12_1 reply gets an attack
		// time of 600000, which puts the arena in cooldown.
		play.Reply("12_1", Play.Shipped("12_1").Replace("\"level\":1,\"attackTime\":0", "\"level\":1,\"attackTime\":600000"));
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/ArenaBtn");
		play.Open(Hub + "ArenaBtn", "V_ArenaItem(Clone)#4/NameText  label=\"红发\"");
		play.Click("UI Root/MainCore/Layer5#2/V_Arena(Clone)/ScrollNode/V_ArenaItem(Clone)#4/ChallengeBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]冷却时间尚未结束")));
		// The refusal shows and the PVP animation never starts.
		Assert.False(play.Shows("V_PVPAnim(Clone)"));
	}

	[Fact]
	public void AdventureHubShowsThePurseAndOpensItsScreens()
	{
		using var play = new Play();
		play.LogIn();
		// The hub shows 100 diamonds and 5000 copper from the shipped replies.
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/DiamondText  label=\"100\"");
		Assert.True(play.Label("V_Adventure(Clone)/MoneyText", "5000"));
		play.Click(Top + "BuyHpBtn");
		play.Click("UI Root/MainCore/Layer3#2/V_BuyHP(Clone)/BuyClickEvent");
		// Buying health costs 10 diamonds, so the hub's diamonds go from 100 to 90, and the total
		// power reads 493.
		Assert.True(play.Until(() => play.Label(Hub + "DiamondText", "90")) && play.Label(Hub + "ForceText", "总战力:493"));
		// The sweep screen shows full physical strength, 60 of 60.
		play.Open(Hub + "SweepBtn", "V_Sweep(Clone)/Physical  label=\"60/60\"");
	}

	[Fact]
	public void AdventureHubKeepsThePrisonShutBelowLevel69()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/DeepJailBtn");
		play.Click(Hub + "DeepJailBtn");
		// At the shipped level 1 the prison stays shut and its condition notice shows.
		Assert.True(play.Until(() => play.Shows("[ffff00]要等级达到69且通关第五章雨地绿洲才能开启")));
	}

	[Fact]
	public void StagesMapPointsAndThePointsFight()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "DuplicateBtn", "TollgateStage(Clone)#2/StageName  label=\"新手海湾\"");
		// The first stage's name and the first star reward, already claimed, come from the shipped
		// stage reply.
		Assert.True(play.Label("TollgateStage(Clone)/StageName", "骷髅岛") && play.Label("V_Tollgate(Clone)/StarState0", "已领"));
		play.Click("UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/TollgateStage(Clone)#2/BgBtn");
		// At the default difficulty the enemy name carries the [00c8ff] colour.
		Assert.True(play.Until(() => play.Label("PointItem(Clone)/EnemyName", "[00c8ff]海盗喽啰")));
		Assert.True(play.Label("PointItem(Clone)/Money", "[ffff00]铜钱：[00ff00]100") && play.Label("V_TollgatePoint(Clone)/StageName", "新手海湾"));
		play.Click(Point + "EsayBtn");
		// Choosing easy colours the same enemy [00ff00], which shows the list was redrawn for the
		// other difficulty.
		Assert.True(play.Until(() => play.Label("PointItem(Clone)/EnemyName", "[00ff00]海盗喽啰")));
		// The battle prepare screen shows enemy power 215 before the fight begins at round 1.
		play.Open(Point + "PointList/PointItem(Clone)/AttackBtn", "V_BattlePrepare(Clone)/EnemyPower  label=\"215\"");
		play.Open("UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/FightBtn", "V_Fight(Clone)/RoundText  label=\"Round: 1\"");
		Assert.True(play.Until(() => play.Line("V_You_WIN(Clone)/CloseBtn") != null));
	}

	[Fact]
	public void StagesRefuseADifficultyNotYetOpen()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "DuplicateBtn", "TollgateStage(Clone)#2/StageName");
		play.Open("UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/TollgateStage(Clone)#2/BgBtn", "PointItem(Clone)/EnemyName");
		play.Click(Point + "HardBtn");
		// Hard is refused with a notice, and the list keeps the colour it had before the click.
		Assert.True(play.Until(() => play.Shows("[ffff00]该难度尚未开启")));
		Assert.True(play.Label("PointItem(Clone)/EnemyName", "[00c8ff]海盗喽啰"));
	}

	[Fact]
	public void SweepListOperationAndResult()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/SweepBtn");
		play.Open(Hub + "SweepBtn", "SweepItem(Clone)/EquipName  label=\"铁剑\"");
		// Each sweep item shows the equipment it drops and the enemy it drops from.
		Assert.True(play.Label("SweepItem(Clone)/SweepLocation", "[00ff00]海盗喽啰"));
		play.Open("UI Root/MainCore/Layer4#2/V_Sweep(Clone)/ScrollViewObj/SweepItem(Clone)/SweepClickEvent", "V_SweepOperation(Clone)/Rate  label=\"20%\"");
		play.Click("UI Root/MainCore/Layer4#2/V_SweepOperation(Clone)/OneTimesClickEvent");
		Assert.True(play.Until(() => play.Label("SweepSuccessObj(Clone)/Reward0", "铁剑 x 1")));
		// One sweep costs 6 physical strength, 60 to 54, and yields one iron sword and 100 gold.
		Assert.True(play.Label("V_SweepOperation(Clone)/Physical", "54/60") && play.Label("SweepSuccessObj(Clone)/Gold", "100"));
	}

	[Fact]
	public void SweepStaysShutUntilItsTaskIsDone()
	{
		using var play = new Play();
		// Renaming task 1500 to 1499 in the shipped 9_1 reply takes away the task that opens the
		// sweep.
		play.Reply("9_1", Play.Shipped("9_1").Replace("tasktrunk:1500", "tasktrunk:1499"));
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/SweepBtn");
		play.Click(Hub + "SweepBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]完成主线任务【扬帆起航】后开启扫荡")));
		// The refusal shows and the sweep screen never opens.
		Assert.False(play.Shows("V_Sweep(Clone)"));
	}

	[Fact]
	public void TasksListCompleteEffectRewardAndDaily()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Top + "MissionContentBtn", "MissionItem(Clone)/NameText  label=\"扬帆起航\"");
		Assert.True(play.Label("MissionItem(Clone)#2/NameText", "海上生意") && play.Label("MissionItem(Clone)/StateText", "进行中"));
		// Unlike play.Push elsewhere, Server.Push is given the 9_-1 message URI-escaped behind a
		// recal_form_server| tag; it marks task 1 complete and brings up the completion effect.
		play.Server.Push("recal_form_server|" + Uri.EscapeDataString("{\"Code\":\"9_-1\",\"ServerData\":[{\"id\":1,\"state\":\"COMPLETE\",\"content\":{}}]}"));
		Assert.True(play.Until(() => play.Label("V_MissionCompleteEffect(Clone)/MissionName", "扬帆起航")));
		play.Click(Mission + "Listview/MissionItem(Clone)/Button");
		// Handing in the task shows its equipment reward, and the list then moves on to the next
		// trunk task.
		Assert.True(play.Until(() => play.Label("V_TaskReward(Clone)/Title", "获得装备[00ff00]铁剑，可强化至10级")));
		Assert.True(play.Until(() => play.Label("MissionItem(Clone)/NameText", "初战告捷")));
		play.Open(Mission + "DailyTab", "DailyItem(Clone)/NameText  label=\"在竞技场挑战(1/3)\"");
	}

	[Fact]
	public void TasksShowTheServersRefusalOfAnUnfinishedTask()
	{
		using var play = new Play();
		// The shipped 9_1 reply's task 1500 goes from ACCEPT to COMPLETE so its hand-in button can
		// be clicked, while the 9_3 reply with code -1 refuses it.
		play.Reply("9_1", Play.Shipped("9_1").Replace("1500\",\"state\":\"ACCEPT", "1500\",\"state\":\"COMPLETE"));
		play.Reply("9_3", "{\"Code\":\"9_3\",\"ServerData\":{\"code\":-1,\"content\":{}}}");
		play.LogIn();
		play.Open(Top + "MissionContentBtn", "MissionItem(Clone)/NameText  label=\"扬帆起航\"");
		play.Click(Mission + "Listview/MissionItem(Clone)/Button");
		Assert.True(play.Until(() => play.Shows("[ffff00]任务尚未完成")));
		// After the refusal the list still shows the same task.
		Assert.True(play.Label("MissionItem(Clone)/NameText", "扬帆起航"));
	}

	[Fact]
	public void GhostlandsShowsTheChapterBuysAnEntryAndIsRefusedTheChapterReward()
	{
		// The gold tips dialog's confirm button sits under Layer1#2, not under the screen's own
		// layer.
		const string Ghost = "UI Root/MainCore/Layer5#2/V_Ghostlands(Clone)/", Tips = "UI Root/MainCore/Layer1#2/V_GoldTips(Clone)/ConfirmBtn";
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/BestAnemyBtn");
		play.Open(Hub + "BestAnemyBtn", "V_Ghostlands(Clone)/PassName0  label=\"幽魂谷  3星\"");
		// The ghostlands start on layer 1 with 3 entries left.
		Assert.True(play.Label("V_Ghostlands(Clone)/Chapter", "第1层") && play.Label("V_Ghostlands(Clone)/EnterCount", "剩余次数：3"));
		play.Open(Ghost + "BuyBtn", Tips);
		play.Click(Tips);
		// Buying an entry raises the count from 3 to 4 and leaves 50 gold in the top bar.
		Assert.True(play.Until(() => play.Label("V_Ghostlands(Clone)/EnterCount", "剩余次数：4") && play.TopBar("GoldText") == "50"));
		play.Open(Ghost + "LayerRewardBtn", Tips);
		// The layer reward's dialog names its prize; confirming is refused because layer 1 is not
		// cleared.
		Assert.True(play.Label("V_GoldTips(Clone)/Tips", "通关第1层：元宝x50"));
		play.Click(Tips);
		Assert.True(play.Until(() => play.Shows("[ffff00]条件未达成，无法领取")));
	}

	[Fact]
	public void GhostlandsNodeFightWinsAndOpensTheNextNode()
	{
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/BestAnemyBtn");
		play.Open(Hub + "BestAnemyBtn", "V_Ghostlands(Clone)/EnterBtn0");
		play.Open("UI Root/MainCore/Layer5#2/V_Ghostlands(Clone)/EnterBtn0", "MainTaskScence/People/node:1");
		// Entering the first pass opens the node scene at node 1.
		Assert.True(play.Label("Panel/PassName", "幽魂谷") && play.Label("Panel/CurrentNode", "当前节点：1"));
		play.Open("MainTaskScence/People/node:1", "V_BattlePrepare(Clone)/FightBtn");
		play.Open("UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/FightBtn", "V_You_WIN(Clone)/CopperText  label=\"100\"");
		play.Click("UI Root/MainCore/Layer3#2/V_You_WIN(Clone)/CloseBtn");
		// Closing the win screen, which showed 100 copper, opens node 2 and moves the current node
		// from 1 to 2.
		Assert.True(play.Until(() => !play.Shows("V_You_WIN(Clone)")) && play.Shows("MainTaskScence/People/node:2"));
		Assert.True(play.Label("Panel/CurrentNode", "当前节点：2"));
		// Node 2 opens its own battle prepare screen, which shows it is playable.
		play.Open("MainTaskScence/People/node:2", "V_BattlePrepare(Clone)/FightBtn");
	}

	[Fact]
	public void GhostlandsPassShowsItsStarsBuysFiveStarsIsRefusedARefreshAndQuitsToTheMenu()
	{
		const string Pass = "UI Root/GhostlandScene/Panel/", Tips = "UI Root/MainCore/Layer1#2/V_GoldTips(Clone)/ConfirmBtn";
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "AdventureBtn", "V_Adventure(Clone)/BestAnemyBtn");
		play.Open(Hub + "BestAnemyBtn", "V_Ghostlands(Clone)/EnterBtn0");
		play.Open("UI Root/MainCore/Layer5#2/V_Ghostlands(Clone)/EnterBtn0", "Panel/PassName  label=\"幽魂谷\"");
		// Both nodes start at 1 star, with 1 free refresh left.
		Assert.True(play.Label("Panel/NodeStar0", "节点1：1星") && play.Label("Panel/NodeStar1", "节点2：1星") && play.Label("Panel/FreeCount", "剩余免费次数：1"));
		play.Open(Pass + "FiveStarBtn", "V_GoldTips(Clone)/Tips  label=\"是否花费50钻石直接刷新为五星关卡？\"");
		play.Click(Tips);
		// Paying 50 diamonds makes node 2 five stars and leaves 50 gold in the top bar.
		Assert.True(play.Until(() => play.Label("Panel/NodeStar1", "节点2：5星") && play.TopBar("GoldText") == "50"));
		play.Open("MainTaskScence/People/node:1", "V_BattlePrepare(Clone)/EnemyPower  label=\"215\"");
		play.Click("UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/CloseBtn");
		// The battle prepare screen is closed without fighting, so the pass screen is back before
		// the refresh.
		Assert.True(play.Until(() => !play.Shows("V_BattlePrepare(Clone)/")));
		play.Click(Pass + "RefreshBtn");
		// Since a node is already five stars, the refresh is refused with a notice.
		Assert.True(play.Until(() => play.Shows("[ffff00]已是五星关卡，无需刷新")));
		play.Click(Pass + "QuitBtn");
		// Quitting closes the pass and node scenes, and the entries read 2, one fewer than the 3
		// shown before entering.
		Assert.True(play.Until(() => play.Label("V_Ghostlands(Clone)/EnterCount", "剩余次数：2") && !play.Shows("GhostlandScene/Panel") && !play.Shows("MainTaskScence/People/")));
	}

	[Fact]
	public void PointGiftAfterAWonFightListsItsGiftsAndAnItemsTips()
	{
		const string Gift = "UI Root/MainCore/Layer4#2/V_PointGift(Clone)/";
		using var play = new Play();
		play.LogIn();
		play.Open(Menu + "DuplicateBtn", "TollgateStage(Clone)#2/StageName");
		play.Open("UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/TollgateStage(Clone)#2/BgBtn", "PointItem(Clone)/EnemyName");
		play.Open(Point + "PointList/PointItem(Clone)/AttackBtn", "V_BattlePrepare(Clone)/EnemyPower");
		// The shipped 11_-2 message is pushed before the fight, so the point gift is ready when
		// the win screen closes.
		play.Push(Play.Shipped("11_-2"));
		play.Open("UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/FightBtn", "V_You_WIN(Clone)/CloseBtn");
		// The first gift's label keeps its size and colour markup around the amount 300.
		play.Open("UI Root/MainCore/Layer3#2/V_You_WIN(Clone)/CloseBtn", "V_PointGift(Clone)/GiftName0  label=\"<s:0.05><c:ffd700>300\"");
		Assert.True(play.Label("GiftName1", "<s:0.05>[00ff00]铁剑") && play.Shows("GiftIcon1  sprite=icon_it2"));
		// Clicking the second gift opens the item's description, headed by the iron sword's green
		// name.
		play.Open(Gift + "GiftBtn1", "V_ItemDes(Clone)/Des  label=\"[00ff00]铁剑");
		play.Click(Gift + "DoneBtn");
		// Done closes the gift screen and leaves the stage's point screen still open on the same
		// stage.
		Assert.True(play.Until(() => !play.Shows("V_PointGift(Clone)")) && play.Label("V_TollgatePoint(Clone)/StageName", "新手海湾"));
	}
}
