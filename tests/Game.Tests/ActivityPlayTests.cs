// Maze, prison, money tree, boss battle, camp war and camp choice, devil card game, toy card draw and the
// become-strong guide, each from its menu entry through the real classes to the server stand-in's replies
// (and pushes) and back to the labels; and one mistake each that the code itself refuses.
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test starts a fresh Play through InMain and disposes it with using, so replies changed in
/// one test do not carry into another.
/// </summary>
public class ActivityPlayTests
{
	/// <summary>
	/// Path prefixes of the game menu and the top info bar; buttons on them are clicked by full
	/// path straight after login, without waiting through Click.
	/// </summary>
	const string Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/", Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/";

	static Play InMain(Action<Play> replies = null)
	{
		var play = new Play();
		replies?.Invoke(play);
		play.LogIn();
		return play;
	}

	/// <summary>Clicks the shown object whose path ends with the given path, a frame after it shows (Start wires the clicks).</summary>
	static void Click(Play play, string tail)
	{
		// Until must come back true, so the test fails here rather than clicking a path that never
		// appeared.
		Assert.True(play.Until(() => play.Line(tail) != null));
		play.Commands.Frame();
		// A screen line holds the full path, two spaces, then the label or sprite, so the part
		// before the first double space is what Commands.Click takes.
		play.Commands.Click(play.Line(tail).Split("  ")[0]);
	}

	/// <summary>
	/// The shipped 3_1 reply is read from disk and every "level":1, becomes the given level;
	/// Level(p, 69) gives "level":69,. The trailing comma stops a longer number such as 10 from
	/// matching, and the call only counts when made in InMain's callback, before LogIn.
	/// </summary>
	static void Level(Play play, int level) => play.Reply("3_1", File.ReadAllText(Path.Combine(Play.Root, "stubs/Server/replies/3_1.json")).Replace("\"level\":1,", "\"level\":" + level + ","));

	/// <summary>
	/// The menu button is clicked at once, but the hub button goes through Click because the hub
	/// must show and get one frame before it reacts.
	/// </summary>
	static void Adventure(Play play, string button)
	{
		play.Commands.Click(Menu + "AdventureBtn");
		Click(play, "V_Adventure(Clone)/" + button);
	}

	/// <summary>The daily activity list, then the entry with the given icon.</summary>
	static void Activity(Play play, string icon)
	{
		play.Commands.Click(Top + "ActivityBtn");
		Assert.True(play.Until(() => play.Shows("ItemBgIcon  sprite=" + icon)));
		// For a line like X/ItemBgIcon  sprite=icon_boss, splitting at /ItemBgIcon leaves X, the
		// list entry, whose JoinClickEvent is then clicked; if several entries share the icon, the
		// first one on screen is used.
		string item = play.Screen().First(l => l.Contains("/ItemBgIcon  sprite=" + icon)).Split("/ItemBgIcon")[0];
		Click(play, item + "/JoinClickEvent");
	}

	[Fact]
	public void MazeDiceMovesOnAndSpendsAnActionPoint()
	{
		using Play play = InMain();
		Adventure(play, "MazeBtn");
		Assert.True(play.Until(() => play.Shows("V_Maze(Clone)/ActionNum  label=\"5\"")));
		Assert.True(play.Shows("V_Maze(Clone)/CurrentLevel  label=\"第1关\""));
		Click(play, "V_Maze(Clone)/StartBtn");
		// One roll moves on and takes one point, so the counter goes from 5 to 4.
		Assert.True(play.Until(() => play.Shows("V_Maze(Clone)/ActionNum  label=\"4\"")));
	}

	[Fact]
	public void MazeDiceWithNoActionPointsLeftIsRefused()
	{
		using Play play = InMain(p => p.Reply("63_2", "{\"Code\":\"63_2\",\"ServerData\":{\"code\":-1,\"content\":{}}}"));
		Adventure(play, "MazeBtn");
		Assert.True(play.Until(() => play.Shows("V_Maze(Clone)/ActionNum  label=\"5\"")));
		Click(play, "V_Maze(Clone)/StartBtn");
		Assert.True(play.Until(() => play.Shows("行动次数不足")));
	}

