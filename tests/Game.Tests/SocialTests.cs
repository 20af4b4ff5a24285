// Ranking, chat and friends, another player's view, mail and the gang screens, each from its menu entry
// through the real classes to the server stand-in's replies and pushes and back to the labels.
using System;
using Xunit;

/// <summary>
/// Gang tests start either outside a gang, through InMain, or inside the gang g9, through InGang.
/// Whether the server names a gang decides which gang screen the menu opens.
/// </summary>
public class SocialTests
{
	/// <summary>
	/// Full paths, since Commands.Click takes the whole path. The #2 layer names match the screen
	/// lines as they are printed.
	/// </summary>
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Rank = "UI Root/MainCore/Layer4#2/V_Ranking(Clone)/", Chat = "UI Root/MainCore/Layer6/V_Chat(Clone)/";
	const string Mail = "UI Root/MainCore/Layer6/V_Email(Clone)/", Create = "UI Root/MainCore/Layer5#2/V_GangCreate(Clone)/";
	const string Index = "UI Root/MainCore/Layer5#2/V_GangIndex(Clone)/", Info = "UI Root/MainCore/Layer4#2/V_GangInfo(Clone)/";

	static Play InMain()
	{
		var play = new Play();
		play.LogIn();
		return play;
	}

	/// <summary>A server push: the socket line the server sends for a message of its own.</summary>

	/// <summary>Waits for a button to show, then a moment for its screen to wire it (in Start, the next frame).</summary>
	static void Ready(Play play, string path)
	{
		Assert.True(play.Until(() => play.Line(path) != null));
		// Half a second covers the screen wiring its buttons in Start on the next frame, after the
		// button already exists.
		play.Commands.Wait(0.5f);
	}

	static Play InGang()
	{
		Play play = InMain();
		// A gangId in the 26_5 reply makes the gang button open the gang index rather than the
		// create list seen in the create tests.
		play.Reply("26_5", "{\"Code\":\"26_5\",\"ServerData\":{\"code\":0,\"content\":{\"gangId\":\"g9\"}}}");
		play.Commands.Click(Menu + "GangBtn");
		Assert.True(play.Until(() => play.Shows("GangName  label=\"【飞鹰帮】Lv.4\"")));
		return play;
	}

