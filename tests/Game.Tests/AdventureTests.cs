// The black ship, the arena, the adventure hub, the stages with their points, the sweep and the
// tasks, each from the start through the real classes to the server stand-in's replies and back to
// the labels; and for each, a harmless mistake the code itself refuses with its notice.
using System;
using System.IO;
using Xunit;

public class AdventureTests
{
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Tab = "UI Root/MainCore/Layer5#2/V_BlackShipTab(Clone)/", Ship = "UI Root/MainCore/Layer5#2/V_BlackShip(Clone)/";
	const string Hub = "UI Root/MainCore/Layer5#2/V_Adventure(Clone)/", Arena = "UI Root/MainCore/Layer5#2/V_ArenaTabs(Clone)/";
	const string Point = "UI Root/MainCore/Layer5#2/V_TollgatePoint(Clone)/", Mission = "UI Root/MainCore/Layer4#2/V_Mission(Clone)/";

	static string Shipped(string code) => File.ReadAllText(Path.Combine(Play.Root, "stubs/Server/replies", code + ".json"));

	static bool Label(Play play, string path, string text) => play.Shows(path + "  label=\"" + text + "\"");

	/// <summary>No request is waiting for its reply (the game keeps one in flight).</summary>
	static bool Idle() => HxMessageManager.instance().isCanRequestQueue;

	/// <summary>Clicks a button once it is on screen, started (a frame later) and the replies are in.</summary>
	static void Click(Play play, string button)
	{
		Assert.True(play.Until(() => play.Line(button) != null && Idle()), button);
		play.Commands.Wait(0.1f);
		play.Commands.Click(button);
	}

	/// <summary>Clicks a button and waits for what it brings on screen.</summary>
	static void Open(Play play, string button, string shows)
	{
		Click(play, button);
		Assert.True(play.Until(() => play.Shows(shows) && Idle()), shows);
	}

	[Fact]
	public void BlackShipRoomsStoreTrainingPlunderAndCapture()
	{
		using var play = new Play();
		play.Reply("3_1", Shipped("3_1").Replace("\"level\":1,", "\"level\":40,"));
		play.LogIn();
		Open(play, Top + "BoatBtn", "CapitalRoom.GiftName  label=\"铜钱：500\"");
		Assert.True(Label(play, "CapitalRoom.RoomName", "船长室") && Label(play, "TrainingRoom.ExpLabel", "240/1000"));
		Open(play, Ship + "TreasureRoom.OperationBtn", "GiftItemText  label=\"[00ff00]贩卖杂货，产出200铜钱\"");
		Click(play, "UI Root/MainCore/Layer5#2/V_BlackShipStoreMain(Clone)/ItemRoot/V_BlackShipStoreItem(Clone)/WorkBtn");
		Assert.True(play.Until(() => Label(play, "TreasureRoom.GiftName", "铜钱：200")));
		Open(play, Ship + "StudyRoom.OpenBtn", "V_BlackShipConfirmTips(Clone)/CostNum  label=\"花费1000铜钱开启此房间？\"");
		Click(play, "UI Root/MainCore/Layer5#2/V_BlackShipConfirmTips(Clone)/ConfirmBtn");
		Assert.True(play.Until(() => play.Line("StudyRoom.OperationBtn") != null && play.TopBar("MoneyText") == "4000"));
		Open(play, Ship + "TrainingRoom.ReapBtn", "V_BlackShipExpMain(Clone)/CurExpLabelDes  label=\"12 经验/分钟\"");
		Open(play, Tab + "PlunderBtn", "V_BlackShipPlunderItem(Clone)/NameText  label=\"船主: 海盗王\"");
		Assert.Contains("被 [ff0000]海盗王 [ffffff]抢走了铜钱：120", play.Line("V_BlackShipPlunder(Clone)/NewsText"));
		Open(play, Tab + "CaptureBtn", "V_BlackShipCapture(Clone)/CaptureNumText  label=\"[ffcc00]今日可俘虏数: [ffffff]3[ffcc00]/5\"");
		Open(play, "UI Root/MainCore/Layer5#2/V_BlackShipCapture(Clone)/ListBtn", "V_BlackShipCaptureItem(Clone)/Name  label=\"海盗王\"");
	}