	[Fact]
	public void PrisonShowsTheFloorsAndAResetStartsAgainFromTheFirst()
	{
		using Play play = InMain(p => Level(p, 69));
		Adventure(play, "DeepJailBtn");
		// Level 69 is needed for the prison; the shipped 45_1 reply puts the player on floor 2 of
		// 160.
		Assert.True(play.Until(() => play.Shows("CurrentLayer  label=\"当前位置：第2层（[00ff00]共160层）\"")));
		Assert.True(play.Shows("V_Prison(Clone)/IconNames1  label=\"[ff6400]狱卒长\""));
		Click(play, "V_Prison(Clone)/ResetProgressBtn");
		// The reset first asks for confirmation, showing the free resets left for the day.
		Assert.True(play.Until(() => play.Shows("今日免费重置次数：[00ff00]1")));
		Click(play, "V_GoldTips(Clone)/ConfirmBtn");
		// After confirming, the floor goes back from 2 to 1 and a success notice shows.
		Assert.True(play.Until(() => play.Shows("CurrentLayer  label=\"当前位置：第1层（[00ff00]共160层）\"")));
		Assert.True(play.Shows("重置成功"));
	}

	[Fact]
	public void PrisonResetWithNoResetsLeftIsRefused()
	{
		using Play play = InMain(p =>
		{
			Level(p, 69);
			// Raising refreshTime in the shipped 45_1 reply from 0 to 3 leaves no resets for the
			// day.
			p.Reply("45_1", File.ReadAllText(Path.Combine(Play.Root, "stubs/Server/replies/45_1.json")).Replace("\"refreshTime\":0", "\"refreshTime\":3"));
		});
		Adventure(play, "DeepJailBtn");
		Assert.True(play.Until(() => play.Shows("CurrentLayer  label=\"当前位置：第2层（[00ff00]共160层）\"")));
		Click(play, "V_Prison(Clone)/ResetProgressBtn");
		Assert.True(play.Until(() => play.Shows("今日重置次数已用完")));
		// With no resets left the refusal shows instead of the gold tips dialog, so its confirm
		// button never appears.
		Assert.Null(play.Line("V_GoldTips(Clone)/ConfirmBtn"));
	}

	[Fact]
	public void MoneyTreeShakeGivesCopperAndUsesAShake()
	{
		using Play play = InMain();
		Adventure(play, "TreasureBtn");
		// Shakes start at 10 of 10 and the next one costs 0 diamonds for 1000 copper.
		Assert.True(play.Until(() => play.Shows("V_Treasure(Clone)/RestCount  label=\"10/10\"")));
		Assert.True(play.Shows("V_Treasure(Clone)/Des  label=\"下次摇钱消耗0钻石，可获得1000铜钱\""));
		Click(play, "V_Treasure(Clone)/TryBtn");
		Click(play, "V_GoldTips(Clone)/ConfirmBtn");
		Assert.True(play.Until(() => play.Shows("V_Treasure(Clone)/RestCount  label=\"9/10\"")));
		Assert.True(play.Shows("摇钱成功，获得1000铜钱"));
		// The copper lands in the top bar: 5000 at login plus 1000 gives 6000.
		Assert.Equal("6000", play.TopBar("MoneyText"));
	}

	[Fact]
	public void MoneyTreeShakeWithNoneLeftIsRefused()
	{
		using Play play = InMain(p => p.Reply("41_2", "{\"Code\":\"41_2\",\"ServerData\":{\"code\":-1,\"content\":{}}}"));
		Adventure(play, "TreasureBtn");
		Assert.True(play.Until(() => play.Shows("V_Treasure(Clone)/RestCount  label=\"10/10\"")));
		Click(play, "V_Treasure(Clone)/TryBtn");
		Click(play, "V_GoldTips(Clone)/ConfirmBtn");
		Assert.True(play.Until(() => play.Shows("今日摇钱次数已用完")));
	}

	[Fact]
	public void BossBattleOpensWhenTheServerStartsItAndClosesWhenItEnds()
	{
		using Play play = InMain();
		// The 38_-1 message is pushed rather than given as a reply, so it arrives unasked and
		// starts the boss fight before the activity list is opened.
		play.Push("{\"Code\":\"38_-1\",\"ServerData\":{\"code\":0,\"content\":{\"sampleId\":\"shiwengong:2\",\"hasBossFight\":true,\"vo\":[]}}}");
		Activity(play, "icon_boss");
		Assert.True(play.Until(() => play.Shows("V_BossBattle(Clone)/BossHp  label=\"80000/100000\"")));
		Assert.True(play.Shows("V_BossBattle(Clone)/BossName  label=\"石文公\""));
		Assert.True(play.Shows("RankingItemObj(Clone)/Name  label=\"[ff6400]赵云\""));
		play.Push("{\"Code\":\"38_-2\",\"ServerData\":{\"code\":0}}");
		// The 38_-2 push ends the fight, and the test waits until the health label has left the
		// screen, which means the boss screen closed.
		Assert.True(play.Until(() => play.Line("V_BossBattle(Clone)/BossHp") == null));
	}