	[Fact]
	public void RankingShowsEachTypeAndThePlayersPlace()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "RankBtn");
		Assert.True(play.Until(() => play.Shows("MyRanking  label=\"2\"")));
		Assert.True(play.Shows("RankingItem(Clone)/Des2  label=\"[ffff00]经验：[ffffff]52000\""));
		// Switching ranking types refetches the list and the player's own place. Here the player
		// is not ranked, which shows as 未上榜.
		play.Commands.Click(Rank + "RankingMenuClickEvents5");
		Assert.True(play.Until(() => play.Shows("Name  label=\"[00c8ff][盟主]张三\"")));
		Assert.True(play.Shows("MyRanking  label=\"未上榜\""));
		play.Commands.Click(Rank + "RankingMenuClickEvents7");
		Assert.True(play.Until(() => play.Shows("Des2  label=\"[ffff00]连胜次数：[ffffff]7\"")));
	}

	[Fact]
	public void RankingSearchForANameNotListedIsRefused()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "RankBtn");
		Assert.True(play.Until(() => play.Shows("MyRanking  label=\"2\"")));
		play.Commands.Type(Rank + "SearchInput", "无名");
		play.Commands.Click(Rank + "SearchBtnClickEvents");
		Assert.True(play.Until(() => play.Shows("没有找到该玩家")));
	}

	[Fact]
	public void ARankingRowOpensThatPlayersHeroesAndEquipment()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "RankBtn");
		// Waits on the row's button first; clicking before it is wired would do nothing.
		Ready(play, "RankingItem(Clone)/ViewClickEvent");
		play.Commands.Click(Rank + "ScrollViewObj/RankingItem(Clone)/ViewClickEvent");
		Assert.True(play.Until(() => play.Shows("V_ViewPlayerInfo(Clone)/PlayerName  label=\"[00ff00]张三 Lv.30\"")));
		Assert.True(play.Shows("HeroHead1.HeroHeadBmpSprite  sprite=head_hero1"));
		Assert.True(play.Shows("AttackValue  label=\"300\""));
		Assert.True(play.Shows("EquipsGroup1.EquipStrengthenLabel  label=\"[00ff00]+3\""));
	}

	[Fact]
	public void ChatSendsAMessageAndShowsWhatTheServerPushes()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ChatBtn");
		Ready(play, "V_Chat(Clone)/SendBtn");
		play.Commands.Type(Chat + "ChatInput", "大家好");
		play.Commands.Click(Chat + "SendBtn");
		// A successful send clears the input box.
		Assert.True(play.Shows("ChatInput  input=\"\""));
		// A message from 勇者, the test player, goes to a right-hand chat item, and 张三's goes to a
		// left-hand one with the sender's VIP level.
		play.Push("{\"Code\":\"7_-1\",\"ServerData\":{\"channel\":1,\"sendId\":10001,\"sendName\":\"勇者\",\"sendSex\":0,\"sendVip\":0,\"content\":\"大家好\"}}");
		Assert.True(play.Until(() => play.Shows("ChatItem_right(Clone)/Content  label=\"[000000]大家好\"")));
		play.Push("{\"Code\":\"7_-1\",\"ServerData\":{\"channel\":1,\"sendId\":20001,\"sendName\":\"张三\",\"sendSex\":0,\"sendVip\":2,\"content\":\"你好\"}}");
		Assert.True(play.Until(() => play.Shows("ChatItem_Left(Clone)/Name  label=\"张三\"")));
		Assert.True(play.Shows("ChatItem_Left(Clone)/Vip  label=\"VIP2\""));
		// 7_-3 pushes a system notice that is shown with a 【系统】 prefix. 7_-4 pushes a warning
		// shown as plain text.
		play.Push("{\"Code\":\"7_-3\",\"ServerData\":{\"id\":2,\"channel\":1,\"content\":{\"notice\":\"服务器将在十分钟后维护\"}}}");
		Assert.True(play.Until(() => play.Shows("【系统】[ffffff]服务器将在十分钟后维护")));
		play.Push("{\"Code\":\"7_-4\",\"ServerData\":{\"content\":\"发言过快\"}}");
		Assert.True(play.Until(() => play.Shows("发言过快")));
	}

	[Fact]
	public void AnEmptyChatMessageIsRefused()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ChatBtn");
		Ready(play, "V_Chat(Clone)/SendBtn");
		play.Commands.Click(Chat + "SendBtn");
		Assert.True(play.Until(() => play.Shows("发送内容不能为空")));
	}

	[Fact]
	public void FriendsTabListsFriendsAndAddsOne()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ChatBtn");
		Ready(play, "V_Chat(Clone)/TabBtns4");
		// Tab 4 is the friends list, and the add box belongs to it.
		play.Commands.Click(Chat + "TabBtns4");
		Assert.True(play.Until(() => play.Shows("FriendItem(Clone)#2/Name  label=\"李四\"")));
		Assert.True(play.Shows("FriendItem(Clone)/LocationName  label=\"[00ff00]落日峡谷\""));
		play.Commands.Type(Chat + "FriendName", "王五");
		play.Commands.Click(Chat + "AddFriendBtn");
		Assert.True(play.Until(() => play.Shows("添加好友成功")));
	}

	[Fact]
	public void MailShowsTheListADetailAndTakesTheAttachment()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "MailBtn");
		Assert.True(play.Until(() => play.Shows("EmailTitle  label=\"来自[00ff00]系统[-]消息：欢迎\"")));
		play.Commands.Click(Mail + "EmailList/EmailItem(Clone)/LookBtn");
		Assert.True(play.Until(() => play.Shows("V_EmailDetail(Clone)/Content  label=\"欢迎来到游戏\"")));
		Assert.True(play.Shows("V_EmailDetail(Clone)/CopperText  label=\"1000\""));
		play.Commands.Click("UI Root/MainCore/Layer6/V_EmailDetail(Clone)/GreenBtn");
		// The attachment adds 1000 copper to 5000 for 6000, and taking it closes the detail view.
		Assert.True(play.Until(() => play.TopBar("MoneyText") == "6000"));
		Assert.Null(play.Line("V_EmailDetail(Clone)/Content"));

		// The 21_-1 push carries no mail of its own. The new title can come only from this list
		// reply, so it is set before the push.
		play.Reply("21_2102", "{\"Code\":\"21_2102\",\"ServerData\":{\"code\":0,\"content\":[{\"id\":\"m2\",\"type\":2,\"sender\":\"张三\",\"title\":\"你好\",\"time\":1700000000000,\"read\":false,\"attach\":false}]}}");
		play.Push("{\"Code\":\"21_-1\",\"ServerData\":{}}");
		Assert.True(play.Until(() => play.Shows("消息：你好")));
	}

	[Fact]
	public void GangCreateListsGangsAndMakesANewGang()
	{
		using Play play = InMain();
		play.Commands.Click(Menu + "GangBtn");
		Assert.True(play.Until(() => play.Shows("GangName  label=\"[00ffff]青龙会\"")));
		play.Commands.Click(Create + "CreateGangBtnClickEvent");
		Ready(play, "V_GangCreatPop(Clone)/Input");
		play.Commands.Type("UI Root/MainCore/Layer4#2/V_GangCreatPop(Clone)/Input", "飞鹰帮");
		play.Commands.Click("UI Root/MainCore/Layer4#2/V_GangCreatPop(Clone)/CopperBuyBtnClickEvent");
		Assert.True(play.Until(() => play.Shows("V_GangIndex(Clone)/GangName  label=\"【飞鹰帮】Lv.4\"")));
		// Creating with copper leaves 3000 in the money label.
		Assert.Equal("3000", play.TopBar("MoneyText"));
	}

	[Fact]
	public void AGangNameTheServerFindsTakenIsRefused()
	{
		using Play play = InMain();
		// Code -2 on the create request means the name is taken, and the gang index must not open.
		play.Reply("26_6", "{\"Code\":\"26_6\",\"ServerData\":{\"code\":-2,\"content\":null}}");
		play.Commands.Click(Menu + "GangBtn");
		Ready(play, "V_GangCreate(Clone)/CreateGangBtnClickEvent");
		play.Commands.Click(Create + "CreateGangBtnClickEvent");
		Ready(play, "V_GangCreatPop(Clone)/Input");
		play.Commands.Type("UI Root/MainCore/Layer4#2/V_GangCreatPop(Clone)/Input", "青龙会");
		play.Commands.Click("UI Root/MainCore/Layer4#2/V_GangCreatPop(Clone)/GoldBuyBtnClickEvent");
		Assert.True(play.Until(() => play.Shows("该联盟名称已被使用")));
		Assert.Null(play.Line("V_GangIndex(Clone)/GangName"));
	}

	[Fact]
	public void GangInfoShowsTheGangItsMembersAndApplicants()
	{
		using Play play = InGang();
		// Raises only today's contribution in the shipped member data, so the kick tip can be
		// checked against the total.
		play.Reply("26_12", Play.Shipped("26_12").Replace("\"totalContribution\":80,\"todayContribution\":0", "\"totalContribution\":80,\"todayContribution\":5"));
		play.Commands.Click(Index + "BtnMenuClickEvent0");
		Assert.True(play.Until(() => play.Shows("V_GangInfo(Clone)/LeaderName  label=\"盟主：勇者\"")));
		Assert.True(play.Until(() => play.Shows("NoticeInfo  label=\"欢迎加入飞鹰帮\"")));
		Assert.True(play.Until(() => play.Shows("DynamicInfo  label=\"[ffffff]01-21 10:00")));
		play.Commands.Click(Info + "MemberListBtnClickEvent");
		Assert.True(play.Until(() => play.Shows("MemberItem(Clone)#2/HeroName  label=\"张三\"")));
		Assert.True(play.Shows("MemberItem(Clone)#2/LateLogin  label=\"2小时前\""));
		play.Commands.Click(Info + "TransactionBtnClickEvent");
		Assert.True(play.Until(() => play.Shows("AskItem(Clone)/HeroName  label=\"王五\"")));
		// the kick tip names the member's total contribution, which holds today's
		play.Click(Info + "MemberInfoScrollView/MemberItem(Clone)#2/IconClickEvent");
		play.Click("UI Root/MainCore/Layer3#2/V_ViewPlayerInfo(Clone)/GangDeleteClickEvent");
		// The tip must show the total of 80, not 85 and not today's 5, since the total already
		// holds today's.
		Assert.True(play.Until(() => play.Shows("扣除[00ff00]80[f2f1a7]点贡献值")));
	}

	[Fact]
	public void GangFlagShowsTheStagesAndTheirHolders()
	{
		using Play play = InGang();
		play.Commands.Click(Index + "BtnMenuClickEvent1");
		Assert.True(play.Until(() => play.Shows("GangItem(Clone)#2/people_name  label=\"勇者,张三\"")));
		Assert.True(play.Shows("GangItem(Clone)#2/Name  label=\"新手海湾\""));
		Assert.True(play.Shows("V_GangFlag(Clone)/GangName  label=\"【飞鹰帮】 Lv.4\""));
	}

	[Fact]
	public void GangFightShowsTheSiegeAndTheEnemyList()
	{
		using Play play = InGang();
		play.Commands.Click(Index + "BtnMenuClickEvent4");
		Assert.True(play.Until(() => play.Shows("V_GangFight(Clone)/GangName  label=\"当前防守方:青龙会\"")));
		Assert.True(play.Shows("BossHealth  label=\"500/2000\""));
		play.Commands.Click("UI Root/MainCore/Layer5#2/V_GangFight(Clone)/FightListBtn");
		Assert.True(play.Until(() => play.Shows("EnemyListItem(Clone)/PlayerName  label=\"张三\"")));
	}

	[Fact]
	public void DojoShowsTheEnemyAndItsReward()
	{
		using Play play = InGang();
		play.Commands.Click(Index + "BtnMenuClickEvent3");
		Assert.True(play.Until(() => play.Shows("V_lianmeng_jingxiang(Clone)/ongoing_Label2  label=\"黑风寨主\"")));
		Assert.True(play.Shows("Difficulty_Label  label=\"难度：200%\""));
	}

	[Fact]
	public void DojoOfAGangBelowLevelFourIsRefused()
	{
		using Play play = InMain();
		play.Reply("26_5", "{\"Code\":\"26_5\",\"ServerData\":{\"code\":0,\"content\":{\"gangId\":\"g9\"}}}");
		// Gang level 3 in the gang data; the dojo needs level 4.
		play.Reply("26_1", Play.Shipped("26_1").Replace("\"gangLevel\":4", "\"gangLevel\":3"));
		play.Commands.Click(Menu + "GangBtn");
		Assert.True(play.Until(() => play.Shows("GangName  label=\"【飞鹰帮】Lv.3\"")));
		play.Commands.Click(Index + "BtnMenuClickEvent3");
		Assert.True(play.Until(() => play.Shows("联盟等级达到4级才能开启道场")));
		Assert.Null(play.Line("V_lianmeng_jingxiang(Clone)/ongoing_Label2"));
	}

	[Fact]
	public void AGangInvitationFromTheServerIsAnswered()
	{
		using Play play = InMain();
		// The invitation arrives only as a push, with no click that opens it.
		play.Push("{\"Code\":\"26_-1\",\"ServerData\":{\"content\":{\"gangId\":\"g1\"}}}");
		Ready(play, "V_GangInvite(Clone)/ConfirmClickEvent");
		play.Commands.Click(play.Line("V_GangInvite(Clone)/ConfirmClickEvent").Split("  ")[0]);
		Assert.True(play.Until(() => play.Line("V_GangInvite(Clone)/ConfirmClickEvent") == null));
		// Confirming must store the invited gang's id on the role user.
		Assert.True(play.Until(() => HxRoleUser.instance().getgangId() == "g1"));
	}
}
