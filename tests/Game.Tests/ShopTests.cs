// Shop, discount shop, group buy, recharge (order and the SDK's unpaid answer), VIP, recharge gift, daily
// activities and the quiz, open-server activities, limited-time activities, online reward and the two
// turntables: each from its menu entry through the real classes to the server stand-in's replies and back
// to the labels, and one mistake each that the code itself checks.
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test builds its own Play, logs in, drives the screens by clicking paths and reading screen
/// lines, and disposes it through a using declaration. The stub replies a test sets therefore stay
/// within that test.
/// </summary>
public class ShopTests
{
	/// <summary>
	/// Path prefix of the main scene's top bar, which holds most of the entry buttons clicked
	/// below.
	/// </summary>
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/";

	/// <summary>
	/// Runs the reply hook before LogIn, so any request sent during login already gets the replaced
	/// answer. Replies needed only by later clicks can also be set after this returns, as some
	/// tests do.
	/// </summary>
	static Play InMain(Action<Play> replies = null)
	{
		var play = new Play();
		replies?.Invoke(play);
		play.LogIn();
		return play;
	}

	/// <summary>Clicks the shown object whose path ends with the given path.</summary>
	static void Click(Play play, string tail)
	{
		// Waits for the button to exist rather than clicking at once, since screens open
		// asynchronously. The tail is used as the assert message, so a failure names the missing
		// path.
		Assert.True(play.Until(() => play.Line(tail) != null), tail);
		// A short pause after the button appears gives its screen time to wire the click handler
		// before the click lands.
		play.Commands.Wait(0.1f);
		// Screen lines read "full/path  attribute=value", so the part before the double space is
		// the full path the command needs.
		play.Commands.Click(play.Line(tail).Split("  ")[0]);
	}

	/// <summary>
	/// Polls until the text appears. Tests call play.Shows directly only for labels on a screen an
	/// earlier wait has already shown.
	/// </summary>
	static bool Shows(Play play, string text) => play.Until(() => play.Shows(text));

	/// <summary>
	/// ServerData is spliced in as raw JSON, not quoted. For example, Code("1_1", "{\"code\":-3}")
	/// gives {"Code":"1_1","ServerData":{"code":-3}}.
	/// </summary>
	static string Code(string code, string serverData) => "{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}";

	/// <summary>
	/// Loads the shipped 3_1 reply and rewrites the player's level to 70. The trailing comma in the
	/// pattern keeps it from matching values such as "level":10. It is passed as InMain's hook, so
	/// login already sees level 70.
	/// </summary>
	static void Level70(Play play) => play.Reply("3_1", File.ReadAllText(Path.Combine(Play.Root, "stubs/Server/replies/3_1.json")).Replace("\"level\":1,", "\"level\":70,"));

	/// <summary>The shop tab of the bottom menu's shop bar.</summary>
	static void Shop(Play play)
	{
		play.Commands.Click("UI Root/MainCore/Layer7/V_GameMenu(Clone)/ShopBtn");
		Click(play, "V_GiftCommon(Clone)/Btns1");
	}

	/// <summary>A tab of the activity bar (3 daily, 4 diamonds table, 7 open-server, 8 group buy).</summary>
	static void ActivityTab(Play play, int tab)
	{
		play.Commands.Click(Top + "ActivityBtn");
		Click(play, "V_ActivityCommon(Clone)/Btns" + tab);
	}

	/// <summary>The row of a list whose label ends with the given text, as a path to its parent.</summary>
	static string Row(Play play, string label)
	{
		// Waits for a line ending with the label, then drops the last path segment. For example,
		// "A/Row/GoodsName  label=…" becomes "A/Row", and callers append a sibling button such as
		// "/BuySpecialBtn".
		Assert.True(play.Until(() => play.Screen().Any(l => l.EndsWith(label))), label);
		string line = play.Screen().First(l => l.EndsWith(label)).Split("  ")[0];
		return line.Substring(0, line.LastIndexOf('/'));
	}