	[Fact]
	public void BossChallengeInCooldownIsRefused()
	{
		using Play play = InMain(p => p.Reply("38_2", "{\"Code\":\"38_2\",\"ServerData\":{\"code\":-2}}"));
		play.Push("{\"Code\":\"38_-1\",\"ServerData\":{\"code\":0,\"content\":{\"sampleId\":\"shiwengong:2\",\"hasBossFight\":true,\"vo\":[]}}}");
		Activity(play, "icon_boss");
		Assert.True(play.Until(() => play.Shows("V_BossBattle(Clone)/BossHp  label=\"80000/100000\"")));
		Click(play, "V_BossBattle(Clone)/FightingClickEvent");
		Assert.True(play.Until(() => play.Shows("挑战冷却中")));
	}

	[Fact]
	public void CampChoiceAfterItsQuestThenCampWarShowsBothCamps()
	{
		using Play play = InMain(p =>
		{
			Level(p, 20);
			// The 9_1 reply makes trunk task 1500 complete and lists task 250 as finished; with
			// level 20 and the 9_3 reply succeeding, handing in the task leads on to the camp
			// choice.
			p.Reply("9_1", "{\"Code\":\"9_1\",\"ServerData\":{\"code\":0,\"currents\":[{\"id\":1,\"taskId\":\"tasktrunk:1500\",\"state\":\"COMPLETE\",\"content\":{},\"keys\":[]}],\"finisheds\":{\"tasktrunk:250\":1},\"count\":0}}");
			p.Reply("9_3", "{\"Code\":\"9_3\",\"ServerData\":{\"code\":0,\"content\":{\"count\":0,\"taskType\":\"TRUNK\",\"taskId\":1,\"news\":[],\"shows\":[],\"rewardsResult\":{\"content\":[]}}}}");
		});
		play.Commands.Click(Top + "MissionContentBtn");
		Click(play, "V_Mission(Clone)/Listview/MissionItem(Clone)/Button");
		Click(play, "V_SelectCamp(Clone)/Camp1ClickEvent");
		Click(play, "V_SelectCamp(Clone)/ConfirmClickEvent");
		Assert.True(play.Until(() => play.Shows("恭喜加入英雄阵营！")));
		// The confirm button's path going away shows that the camp choice closed once the camp was
		// joined.
		Assert.Null(play.Line("V_SelectCamp(Clone)/ConfirmClickEvent"));
		// Joining leaves 6000 copper in the top bar, 1000 more than the 5000 at login.
		Assert.Equal("6000", play.TopBar("MoneyText"));

		Activity(play, "icon_camp");
		// The camp war screen shows both camps' points, 120 and 90, and the first ranking line.
		Assert.True(play.Until(() => play.Shows("V_CampWar(Clone)/NavyPoints  label=\"120\"")));
		Assert.True(play.Shows("V_CampWar(Clone)/PiratePoints  label=\"90\""));
		Assert.True(play.Shows("V_CampWar(Clone)/Ranking0  label=\"[00ffff]勇者[ffffff]3连胜\""));
	}

	[Fact]
	public void CampWarWithoutACampIsRefused()
	{
		using Play play = InMain(p => p.Reply("14_2", "{\"Code\":\"14_2\",\"ServerData\":{\"code\":-1}}"));
		Activity(play, "icon_camp");
		Assert.True(play.Until(() => play.Shows("请先加入阵营")));
		Assert.Null(play.Line("V_CampWar(Clone)/HideClickEvent"));
	}

