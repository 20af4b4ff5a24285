// Heroes (properties, up star, up quality, equipment, change hero), equipment strengthen, recruiting,
// the lineup and the battle prepare screen, and a fight played round by round to its result: each from
// the start through the real classes to the server stand-in's replies and back to the labels; and the
// mistakes the code itself refuses with its notice.
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts its own Play, logs in and drives the screens mostly through Play.Open. Open
/// clicks only once the button is on screen and no request is waiting, then waits for an expected
/// screen line, so the asserts after it read settled labels.
/// </summary>
public class HeroTests
{
	/// <summary>
	/// Play.Line matches a path by its ending and Play.Label by substring, so these prefixes can
	/// also be replaced by a shorter tail such as "V_EquipInfoContainer(Clone)/EquipName".
	/// </summary>
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Panel = "UI Root/MainCore/Layer5#2/V_PeoplePropertyContainer(Clone)/", Icons = "UI Root/MainCore/Layer4#2/V_PeoplePropertyIconContainer(Clone)/";
	const string Info = "UI Root/MainCore/Layer4#2/V_PeopleInfoContainer(Clone)/", Star = "UI Root/MainCore/Layer4#2/V_UpStarContainer(Clone)/";
	const string Heroes = "UI Root/MainCore/Layer5#2/V_GatherHero(Clone)/HeroGroupMenu0/", Prepare = "UI Root/MainCore/Layer4#2/V_BattlePrepare(Clone)/";
	const string Fight = "UI Root/MainCore/Layer5#2/", Lineup = "UI Root/MainCore/Layer3#2/V_Lineup(Clone)/";

	/// <summary>
	/// The changed reply is written before LogIn runs any frame, so the game's first request for
	/// that code already gets it. With no code, the shipped replies stand.
	/// </summary>
	static Play InGame(string replyCode = null, string reply = null)
	{
		var play = new Play();
		if (replyCode != null) play.Reply(replyCode, reply);
		play.LogIn();
		return play;
	}

	/// <summary>The recruit screen from the top bar, then the detail of its n-th hero (1 关羽, 2 张飞, 3 赵云).</summary>
	static void RecruitHero(Play play, int n)
	{
		// Waiting for the third item's name makes sure the list holds all three heroes before one
		// is clicked.
		play.Open(Top + "CardBtn", "HeroItemView(Clone)#3/HeroName  label=\"[00c8ff]赵云\"");
		// The first item carries no suffix and later ones carry "#n". For n = 1 this gives
		// "HeroItemView(Clone)/IconClickEvent", and for n = 3 it gives
		// "HeroItemView(Clone)#3/IconClickEvent".
		play.Open(Heroes + "HeroItemView(Clone)" + (n > 1 ? "#" + n : "") + "/IconClickEvent", Info + "HeroNameLabel");
	}

	[Fact]
	public void HeroScreenShowsTheHeroAndItsDollAndUpStarsIt()
	{
		using var play = InGame();
		// Waiting for the attack value 173 means the hero's data is in before the name and HP are
		// read.
		play.Open(Menu + "PeopleProoertyBtn", Panel + "AttackValue  label=\"173\"");
		Assert.True(play.Label(Panel + "HeroName", "勇者") && play.Label(Panel + "HPValue", "866"));
		play.Open(Panel + "HeroInfoClickEvent", Info + "Skill1Name  label=\"破军\"");
		// The hero's model is found by its object name in the scene and must carry the
		// V_PeopleDoll component.
		Assert.NotNull(GameObject.Find("model_hero101(Clone)").GetComponent<V_PeopleDoll>());
		// "4/4" shows the stones held against the stones needed, so the up star can go ahead.
		play.Open(Info + "BtnMenus1.BtnClickEvent", Star + "UseStoneNum  label=\"4/4\"");
		play.Open(Star + "UpStarClickEvent", "label=\"[ffff00]升星成功，激活觉醒技能\"");
		// The awakened skill's name comes in after the success notice, so it is polled with Until
		// instead of read at once.
		Assert.True(play.Until(() => play.Label(Star + "SkillName", "觉醒")));
		play.Click(Star + "UpStarSuccessConfirmClickEvent");
		// After the confirm, the info screen's first star slot turns to the big star sprite.
		Assert.True(play.Until(() => play.Shows(Info + "Stars1  sprite=b_0002_bigstar")));
	}