	[Fact]
	public void ShopShowsTheServersGoodsAndBuysOne()
	{
		using Play play = InMain();
		Shop(play);
		// Slot names are indexes under ShopContent, so these checks pin where the server's goods
		// land as well as their labels.
		Assert.True(Shows(play, "ShopContent/4/ItemName  label=\"一品攻击丹\""));
		Assert.True(play.Shows("ShopContent/4/DrugLevel  label=\"一级\""));
		Assert.True(play.Shows("ShopContent/5/ItemPrice  label=\"20\""));
		Click(play, "ShopContent/4/BuyBtn");
		Assert.True(Shows(play, "V_Shop(Clone)/ItemDes  label=\"使用后增加攻击\""));
		Click(play, "V_Shop(Clone)/AddBuyNum");
		Assert.True(Shows(play, "V_Shop(Clone)/ItemPrice  label=\"16\""));
		Click(play, "V_Shop(Clone)/BuyBtn");
		Assert.True(Shows(play, "购买成功"));
		// Gold starts at 100 (the recharge test checks it stays 100), and the raised quantity
		// shows a price of 16, so 100 − 16 = 84.
		Assert.Equal("84", play.TopBar("GoldText"));
	}

	[Fact]
	public void ShopTabWithFewerThanSixGoodsShowsJustThose()
	{
		using Play play = InMain();
		Shop(play);
		Assert.True(Shows(play, "ShopContent/5/ItemName  label=\"铜钱袋\""));
		Click(play, "V_Shop(Clone)/Btns1");
		Assert.True(Shows(play, "ShopContent/1/ItemName  label=\"一品攻击丹\""));
		Assert.True(play.Shows("ShopContent/0/ItemName  label=\"回春丹\""));
		// A tab with fewer goods must hide the spare slots rather than show them with empty names.
		Assert.DoesNotContain(play.Screen(), l => l.Contains("ShopContent/") && l.Contains("ItemName  label=\"\""));
	}

	[Fact]
	public void ShopBuyWithTooLittleGoldGivesTheNoticeAndOffersRecharge()
	{
		using Play play = InMain(p => p.Reply("1_1", Code("1_1", "{\"code\":-3,\"content\":{}}")));
		Shop(play);
		Click(play, "ShopContent/1/BuyBtn");
		Click(play, "V_Shop(Clone)/BuyBtn");
		Assert.True(Shows(play, "钻石不足，请先充值"));
		Assert.True(Shows(play, "RechargeItem(Clone)#2/Name  label=\"300钻石\""));
	}

	[Fact]
	public void DiscountShopShowsTheOffersAndBuysOne()
	{
		using Play play = InMain(Level70);
		play.Commands.Click(Top + "ZheKouBtn");
		Assert.True(Shows(play, "NewPrice  label=\"现价：5钻石\""));
		Click(play, Row(play, "GoodsName  label=\"回春丹\"") + "/BuySpecialBtn");
		Assert.True(Shows(play, "BuyInfoIntro  label=\"恢复体力的丹药\""));
		Click(play, "V_DiscountStores(Clone)/BuyComfirmBtn");
		Assert.True(Shows(play, "购买成功"));
		// The offer costs 5 diamonds, so gold goes from 100 to 95.
		Assert.Equal("95", play.TopBar("GoldText"));
	}

	[Fact]
	public void DiscountShopWithNoOffersLeftDropsTheLoadingCover()
	{
		using Play play = InMain(Level70);
		// Set after login because only the shop's own request asks 1_3. The empty content list is
		// the case where no offers remain.
		play.Reply("1_3", Code("1_3", "{\"code\":0,\"content\":[]}"));
		play.Commands.Click(Top + "ZheKouBtn");
		// Waits long enough for the loading cover to have been removed. The check is that an empty
		// list does not leave it hanging.
		play.Commands.Wait(3);
		Assert.Null(play.Line("CommonLoading/normalLoading"));
	}