	[Fact]
	public void BlackShipRefusesTheCaptiveTabBelowLevel40AndTheSpeedUpBelowVip6()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Top + "BoatBtn", "CapitalRoom.RestTime");
		Click(play, Tab + "CaptureBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]40级开启俘虏")));
		Open(play, Ship + "CapitalRoom.AccuOperationBtn", "CostNum  label=\"花费120钻石立即完成（第1次加速）\"");
		Click(play, "UI Root/MainCore/Layer5#2/V_BlackShipConfirmTips(Clone)/ConfirmBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]VIP6才能加速")));
	}

	[Fact]
	public void ArenaListReportHelpAndTheChallengesFight()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/ArenaBtn");
		Open(play, Hub + "ArenaBtn", "V_ArenaItem(Clone)/Top3LabelText  label=\"No.1\"");
		Assert.True(Label(play, "V_ArenaItem(Clone)/NameText", "海盗王") && Label(play, "V_ArenaItem(Clone)#4/NameText", "红发"));
		Open(play, Arena + "ReportBtn", "V_ArenaReportItem(Clone)/Des  label=\"你挑战海盗王获胜，获得120铜钱\"");
		Open(play, Arena + "ArenaHelpBtn", "ArenaHelpBtnSprite  sprite=9_0001_btn_orange_a");
		Open(play, Arena + "ArenaBtn", "V_ArenaItem(Clone)#4/NameText");
		Open(play, "UI Root/MainCore/Layer5#2/V_Arena(Clone)/ScrollNode/V_ArenaItem(Clone)#4/ChallengeBtn", "V_PVPAnim(Clone)/UpSprite  sprite=01");
		Assert.True(play.Until(() => !play.Shows("V_PVPAnim(Clone)")));
		Assert.True(play.Until(() => play.Line("V_You_WIN(Clone)/CloseBtn") != null));
	}

	[Fact]
	public void ArenaRefusesAChallengeWhileCoolingDown()
	{
		using var play = new Play();
		play.Reply("12_1", Shipped("12_1").Replace("\"level\":1,\"attackTime\":0", "\"level\":1,\"attackTime\":600000"));
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/ArenaBtn");
		Open(play, Hub + "ArenaBtn", "V_ArenaItem(Clone)#4/NameText  label=\"红发\"");
		Click(play, "UI Root/MainCore/Layer5#2/V_Arena(Clone)/ScrollNode/V_ArenaItem(Clone)#4/ChallengeBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]冷却时间尚未结束")));
		Assert.False(play.Shows("V_PVPAnim(Clone)"));
	}

	[Fact]
	public void AdventureHubShowsThePurseAndOpensItsScreens()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/DiamondText  label=\"100\"");
		Assert.True(Label(play, "V_Adventure(Clone)/MoneyText", "5000"));
		Open(play, Hub + "SweepBtn", "V_Sweep(Clone)/Physical  label=\"60/60\"");
	}

	[Fact]
	public void AdventureHubKeepsThePrisonShutBelowLevel69()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/DeepJailBtn");
		Click(play, Hub + "DeepJailBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]要等级达到69且通关第五章雨地绿洲才能开启")));
	}

	[Fact]
	public void StagesMapPointsAndThePointsFight()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "DuplicateBtn", "TollgateStage(Clone)#2/StageName  label=\"新手海湾\"");
		Assert.True(Label(play, "TollgateStage(Clone)/StageName", "骷髅岛") && Label(play, "V_Tollgate(Clone)/StarState0", "已领"));
		Click(play, "UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/TollgateStage(Clone)#2/BgBtn");
		Assert.True(play.Until(() => Label(play, "PointItem(Clone)/EnemyName", "[00c8ff]海盗喽啰")));
		Assert.True(Label(play, "PointItem(Clone)/Money", "[ffff00]铜钱：[00ff00]100") && Label(play, "V_TollgatePoint(Clone)/StageName", "新手海湾"));
		Click(play, Point + "EsayBtn");
		Assert.True(play.Until(() => Label(play, "PointItem(Clone)/EnemyName", "[00ff00]海盗喽啰")));
		Open(play, Point + "PointList/PointItem(Clone)/AttackBtn", "V_BattlePrepare(Clone)/EnemyPower  label=\"215\"");
		Open(play, "UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/FightBtn", "V_Fight(Clone)/RoundText  label=\"Round: 1\"");
		Assert.True(play.Until(() => play.Line("V_You_WIN(Clone)/CloseBtn") != null));
	}

	[Fact]
	public void StagesRefuseADifficultyNotYetOpen()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "DuplicateBtn", "TollgateStage(Clone)#2/StageName");
		Open(play, "UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/TollgateStage(Clone)#2/BgBtn", "PointItem(Clone)/EnemyName");
		Click(play, Point + "HardBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]该难度尚未开启")));
		Assert.True(Label(play, "PointItem(Clone)/EnemyName", "[00c8ff]海盗喽啰"));
	}

	[Fact]
	public void SweepListOperationAndResult()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/SweepBtn");
		Open(play, Hub + "SweepBtn", "SweepItem(Clone)/EquipName  label=\"铁剑\"");
		Assert.True(Label(play, "SweepItem(Clone)/SweepLocation", "[00ff00]海盗喽啰"));
		Open(play, "UI Root/MainCore/Layer4#2/V_Sweep(Clone)/ScrollViewObj/SweepItem(Clone)/SweepClickEvent", "V_SweepOperation(Clone)/Rate  label=\"20%\"");
		Click(play, "UI Root/MainCore/Layer4#2/V_SweepOperation(Clone)/OneTimesClickEvent");
		Assert.True(play.Until(() => Label(play, "SweepSuccessObj(Clone)/Reward0", "铁剑 x 1")));
		Assert.True(Label(play, "V_SweepOperation(Clone)/Physical", "54/60") && Label(play, "SweepSuccessObj(Clone)/Gold", "100"));
	}

	[Fact]
	public void SweepStaysShutUntilItsTaskIsDone()
	{
		using var play = new Play();
		play.Reply("9_1", Shipped("9_1").Replace("tasktrunk:1500", "tasktrunk:1499"));
		play.LogIn();
		Open(play, Menu + "AdventureBtn", "V_Adventure(Clone)/SweepBtn");
		Click(play, Hub + "SweepBtn");
		Assert.True(play.Until(() => play.Shows("[ffff00]完成主线任务【扬帆起航】后开启扫荡")));
		Assert.False(play.Shows("V_Sweep(Clone)"));
	}

	[Fact]
	public void TasksListCompleteEffectRewardAndDaily()
	{
		using var play = new Play();
		play.LogIn();
		Open(play, Top + "MissionContentBtn", "MissionItem(Clone)/NameText  label=\"扬帆起航\"");
		Assert.True(Label(play, "MissionItem(Clone)#2/NameText", "海上生意") && Label(play, "MissionItem(Clone)/StateText", "进行中"));
		play.Server.Push("recal_form_server|" + Uri.EscapeDataString("{\"Code\":\"9_-1\",\"ServerData\":[{\"id\":1,\"state\":\"COMPLETE\",\"content\":{}}]}"));
		Assert.True(play.Until(() => Label(play, "V_MissionCompleteEffect(Clone)/MissionName", "扬帆起航")));
		Click(play, Mission + "Listview/MissionItem(Clone)/Button");
		Assert.True(play.Until(() => Label(play, "V_TaskReward(Clone)/Title", "获得装备[00ff00]铁剑，可强化至10级")));
		Assert.True(play.Until(() => Label(play, "MissionItem(Clone)/NameText", "初战告捷")));
		Open(play, Mission + "DailyTab", "DailyItem(Clone)/NameText  label=\"在竞技场挑战(1/3)\"");
	}

	[Fact]
	public void TasksShowTheServersRefusalOfAnUnfinishedTask()
	{
		using var play = new Play();
		play.Reply("9_1", Shipped("9_1").Replace("1500\",\"state\":\"ACCEPT", "1500\",\"state\":\"COMPLETE"));
		play.Reply("9_3", "{\"Code\":\"9_3\",\"ServerData\":{\"code\":-1,\"content\":{}}}");
		play.LogIn();
		Open(play, Top + "MissionContentBtn", "MissionItem(Clone)/NameText  label=\"扬帆起航\"");
		Click(play, Mission + "Listview/MissionItem(Clone)/Button");
		Assert.True(play.Until(() => play.Shows("[ffff00]任务尚未完成")));
		Assert.True(Label(play, "MissionItem(Clone)/NameText", "扬帆起航"));
	}
}