	[Fact]
	public void HeroScreenRaisesQualityWearsEquipmentAndTakesAHero()
	{
		using var play = InGame();
		play.Open(Menu + "PeopleProoertyBtn", Panel + "DefenseValue  label=\"181\"");
		// This waits for the info screen's first menu button to be on screen, and the next step
		// clicks that same button to open the quality window.
		play.Open(Panel + "HeroInfoClickEvent", Info + "BtnMenus0.BtnClickEvent");
		string quality = "UI Root/MainCore/Layer4#2/V_UpQualityContainer(Clone)/";
		// "2/1" is two medicines held and one needed. After one upgrade the next asserts expect
		// "1/1" and quality 22.
		play.Open(Info + "BtnMenus0.BtnClickEvent", quality + "MedicineNum  label=\"2/1\"");
		play.Open(quality + "UpgradeClickEvent", "label=\"[ffff00]资质提升成功，当前资质22!\"");
		Assert.True(play.Label(quality + "HeroQuality", "22") && play.Label(quality + "MedicineNum", "1/1"));
		// Commands.Click does not wait here because both windows are already open and started, so
		// they are closed straight away.
		play.Commands.Click(quality + "HideClickEvent");
		play.Commands.Click(Info + "HeroInfoHideClickEvent");
		string change = "UI Root/MainCore/Layer4#2/V_ChangeEquipContainer(Clone)/EquipItemGroupObj/EquipItem(Clone)/";
		play.Open(Panel + "EquipsGroup1.AddEquipClickEvent", change + "EquipName  label=\"铁剑\"");
		// Wearing the sword raises attack, and waiting for 208 makes sure the equipment reply is
		// in.
		play.Open(change + "ReplaceClickEvent", Panel + "AttackValue  label=\"208\"");
		play.Open(Icons + "HeroHead1.AddHeroClickEvent2", "HeroHeadBmpSprite  sprite=head_hero1");
		// Only the path part of the chosen hero's line, before the two spaces, is kept. The next
		// step swaps its last name for ReplaceClickEvent, which relies on the replace button
		// sitting beside the head sprite under the same item.
		string hero = play.Screen().Find(l => l.Contains("V_ChangeHeroContainer") && l.EndsWith("sprite=head_hero1")).Split("  ")[0];
		play.Open(hero.Replace("HeroHeadBmpSprite", "ReplaceClickEvent"), Panel + "HeroName  label=\"关羽\"");
		// The first head slot of the icon panel now shows the hero that was taken.
		Assert.True(play.Shows(Icons + "HeroHead1.HeroHeadBmpSprite  sprite=head_hero1"));
	}

	[Fact]
	public void UpStarAtTheMaximumStarGivesTheNotice()
	{
		// Raising hero101's star from 1 to 3 in the shipped 2_4 reply makes the up star refused.
		// If the shipped text no longer holds that exact piece, Replace changes nothing and the
		// notice wait fails.
		using var play = InGame("2_4", Play.Shipped("2_4").Replace("\"hero101\",\"playerId\":10001,\"star\":1", "\"hero101\",\"playerId\":10001,\"star\":3"));
		play.Open(Menu + "PeopleProoertyBtn", Panel + "HeroInfoClickEvent");
		// The second star slot showing the big star confirms the raised star count came through.
		play.Open(Panel + "HeroInfoClickEvent", Info + "Stars2  sprite=b_0002_bigstar");
		play.Open(Info + "BtnMenus1.BtnClickEvent", "label=\"[ffff00]伙伴星阶已提升到最大！\"");
		// Only the notice appears, and the up-star window's button is never on screen.
		Assert.Null(play.Line("V_UpStarContainer(Clone)/UpStarClickEvent"));
	}