	[Fact]
	public void DiscountShopBelowLevel70IsRefused()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ZheKouBtn");
		Assert.True(Shows(play, "等级到达70级以后开启折扣商店!"));
		// The refusal must not open the shop; its charge button would exist only if the screen had
		// opened.
		Assert.Null(play.Line("V_DiscountStores(Clone)/GoChargeBtn"));
	}

	[Fact]
	public void GroupBuyShowsTheHeroesAndActivatesOne()
	{
		using Play play = InMain();
		ActivityTab(play, 8);
		Assert.True(Shows(play, "HeroItem(Clone)/Name  label=\"关羽\""));
		Assert.True(Shows(play, "V_Grouppurchase(Clone)/Accgold  label=\"150\""));
		Click(play, "HeroItem(Clone)/activeStatusbtn");
		Assert.True(Shows(play, "激活成功"));
		Assert.True(Shows(play, "HeroItem(Clone)/buyStatus  label=\"已激活\""));
	}

	[Fact]
	public void GroupBuyWithTooLittleGoldIsRefused()
	{
		using Play play = InMain();
		ActivityTab(play, 8);
		Click(play, "HeroItem(Clone)#2/buyStatusbtn");
		Click(play, "V_Buy_WindowShow(Clone)/certainbtn");
		// Buying the second hero goes through the confirm window, and the stub's purse is too
		// small for it.
		Assert.True(Shows(play, "钻石不足，无法购买"));
	}

	[Fact]
	public void RechargeListAsksAnOrderAndTheUnpaidSdkAnswerShows()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "RechargeBtn");
		Assert.True(Shows(play, "RechargeItem(Clone)#2/Price  label=\"RMB:30元\""));
		Assert.True(play.Shows("RechargeItem(Clone)#3/FirstLabel  label=\"首充送980钻石\""));
		Click(play, "RechargeItem(Clone)#2/RechargeBtn");
		Assert.True(Shows(play, "支付失败：unpaid"));
		Assert.Equal("100", play.TopBar("GoldText"));
	}

	[Fact]
	public void RechargeOrderRefusedByTheServerShowsItsErrorAndNoPayment()
	{
		using Play play = InMain(p => p.Reply("1002_100", Code("1002_100", "{\"code\":-1002,\"content\":{}}")));
		play.Commands.Click(Top + "RechargeBtn");
		Click(play, "RechargeItem(Clone)/RechargeBtn");
		Assert.True(Shows(play, "参数不正确"));
		// Asserting that the payment notice does not appear needs a bounded wait; the second
		// argument sets it.
		Assert.False(play.Until(() => play.Shows("支付失败"), 2));
	}

	[Fact]
	public void VipShowsTheLevelAndARechargePushRaisesIt()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "RechargeBtn");
		Click(play, "V_GiftCommon(Clone)/Btns3");
		Assert.True(Shows(play, "V_Vip(Clone)/Progress  label=\"0/10\""));
		// Pushes the VIP update as the recharge channel delivers it: a "recal_form_server|" prefix
		// followed by the percent-escaped envelope. Its purse lifts gold to 160 along with VIP
		// level 1.
		play.Server.Push("recal_form_server|" + Uri.EscapeDataString(Code("15_-1", "{\"code\":0,\"vipLevel\":1,\"max\":60,\"recharged\":true,\"purse\":{\"gold\":\"160\",\"gift\":0,\"inter\":0,\"copper\":5000,\"geste\":0}}")));
		Assert.True(Shows(play, "V_Vip(Clone)/VipLevel  label=\"VIP1\""));
		Assert.True(Shows(play, "充值成功，VIP信息已更新"));
		// The message prints both top-bar values, so a failure shows whether the VIP field or the
		// gold field lagged.
		Assert.True(play.Until(() => play.TopBar("VipText") == "VIP1", 5), play.TopBar("VipText") + " " + play.TopBar("GoldText"));
	}

	[Fact]
	public void RechargeGiftClaimsTheFirstRechargeGift()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ChargeBtn");
		Assert.True(Shows(play, "V_RechargeGift(Clone)/BtnsLabel0  label=\"领取\""));
		Click(play, "V_RechargeGift(Clone)/FirstGiftBtns1");
		Assert.True(Shows(play, "V_ItemDes(Clone)/Des  label=\"[00ff00]回春丹"));
		// Set only now so the gift screen's opening requests are unaffected. The claim's reward
		// adds 60 gold, bringing current to 160, which the top bar must then show.
		play.Reply("19_2", Code("19_2", "{\"code\":0,\"content\":{\"id\":\"huodong:1\",\"rewardsResult\":{\"content\":[{\"type\":\"CURRENCY\",\"content\":{\"type\":\"GOLD\",\"alter\":60,\"current\":160}}]},\"newList\":[]}}"));
		Click(play, "V_RechargeGift(Clone)/Btns0");
		Assert.True(Shows(play, "60钻石"));
		Assert.True(Shows(play, "领取成功"));
		Assert.Equal("160", play.TopBar("GoldText"));
	}

	[Fact]
	public void RechargeGiftNotYetEarnedOpensTheRechargeInstead()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ChargeBtn");
		Click(play, "V_RechargeGift(Clone)/Btns1");
		// A gift that is not yet earned sends the player to the recharge list instead of claiming.
		Assert.True(Shows(play, "RechargeItem(Clone)/Name  label=\"60钻石\""));
	}

	[Fact]
	public void DailyActivitiesListTheActivitiesAndStaminaIsClaimed()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ActivityBtn");
		// Finds the stamina row by its reward label, because its index in the list is not fixed.
		string stamina = Row(play, "RewardIntro  label=\"体力\"");
		Assert.True(play.Shows(stamina + "/BtnText  label=\"领取\""));
		Assert.True(play.Shows("ActivityTimeDes  label=\"每天   21:00 - 21:15\""));
		Click(play, stamina + "/JoinClickEvent");
		Assert.True(Shows(play, "领取体力成功"));
		// After the claim, the row's state label switches to ended.
		Assert.True(Shows(play, "NotInTime  label=\"已结束\""));
	}

	[Fact]
	public void DailyStaminaClaimedTwiceIsRefused()
	{
		using Play play = InMain(p => p.Reply("42_2", Code("42_2", "{\"code\":-2,\"content\":{}}")));
		play.Commands.Click(Top + "ActivityBtn");
		Click(play, Row(play, "RewardIntro  label=\"体力\"") + "/JoinClickEvent");
		Assert.True(Shows(play, "今天已经领取过了"));
	}

	[Fact]
	public void QuizAsksTheQuestionAndRewardsTheAnswer()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ActivityBtn");
		Click(play, Row(play, "ActivityTimeDes  label=\"每天   21:00 - 21:15\"") + "/JoinClickEvent");
		Assert.True(Shows(play, "V_IQChallenge(Clone)/Contents  label=\"[ffff00]问题：[ffffff]一年有几个季节？\""));
		// Finds the Answers label reading 四个 and uses the last character of its path as the button
		// index. For example, "…/Answers2" selects AnswerBtns2. This only works for single-digit
		// indexes.
		Click(play, "V_IQChallenge(Clone)/AnswerBtns" + play.Screen().First(l => l.Contains("Answers") && l.EndsWith("\"四个\"")).Split("  ")[0][^1]);
		Assert.True(Shows(play, "恭喜你，回答正确！"));
		Assert.True(Shows(play, "500铜钱"));
	}

	[Fact]
	public void QuizAlreadyAnsweredTodayIsRefused()
	{
		using Play play = InMain(p => p.Reply("49_1", Code("49_1", "{\"code\":0,\"content\":{\"start\":true,\"answered\":true,\"currentQuestion\":\"q:1\",\"endTime\":0,\"rewardsResult\":\"\"}}")));
		play.Commands.Click(Top + "ActivityBtn");
		Click(play, Row(play, "ActivityTimeDes  label=\"每天   21:00 - 21:15\"") + "/JoinClickEvent");
		Assert.True(Shows(play, "今天已经答过题了"));
		Assert.Null(play.Line("V_IQChallenge(Clone)/Contents"));
	}

	[Fact]
	public void OpenServerActivitiesShowTheDayPagesAndAGiftIsClaimed()
	{
		using Play play = InMain();
		ActivityTab(play, 7);
		Assert.True(Shows(play, "V_OpenActivityDayOne(Clone)/TitleName0  label=\"英雄聚义\""));
		Assert.True(play.Shows("ContentNode1/V_OAListItem(Clone)/Des  label=\"1级\""));
		// The row is matched by its reward text because several list items share the same
		// V_OAListItem name.
		string gift = Row(play, "ContentNode0/V_OAListItem(Clone)/Des  label=\"铜钱x10000\"");
		Click(play, gift + "/RecieveBtn");
		Assert.True(Shows(play, "领取成功"));
		Assert.True(Shows(play, "RecieveText  label=\"已领取\""));
		Click(play, "V_OpenActivityTabs(Clone)/Day21Btn");
		Assert.True(Shows(play, "V_OpenActivityDay21(Clone)/TitleName0  label=\"宝石成长\""));
		Click(play, "V_OpenActivityTabs(Clone)/DayTwoBtn");
		Assert.True(Shows(play, "V_OpenActivityDayTwo(Clone)/ProgressText  label=\"21/30\""));
		// the special page: opening section 1 closes section 0, so its title opens it again
		Click(play, "V_OpenActivityTabs(Clone)/DaySpecialBtn");
		Click(play, "V_OpenActivityDaySpecial(Clone)/TitleBtn1");
		Click(play, "V_OpenActivityDaySpecial(Clone)/TitleBtn0");
		// Advances one frame so the toggles take effect. Unity's GameObject.Find returns only
		// active objects, so NotNull proves section 0 is open again.
		play.Commands.Frame();
		Assert.NotNull(UnityEngine.GameObject.Find("V_OpenActivityDaySpecial(Clone)/ContentObj0"));
	}

	[Fact]
	public void OpenServerGiftNotYetEarnedIsRefusedByTheServer()
	{
		using Play play = InMain(p => p.Reply("19_2", Code("19_2", "{\"code\":-2,\"content\":{}}")));
		ActivityTab(play, 7);
		Click(play, Row(play, "ContentNode0/V_OAListItem(Clone)/Des  label=\"铜钱x10000\"") + "/RecieveBtn");
		Assert.True(Shows(play, "条件未达成，无法领取"));
	}

	[Fact]
	public void LimitedActivityRewardIsClaimedAndLeavesTheList()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "XianShiBtn");
		Assert.True(Shows(play, "LimitActivityItem(Clone)#2/ActivityTitle  label=\"限时充值\""));
		Click(play, "LimitActivityItem(Clone)/GetRewardEvent");
		Assert.True(Shows(play, "20000铜钱"));
		Assert.True(Shows(play, "LimitActivityItem(Clone)/ActivityTitle  label=\"限时充值\""));
		// The claimed activity leaves the list, so only one item remains and the second name is
		// gone.
		Assert.Null(play.Line("LimitActivityItem(Clone)#2/ActivityTitle"));
	}

	[Fact]
	public void LimitedActivityNotCompletedIsRefusedByTheServer()
	{
		using Play play = InMain(p => p.Reply("20_2", Code("20_2", "{\"code\":-2,\"content\":{}}")));
		play.Commands.Click(Top + "XianShiBtn");
		Click(play, "LimitActivityItem(Clone)/GetRewardEvent");
		Assert.True(Shows(play, "条件未达成，无法领取"));
		// A refused claim must keep both activities listed.
		Assert.True(play.Shows("LimitActivityItem(Clone)#2/ActivityTitle  label=\"限时充值\""));
	}

	[Fact]
	public void OnlineRewardListsTheGiftsAndClaimsOne()
	{
		using Play play = InMain(p => p.Reply("19_2", Code("19_2", "{\"code\":0,\"content\":{\"id\":\"kf:16\",\"rewardsResult\":{\"content\":[{\"type\":\"CURRENCY\",\"content\":{\"type\":\"COPPER\",\"alter\":1000,\"current\":6000}}]},\"newList\":[]}}")));
		play.Commands.Click(Top + "OnlineRewardBtn");
		string gift = Row(play, "GiftTitle  label=\"登陆奖励:5分钟\"");
		Assert.True(play.Shows("GiftTitle  label=\"首次登陆奖励:30分钟\""));
		// The ten-minute gift is not yet earned, so its row has no receive button.
		Assert.Null(play.Line(Row(play, "GiftTitle  label=\"登陆奖励:10分钟\"") + "/RecieveBtn"));
		Click(play, gift + "/RecieveBtn");
		Assert.True(Shows(play, "1000铜钱"));
		Assert.Equal("6000", play.TopBar("MoneyText"));
	}

	[Fact]
	public void LuckyTurntableSpinsToTheServersPrizeAndRefusesASecondSpinMeanwhile()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "TurnTableBtn");
		Assert.True(Shows(play, "V_LuckyTurnTable(Clone)/IconsLabel27  label=\"X7\""));
		Click(play, "V_LuckyTurnTable(Clone)/StartBtn");
		Assert.True(Shows(play, "钻石积分：10"));
		// A second click while the wheel still turns must be refused with the wait notice. The
		// spin must still end on the server's prize.
		Click(play, "V_LuckyTurnTable(Clone)/StartBtn");
		Assert.True(Shows(play, "正在转动请稍等"));
		Assert.True(Shows(play, "V_LuckyTurnTable(Clone)/OneRewardName  label=\"[00ff00]铁剑  x1\""));
	}

	[Fact]
	public void DiamondsTurntableLandsOnTheServersSlotAndPaysOut()
	{
		using Play play = InMain();
		ActivityTab(play, 4);
		Assert.True(Shows(play, "V_LoginTurntable(Clone)/ItemsText5  label=\"200\""));
		Click(play, "V_LoginTurntable(Clone)/TurnBtn");
		Assert.True(Shows(play, "V_LoginTurntable(Clone)/RewardTipsText  label=\"20\""));
		Click(play, "V_LoginTurntable(Clone)/RewardTipsBg");
		// The slot pays 20 diamonds on top of the starting 100.
		Assert.True(play.Until(() => play.TopBar("GoldText") == "120"));
	}
}
