// The main screen (bottom menu, buying, notice ticker, left info, task hint), the settings page, the
// common pop-ups, the story dialogue and the new-player guide, each from the start through the real
// classes to the server stand-in's replies and pushes and back to the labels.
using System;
using System.IO;
using Xunit;

/// <summary>
/// Each test writes its changed replies before logging in and waits for the start-up to end. It
/// then drives the main screen with clicks and server pushes, and polls the labels that the replies
/// fill.
/// </summary>
public class MainScreenTests
{
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Setting = "UI Root/MainCore/Layer5#2/V_SettingPage(Clone)/", Done = "UI Root/MainCore/Layer6/V_MissionCompleteEffect(Clone)/";

	/// <summary>Logs in and waits for the end of the game's start (the login burst answered).</summary>
	static void InGame(Play play)
	{
		// LogIn returns at the main screen, but the start-up's requests may still be answering.
		// isGameInit turning false marks their end, so later clicks and pushes meet a started
		// game.
		play.LogIn();
		Assert.True(play.Until(() => !HxLaucher.isGameInit));
	}

	/// <summary>A click on a window that has just opened, once its Start has run (a frame later).</summary>
	static void ClickNew(Play play, string path)
	{
		// Unlike Play.Click, this neither checks that the button is there nor waits for Idle. It
		// only lets 0.1 seconds of game time pass, so the new window's Start has run before the
		// click.
		play.Commands.Wait(0.1f);
		play.Commands.Click(path);
	}

	/// <summary>The task the shipped 9_1 gives is done (push 9_-1): its hint comes up on the main screen.</summary>
	static void TaskDone(Play play)
	{
		// The push marks task 1 COMPLETE. The effect window then names the task, and its receive
		// button is clicked once that name shows.
		play.Push("{\"Code\":\"9_-1\",\"ServerData\":[{\"id\":1,\"state\":\"COMPLETE\",\"content\":{}}]}");
		Assert.True(play.Until(() => play.Label("V_MissionCompleteEffect(Clone)/MissionName", "扬帆起航")));
		play.Commands.Click(Done + "ReciveBtn");
	}

	[Fact]
	public void MainScreenMenuBuyingTickerAndLeftInfo()
	{
		using var play = new Play();
		// A toClinetNextTime of 600000 milliseconds is ten minutes, so the online-time countdown
		// shows "00:09:" once it has ticked.
		play.Reply("19_1", "{\"Code\":\"19_1\",\"ServerData\":{\"code\":0,\"activitylist\":[],\"activitygroup\":[],\"toClinetNextTime\":600000}}");
		InGame(play);
		Assert.True(play.Until(() => play.TopBar("OnlineTime").StartsWith("00:09:")));
		Assert.True(play.Until(() => play.TopBar("BoatTips") == "00:59:57"));
		// Each pair is a menu button and the view it opens, and the main page button must close
		// that view again before the next pair. The button name is passed to Assert.True as the
		// message, so a failure names it.
		foreach (var (button, view) in new[] { ("PeopleProoertyBtn", "V_PeoplePropertyContainer"), ("DuplicateBtn", "V_Tollgate"), ("AdventureBtn", "V_Adventure"), ("ShopBtn", "V_GiftCommon"), ("GangBtn", "V_GangCreate") })
		{
			play.Commands.Click(Menu + button);
			Assert.True(play.Until(() => play.Shows(view + "(Clone)/")), button);
			play.Commands.Click(Menu + "MainPageBtn");
			Assert.True(play.Until(() => !play.Shows(view + "(Clone)/")), button);
		}
		play.Commands.Click(Top + "BuyHpBtn");
		// The HP purchase costs 10 gold.
		Assert.True(play.Until(() => play.Label("V_BuyHP(Clone)/GoldPrice", "10")));
		ClickNew(play, "UI Root/MainCore/Layer3#2/V_BuyHP(Clone)/BuyClickEvent");
		// After buying, HP fills to 1000 and gold drops from 100 to 90 (100 − 10).
		Assert.True(play.Until(() => play.TopBar("HpText") == "1000"));
		Assert.Equal("90", play.TopBar("GoldText"));
		// The success notice may come after the top bar values change, so it is polled.
		Assert.True(play.Until(() => play.Shows("购买成功")));
		// A 7_-3 push on channel 1 goes to the system ticker, which puts the 【系统】 prefix before
		// the content.
		play.Push("{\"Code\":\"7_-3\",\"ServerData\":{\"id\":2,\"channel\":1,\"content\":{\"notice\":\"服务器将于今晚维护\"}}}");
		Assert.True(play.Until(() => play.Shows("V_SystemNotice(Clone)/FlyNoticeText  label=\"【系统】[ffffff]服务器将于今晚维护\"")));
	}