	[Fact]
	public void StrengthenRefinesTheWornArmourAndStartsItsCooldown()
	{
		using var play = InGame();
		// This waits for the worn armour's +2 strengthen level in the third equipment slot.
		play.Open(Menu + "PeopleProoertyBtn", Panel + "EquipsGroup3.EquipStrengthenLabel  label=\"[00ff00]+2\"");
		play.Open(Panel + "EquipsGroup3.EquipIconClickEvent", "V_EquipInfoContainer(Clone)/EquipName  label=\"布甲\"");
		string refine = "UI Root/MainCore/Layer4#2/V_EquipStrengthen(Clone)/";
		play.Open("UI Root/MainCore/Layer4#2/V_EquipInfoContainer(Clone)/StrengthenClickEvent", refine + "StrengthenLevel2  label=\"+2\"");
		// At +2 the next level's gain is shown as +80.
		Assert.EndsWith("[FFFF00]+80\"", play.Line(refine + "NextLevelProperty"));
		play.Open(refine + "OneTimesClickEvent", refine + "StrengthenLevel2  label=\"+3\"");
		// After one strengthen the level reads +3, and the current gain is the +80 that was shown
		// as next.
		Assert.EndsWith("[FFFF00]+80\"", play.Line(refine + "CurrentLevelProperty"));
		// Shows matches a substring and the pattern has no closing quote, so any countdown
		// beginning "00:00:5", such as "00:00:59", passes.
		Assert.True(play.Until(() => play.Shows(refine + "CoolTimeObj/CoolingTime  label=\"[ff0000]冷却时间：[ffffff]00:00:5")));
	}

	[Fact]
	public void RecruitScreenShowsTheServersHeroesAndBuysOne()
	{
		using var play = InGame();
		RecruitHero(play, 2);
		// The second hero's detail shows its name and a cost of 10.
		Assert.True(play.Label(Info + "HeroNameLabel", "张飞") && play.Label(Info + "NeedGest", "10"));
		// The buy window repeats the hero's name and the cost of 10 in its text.
		play.Open(Info + "BuyHeroClickEvent", "V_BuyHero(Clone)/DesHeroName  label=\"[ffffff]购买【[00c8ff]张飞[ffffff]】需要消耗[00ff00]10[ffffff]声望\"");
		play.Open("UI Root/MainCore/Layer3#2/V_BuyHero(Clone)/BuyClickEvent", "BuysuccessItem(Clone)/HeroName  label=\"[00c8ff]【张飞】\"");
	}

	[Fact]
	public void GatherFightShowsTheAnimationThenTheSuccessWindow()
	{
		using var play = InGame();
		RecruitHero(play, 1);
		// The first hero's second menu button opens the battle prepare screen with the enemy
		// lineup.
		play.Open(Info + "BtnMenus1.BtnClickEvent", Prepare + "EnemyLineupObj1/en:p1/Name  label=\"[00ff00]海盗喽啰\"");
		Assert.True(play.Label(Prepare + "UserLineupObj1/h1/Name", "[00ff00]勇者") && play.Label(Prepare + "EnemyPower", "215"));
		play.Open(Prepare + "FightBtn", "V_GatherHeroAnim(Clone)/WinPanel.EnemyName  label=\"[00c8ff]关羽\"");
		// The animation runs before the success window appears, so this wait is given 20 seconds
		// of game time instead of the default 60.
		Assert.True(play.Until(() => play.Label("V_GatherHeroSuccess(Clone)/HeroNickName", "[00c8ff]【武圣*关羽】"), 20));
	}