	[Fact]
	public void DevilGameGuessTurnsACardAndListsTheRewards()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "ActivityBtn");
		// The devil game is reached through the sixth button of the activity screen, not through
		// an icon in the list, so Activity is not used here.
		Click(play, "V_ActivityCommon(Clone)/Btns6");
		Assert.True(play.Until(() => play.Shows("V_DevilGame(Clone)/cards0  sprite=card_0004_5")));
		// The reward list rows are built a little after the first card, so the test waits for them
		// before guessing.
		Assert.True(play.Until(() => play.Shows("list(Clone)#11/BG  sprite=")));
		Click(play, "V_DevilGame(Clone)/BigBtn");
		Assert.True(play.Until(() => play.Shows("V_DevilGame(Clone)/cards1  sprite=card_0009_9")));
		// One right guess turns the second card and raises the win streak to 1.
		Assert.True(play.Shows("winNum  label=\"当前连胜：1次\""));
		Assert.True(play.Until(() => play.Shows("[ffffff]金币 X 200") && play.Shows("[00ff00]回春丹 X 1") && play.Shows("一级攻击宝石 X 1")));
	}

	[Fact]
	public void DevilGameGuessWithoutCoinsIsRefused()
	{
		using Play play = InMain(p => p.Reply("90_1", "{\"Code\":\"90_1\",\"ServerData\":{\"code\":-2}}"));
		play.Commands.Click(Top + "ActivityBtn");
		Click(play, "V_ActivityCommon(Clone)/Btns6");
		Assert.True(play.Until(() => play.Shows("V_DevilGame(Clone)/cards0  sprite=card_0004_5")));
		Click(play, "V_DevilGame(Clone)/BigBtn");
		Assert.True(play.Until(() => play.Shows("金币不足")));
		Assert.True(play.Shows("winNum  label=\"当前连胜：0次\""));
	}

	[Fact]
	public void ToyDrawShowsTheCardDrawnAndCountsTowardsARedHero()
	{
		using Play play = InMain();
		play.Commands.Click(Menu + "ShopBtn");
		Assert.True(play.Until(() => play.Shows("V_Toy(Clone)/CostText0  label=\"20/次\"")));
		// Before drawing, 7 more draws are needed for a sure red hero.
		Assert.True(play.Shows("MoreTip1  label=\"[dccbad]再抽[00ff00]7[dccbad]次必出红将\""));
		Click(play, "V_Toy(Clone)/IconBtn1");
		Assert.True(play.Until(() => play.Shows("RewardOne(Clone)/HeroName0  label=\"[00ff00]勇者\"")));
		// One draw lowers that count from 7 to 6.
		Assert.True(play.Shows("MoreTip1  label=\"[dccbad]再抽[00ff00]6[dccbad]次必出红将\""));
		// The draw costs 20, so the top bar's gold drops from 100 to 80.
		Assert.Equal("80", play.TopBar("GoldText"));
		Click(play, "V_Toy(Clone)/BagBtn");
		// The bag then shows 3 of the hero just drawn.
		Assert.True(play.Until(() => play.Shows("HeroItem(Clone)/HeroNum  label=\"3\"")));
	}

	[Fact]
	public void ToyDrawWithNoDrawsLeftIsRefused()
	{
		using Play play = InMain(p => p.Reply("96_2", "{\"Code\":\"96_2\",\"ServerData\":{\"code\":-2}}"));
		play.Commands.Click(Menu + "ShopBtn");
		Assert.True(play.Until(() => play.Shows("V_Toy(Clone)/CostText0  label=\"20/次\"")));
		Click(play, "V_Toy(Clone)/IconBtn0");
		Assert.True(play.Until(() => play.Shows("今日抽卡次数已用完")));
		Assert.Null(play.Line("RewardOne(Clone)/HeroName0"));
	}

	[Fact]
	public void BecomeStrongListsTheFeaturesAndExplainsTheOneChosen()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "BecomeStrongBtn");
		Click(play, "V_CheatsTabs(Clone)/NewFeaturesBtn");
		// The new features tab lists the maze as its third item, and the tab's text mentions
		// setting gems into equipment.
		Assert.True(play.Until(() => play.Shows("V_CheatsItem(Clone)#3/Name  label=\"迷宫探险\"")));
		Assert.True(play.Shows("在装备上镶嵌宝石，直接提升装备属性。"));
		// Clicking that item's background shows the maze's own description.
		Click(play, "V_CheatsItem(Clone)#3/BgBtn");
		Assert.True(play.Until(() => play.Shows("每日掷骰探索迷宫，击败首领赢取宝箱。")));
	}

	[Fact]
	public void BecomeStrongLinkWithNoTipChosenGoesNowhere()
	{
		using Play play = InMain();
		play.Commands.Click(Top + "BecomeStrongBtn");
		Click(play, "V_Cheats(Clone)/DesBtn");
		// A one-second wait gives the link click time to act before the empty description is
		// checked.
		play.Commands.Wait(1);
		Assert.True(play.Shows("V_Cheats(Clone)/Des  label=\"\""));
		Click(play, "V_Cheats(Clone)/ItemsBtn0");
		// Choosing the first item fills the link text at once, so no wait is needed before
		// checking it.
		Assert.True(play.Shows("V_Cheats(Clone)/DesBtnText  label=\"\n[00ff00][u]前往【阵容】>>\n\""));
	}
}