	[Fact]
	public void BuyingStaminaWithTooFewDiamondsGivesTheNotice()
	{
		using var play = new Play();
		// VIP level 2 comes from the changed 15_1 reply and shows on the top bar before the
		// purchase. The 4_204 reply answers the purchase with code -1.
		play.Reply("15_1", Play.Shipped("15_1").Replace("\"vipLevel\":0", "\"vipLevel\":2"));
		play.Reply("4_204", "{\"Code\":\"4_204\",\"ServerData\":{\"code\":-1,\"content\":{}}}");
		InGame(play);
		Assert.True(play.Until(() => play.TopBar("VipText") == "VIP2"));
		play.Commands.Click(Top + "BuyStaminaBtn");
		// The offer is 20 stamina for 10 diamonds.
		Assert.True(play.Until(() => play.Label("V_BuyStamina(Clone)/Des", "[ffffff]是否花费[00ff00]10钻石购买20点耐力")));
		ClickNew(play, "UI Root/MainCore/Layer3#2/V_BuyStamina(Clone)/ConfirmClickEvent");
		// Code -1 brings the too-few-diamonds notice, and stamina stays full at 60/60.
		Assert.True(play.Until(() => play.Shows("钻石不足")));
		Assert.Equal("60/60", play.TopBar("StaminaText"));
	}

	[Fact]
	public void AFinishedTaskShowsItsRewardTheLevelUpAndTheNewSystem()
	{
		using var play = new Play();
		// The 9_3 reply now carries level 2 with no experience, so finishing the task takes the
		// role from level 1 to level 2.
		play.Reply("9_3", Play.Shipped("9_3").Replace("\"level\":1,\"exp\":50", "\"level\":2,\"exp\":0"));
		InGame(play);
		TaskDone(play);
		// Only the level-up window is waited for; the new-system and reward windows are then read
		// at once.
		Assert.True(play.Until(() => play.Label("V_LevelUp(Clone)/NowLevel", "Lv.2")));
		Assert.True(play.Label("V_OpenSystem(Clone)/Title", "装备强化"));
		Assert.True(play.Label("V_TaskReward(Clone)/Title", "获得装备[00ff00]铁剑，可强化至10级"));
		// The top bar joins the name and the level with two spaces.
		Assert.Equal("勇者  Lv.2", play.TopBar("NameLevleText"));
	}

	[Fact]
	public void ALoadingCoverStaysWhenTheServerAnswersWithAnError()
	{
		using var play = new Play();
		// Code -500 marks an error reply, and its log_id is what the error notice shows.
		play.Reply("9_3", "{\"Code\":\"9_3\",\"ServerData\":{\"code\":-500,\"log_id\":\"7f3a\"}}");
		InGame(play);
		// The loading cover must be gone first, so the cover found at the end is the one the
		// failing request brought up.
		Assert.True(play.Until(() => play.Line("CommonLoading/normalLoading") == null));
		TaskDone(play);
		Assert.True(play.Until(() => play.Shows("服务器错误，编号：7f3a")));
		// The cover is still on screen after the error reply.
		Assert.NotNull(play.Line("CommonLoading/normalLoading"));
	}

	[Fact]
	public void CommonPopupsOpenFromWhatTriggersThem()
	{
		using var play = new Play();
		// The role starts at level 30 instead of level 1.
		play.Reply("3_1", Play.Shipped("3_1").Replace("\"level\":1,", "\"level\":30,"));
		InGame(play);
		// A 42_-1 push announces an activity start in its own tips window.
		play.Push("{\"Code\":\"42_-1\",\"ServerData\":{\"2\":0}}");
		Assert.True(play.Until(() => play.Label("V_ActivityStartTips(Clone)/Tips1", "海鲜炒饭开始领取了")));
		play.Commands.Click(Top + "ActivityBtn");
		// The activity window's eighth button opens the group-purchase list, whose hero item has
		// an instruction button.
		Assert.True(play.Until(() => play.Line("V_ActivityCommon(Clone)/Btns8") != null));
		ClickNew(play, "UI Root/MainCore/Layer6/V_ActivityCommon(Clone)/Btns8");
		Assert.True(play.Until(() => play.Line("HeroItem(Clone)/HeroInstructionbtn") != null));
		ClickNew(play, "UI Root/MainCore/Layer1#2/V_Grouppurchase(Clone)/ScrollView/HeroItem(Clone)/HeroInstructionbtn");
		Assert.True(play.Until(() => play.Label("V_explainInfo(Clone)/heroName", "关羽")));
		// These two clicks go straight after each other, with no wait between them.
		play.Commands.Click(Menu + "MainPageBtn");
		play.Commands.Click(Top + "MailBtn");
		Assert.True(play.Until(() => play.Line("EmailItem(Clone)/LookBtn") != null));
		// The mail's look button opens its detail, and the reward icon there opens the item
		// description.
		play.Commands.Click("UI Root/MainCore/Layer6/V_Email(Clone)/EmailList/EmailItem(Clone)/LookBtn");
		Assert.True(play.Until(() => play.Line("RewardItem(Clone)/IconBtn") != null));
		play.Commands.Click("UI Root/MainCore/Layer6/V_EmailDetail(Clone)/RewardList/RewardItem(Clone)/IconBtn");
		Assert.True(play.Until(() => play.Shows("V_ItemDes(Clone)/Des  label=\"[00ff00]回春丹")));
		play.Commands.Click(Menu + "ShopBtn");
		// The shop shows the 100 gold that the role holds.
		Assert.True(play.Until(() => play.Label("V_GiftCommon(Clone)/Gold", "100")));
		play.Commands.Click(Menu + "AdventureBtn");
		Assert.True(play.Until(() => play.Line("V_Adventure(Clone)/TreasureBtn") != null));
		play.Commands.Click("UI Root/MainCore/Layer5#2/V_Adventure(Clone)/TreasureBtn");
		Assert.True(play.Until(() => play.Line("V_Treasure(Clone)/TryBtn") != null));
		play.Commands.Click("UI Root/MainCore/Layer4#2/V_Treasure(Clone)/TryBtn");
		// The tips text is checked at its start here and at its end on the next line.
		Assert.True(play.Until(() => play.Shows("V_GoldTips(Clone)/Tips  label=\"是否花费")));
		Assert.Contains("钻石摇钱1次？", play.Line("V_GoldTips(Clone)/Tips"));
	}