	[Fact]
	public void LineupShowsTheServersLineupAndSavesIt()
	{
		// The site sits inside a JSON string within the reply, hence the escaped quotes; position
		// 1 becomes position 4.
		using var play = InGame("4_105", Play.Shipped("4_105").Replace("\\\"site\\\":1", "\\\"site\\\":4"));
		play.Open(Menu + "PeopleProoertyBtn", Icons + "BattleArrayClickEvent");
		// The first opening shows the hero at position 1.
		play.Open(Icons + "BattleArrayClickEvent", Lineup + "HeroLineupObj1/h1/Name  label=\"[00ff00]勇者\"");
		play.Click(Lineup + "CloseBtn");
		// The window must be gone and no request pending before the lineup is opened again, so the
		// reopening starts a new window.
		Assert.True(play.Until(() => play.Line("V_Lineup(Clone)/CloseBtn") == null && Play.Idle()));
		// The reopened lineup shows the hero at position 4, the site that the changed 4_105 reply
		// carries.
		play.Open(Icons + "BattleArrayClickEvent", Lineup + "HeroLineupObj4/h1/Name  label=\"[00ff00]勇者\"");
	}

	/// <summary>From the recruit screen: 赵云's strengthen challenge, the battle prepare screen and its confirm.</summary>
	static void StartStrengthenFight(Play play)
	{
		// The third hero, 赵云, is the one with the strengthen challenge.
		RecruitHero(play, 3);
		// The first menu button opens the prepare screen for that challenge.
		play.Open(Info + "BtnMenus0.BtnClickEvent", Prepare + "EnemyLineupObj1/en:p1/HeadMap  sprite=head_1");
		play.Click(Prepare + "FightBtn");
		// The fight button first brings up the strengthen fight tip, and that tip's button starts
		// the fight. The skip button appearing marks the fight as running.
		play.Open(Prepare + "StrengthFightTipsBtn", Fight + "V_FightSkipBtn(Clone)/SkipBtn");
	}

	[Fact]
	public void StrengthenFightPlaysItsRoundsAtDoubleSpeedThenSkipsToTheResult()
	{
		using var play = InGame();
		StartStrengthenFight(play);
		// The speed button's sprite changes to the x2 one once double speed is on.
		play.Open(Fight + "V_FightSpeed2xBtn(Clone)/SpeedBtn", "SpeedBtnSprite  sprite=bu_0001_x2-2");
		// Waiting for the enemy's puppet info and the first round means the skip happens
		// mid-fight.
		Assert.True(play.Until(() => play.Shows("V_Puppet2DInfo(Clone)/Name  label=\"[00ff00]海盗喽啰\"") && play.Label("V_Fight(Clone)/RoundText", "Round: 1")));
		// With the shipped 5_1 reply the skip is taken, and the win window follows.
		play.Open(Fight + "V_FightSkipBtn(Clone)/SkipBtn", "label=\"[ffff00]使用跳过卷，跳过战斗\"");
		play.Open("UI Root/MainCore/Layer3#2/V_You_WIN(Clone)/CloseBtn", "StrengthenHeroSuccessItem(Clone)/HeroName  label=\"强化伙伴【[00c8ff]赵云[ffffff]】挑战成功。\"");
	}

	[Fact]
	public void SkipWithoutAScrollGivesTheNoticeAndTheFightPlaysOn()
	{
		// Removing the g4 item from the shipped 5_1 reply leaves the role without the scroll that
		// the skip needs.
		using var play = InGame("5_1", Play.Shipped("5_1").Replace(",{\"id\":\"g4\",\"sampleId\":\"it:3\",\"count\":2}", ""));
		StartStrengthenFight(play);
		Assert.True(play.Until(() => play.Label("V_Fight(Clone)/RoundText", "Round: 1")));
		// The refusal notice comes, but the fight is not stopped.
		play.Open(Fight + "V_FightSkipBtn(Clone)/SkipBtn", "label=\"[ffff00]没有跳过卷，不能跳过战斗\"");
		// Reaching round 2 shows the fight went on after the refused skip, and it still ends in
		// the win window.
		Assert.True(play.Until(() => play.Label("V_Fight(Clone)/RoundText", "Round: 2")));
		Assert.True(play.Until(() => play.Line("V_You_WIN(Clone)/CloseBtn") != null));
	}
}