	[Fact]
	public void SettingsPageShowsThePlayerSavesTheVolumeTakesFeedbackAndSwitchesServer()
	{
		using var play = new Play();
		// A second server entry named "2", holding the level-5 role 侠客, is added after the shipped
		// entry in the server-list reply.
		play.Reply("after-1002_1/1002_3", Play.Shipped("after-1002_1/1002_3").Replace("]}]}}}", "]},{\"id\":\"iostgame:2\",\"name\":\"2\",\"state\":\"new\",\"url\":\"http://cmt.example/api/\",\"host\":\"127.0.0.1:8402\",\"roles\":[{\"user_id\":10002,\"nickname\":\"侠客\",\"level\":5,\"sex\":1,\"pf\":\"iostgame\",\"openid\":\"player1\"}]}]}}}"));
		InGame(play);
		play.Commands.Click(Top + "SettingBtn");
		Assert.True(play.Until(() => play.Label(Setting + "HeroName", "[00ff00]勇者")));
		Assert.True(play.Label(Setting + "VipLevel", "VIP0") && play.Label(Setting + "StaminaText", "60/60"));
		play.Commands.Click(Setting + "Btns1");
		// The first tab holds the volume. Typing 0.4 into the slider writes that value to the
		// third line of selfConfig.txt in the persistent folder.
		play.Commands.Type(Setting + "SoundVolumn", "0.4");
		Assert.Equal("0.4", File.ReadAllLines(Path.Combine(play.Persistent, "selfConfig.txt"))[2]);
		play.Commands.Click(Setting + "Btns2");
		// Submitting an empty question brings the empty-input notice; a typed question is
		// accepted.
		play.Commands.Click(Setting + "SubmitBtn");
		Assert.True(play.Until(() => play.Shows("输入的内容不能为空,请重新输入!")));
		play.Commands.Type(Setting + "QuestionContent", "卡顿");
		play.Commands.Click(Setting + "SubmitBtn");
		Assert.True(play.Until(() => play.Shows("提交成功，感谢您的反馈！")));
		play.Commands.Click(Setting + "CheckTabBtn");
		// The check tab lists the questions from the shipped reply.
		Assert.True(play.Until(() => play.Label("QuestionItem(Clone)/Question", "[00ff00]【BUG】[ffffff]打不开背包")));
		// The second server item is the added one, so its role's name appears in the role slot.
		play.Commands.Click(Setting + "ServerList/ServerListParent/ServerItemT(Clone)#2/Btn");
		Assert.True(play.Until(() => play.Label("ServerList/HeroName0", "侠客")));
		// The 3_1 reply is changed before the role is picked, so the re-entry loads 侠客 at level 5.
		play.Reply("3_1", Play.Shipped("3_1").Replace("勇者", "侠客").Replace("\"level\":1,", "\"level\":5,"));
		play.Commands.Click(Setting + "ServerList/HeroIconBtn0");
		Assert.True(play.Until(() => play.TopBar("NameLevleText") == "侠客  Lv.5"));
		// The server name is that of the added entry.
		Assert.Equal("2", SHUserInfo.ServerName);
	}

	[Fact]
	public void TheStoryFrom3_1PlaysBeforeTheNextStagePointsFight()
	{
		const string Stages = "UI Root/MainCore/Layer5#2/V_Tollgate(Clone)/StageList/", Talk = "UI Root/MainCore/Layer5#2/V_Dialogue(Clone)/";
		using var play = new Play();
		// The story id in 3_1 and stage 1's easy progress in 11_1 set up the story that plays
		// before the second stage's point fights.
		play.Reply("3_1", Play.Shipped("3_1").Replace("\"storyId\":\"null\"", "\"storyId\":\"story:1\""));
		play.Reply("11_1", "{\"Code\":\"11_1\",\"ServerData\":{\"code\":0,\"content\":{\"progress\":[{\"stageId\":\"stage:1\",\"awards\":[],\"difficulties\":[\"EASY\"]}],\"chapterstar\":[{\"chapter\":\"chapter:1\",\"stars\":0,\"rewards\":[]}]}}}");
		InGame(play);
		play.Commands.Click(Menu + "DuplicateBtn");
		Assert.True(play.Until(() => play.Label("TollgateStage(Clone)#2/StageName", "新手海湾")));
		ClickNew(play, Stages + "TollgateStage(Clone)#2/BgBtn");
		Assert.True(play.Until(() => play.Label("PointItem(Clone)#2/EnemyName", "[00ff00]海盗水手")));
		ClickNew(play, "UI Root/MainCore/Layer5#2/V_TollgatePoint(Clone)/PointList/PointItem(Clone)#2/AttackBtn");
		Assert.True(play.Until(() => play.Label(Talk + "LeftText", "小子，这片海湾是我们的地盘！")));
		// The first skip moves to the next line of the dialogue rather than closing it.
		ClickNew(play, Talk + "SkipBtn");
		Assert.True(play.Until(() => play.Label(Talk + "RightText", "【勇者】在此，看招！")));
		play.Commands.Click(Talk + "SkipBtn");
		// The second skip ends the dialogue, and the battle prepare screen takes its place.
		Assert.True(play.Until(() => !play.Shows("V_Dialogue(Clone)/") && play.Shows("V_BattlePrepare(Clone)/")));
	}

	[Fact]
	public void TheNewPlayersGuideFrom3_1PointsAtItsButtonAndOpensIt()
	{
		using var play = new Play();
		// guideId guide:2 in 3_1, together with task tasktrunk:1 accepted in 9_1, brings up the
		// guide pointing at the adventure button.
		play.Reply("3_1", Play.Shipped("3_1").Replace("\"guideId\":\"\"", "\"guideId\":\"guide:2\""));
		play.Reply("9_1", "{\"Code\":\"9_1\",\"ServerData\":{\"code\":0,\"currents\":[{\"id\":1,\"taskId\":\"tasktrunk:1\",\"state\":\"ACCEPT\",\"content\":{},\"keys\":[]}],\"finisheds\":{},\"count\":0}}");
		InGame(play);
		Assert.True(play.Until(() => play.Label("V_NewGuide(Clone)/Tips", "点击进入冒险")));
		// The guide's background button opens the adventure screen, and the guide then goes away.
		ClickNew(play, "UI Root/MainCore/Layer1#2/V_NewGuide(Clone)/BgBtn");
		Assert.True(play.Until(() => play.Line("V_Adventure(Clone)/TreasureBtn") != null));
		Assert.True(play.Until(() => !play.Shows("V_NewGuide(Clone)")));
	}

	[Fact]
	public void ArtifactOpensFrom64_1UpgradesBy64_3AndShowsTheServersRefusal()
	{
		const string Art = "UI Root/MainCore/Layer5#2/V_Artifact(Clone)/";
		using var play = new Play();
		InGame(play);
		// The artifact starts at level 0, and one upgrade raises it to level 1 and lists the
		// property gains.
		play.Open(Top + "ArtifactBtn", Art + "Level  label=\"仙器等级：0级\"");
		play.Open(Art + "UpgradeBtn", Art + "Property  label=\"攻击+20 防御+10 生命+100 速度+5 命中+2 闪避+2 暴击+1 破击+1\"");
		Assert.True(play.Label(Art + "Level", "仙器等级：1级"));
		// From here the server answers 64_3 with code -9999 and a text content. The game shows
		// that text as a notice instead of raising the level.
		play.Reply("64_3", "{\"Code\":\"64_3\",\"ServerData\":{\"code\":-9999,\"content\":\"仙器已达最高等级\"}}");
		play.Click(Art + "UpgradeBtn");
		Assert.True(play.Until(() => play.Shows("TipsText(Clone)  label=\"[ffff00]仙器已达最高等级\"")));
		// Commands.Click closes the window without waiting, and the next line polls until the
		// window is gone.
		play.Commands.Click(Art + "CloseBtn");
		Assert.True(play.Until(() => !play.Shows("V_Artifact(Clone)/")));
	}
}
