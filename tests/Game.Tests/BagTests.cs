// The bag (items, info, use, sell, combine, suit synthesis), tattoos (wear, up, change, activate, the
// lottery box and its exchange shop), gems (inlay, sell, wash, condense), fruits (inherit, upgrade), soul
// change, magic source and magic strength: each from its entry through the real classes to the server
// stand-in's replies and back to the labels; and the mistakes the code itself refuses.
using System;
using Xunit;

/// <summary>
/// End-to-end tests. Each one starts the game with `InGame`, moves through the screens with Play's
/// `Open` and `Click`, and checks the labels the screen dump shows. `Open` waits for the given text
/// and for no request to be in flight, so a check that follows it sees the reply's effect.
/// </summary>
public class BagTests
{
	/// <summary>
	/// Path prefixes of the panels. Play's `Shows` matches these by substring and `Line` matches by
	/// path suffix, so every prefix must be exact.
	/// </summary>
	const string Top = "UI Root/MainCore/Layer7/V_MainSceneTopInfo(Clone)/", Menu = "UI Root/MainCore/Layer7/V_GameMenu(Clone)/";
	const string Bag = "UI Root/MainCore/Layer5#2/V_Bag(Clone)/", L3 = "UI Root/MainCore/Layer3#2/", L4 = "UI Root/MainCore/Layer4#2/";
	const string Info = L4 + "V_BagGoodsItemInfo(Clone)/", Hero = "UI Root/MainCore/Layer5#2/V_PeoplePropertyContainer(Clone)/";
	const string Wear = L4 + "V_TattooWear(Clone)/", Tip = L4 + "V_TattooInfo(Clone)/", Box = "UI Root/MainCore/Layer5#2/V_TattooBox(Clone)/";
	const string Shop = L4 + "V_TattooTurn(Clone)/", Gems = L4 + "V_Baoshi(Clone)/", Wash = "UI Root/MainCore/Layer5#2/V_GemWash(Clone)/";
	const string Condense = "UI Root/MainCore/Layer5#2/V_GemCondense(Clone)/", Fruit = "UI Root/MainCore/Layer5#2/V_FruitSystem(Clone)/";
	const string Inherit = L4 + "V_FruitInherit(Clone)/", Soul = L4 + "V_SoulChange(Clone)/", HeroInfo = L4 + "V_PeopleInfoContainer(Clone)/";
	/// <summary>
	/// The bag reply for Code 5_1 has five entries. The `PILLS` token is not valid JSON until
	/// `InGame` replaces it with a number.
	/// </summary>
	const string Items = "{\"Code\":\"5_1\",\"ServerData\":{\"code\":0,\"content\":[{\"id\":\"e1\",\"sampleId\":\"it:2\",\"count\":1,\"equipTypeCode\":1,\"strengthLevel\":0},"
		+ "{\"id\":\"g4\",\"sampleId\":\"it:3\",\"count\":2},{\"id\":\"b2\",\"sampleId\":\"it:hp01\",\"count\":PILLS,\"srcCount\":3,\"descSimpleId\":\"it:hp02\"},"
		+ "{\"id\":\"b4\",\"sampleId\":\"it:juan1\",\"count\":1},{\"id\":\"b5\",\"sampleId\":\"it:taozhuangcailiao\",\"count\":3}]}}";

	/// <summary>
	/// Writes these default replies over the shipped ones, then logs in. A test changes the pill
	/// count through `pills` and changes other replies through `replies`.
	/// </summary>
	static Play InGame(int pills = 7, Action<Play> replies = null)
	{
		var play = new Play();
		// Fills in the pill count, so `InGame(2)` gives a bag with 2 pills of `it:hp01`.
		play.Reply("5_1", Items.Replace("PILLS", pills.ToString()));
		// Hero `h1` wears armour `e2` (type 2, strength 2). The gem reply below and `GemPanel`
		// both use this piece.
		play.Reply("5_203", "{\"Code\":\"5_203\",\"ServerData\":{\"code\":0,\"content\":[{\"heroId\":\"h1\",\"equList\":[{\"id\":\"e2\",\"sampleId\":\"it:6\",\"heroId\":\"h1\",\"equipTypeCode\":2,\"strengthLevel\":2}]}]}}");
		// a tattoo worn by the hero and a gem in his armour (the shipped login replies leave the hero bare)
		play.Reply("10_9", "{\"Code\":\"10_9\",\"ServerData\":{\"code\":0,\"content\":{\"herotattoo\":[{\"heroId\":\"h1\",\"places\":[{\"location\":0,\"tattoo\":{\"sampleId\":\"tt:ql1\",\"exp\":40}}]}],"
			+ "\"backpack\":{\"expPool\":120},\"changed\":{\"tattoos\":[{\"sampleId\":\"tt:xw0\",\"exp\":0,\"count\":1},{\"sampleId\":\"tt:bh1\",\"exp\":0,\"count\":1},{\"sampleId\":\"tt:zq1\",\"exp\":0,\"count\":2}]}}}}");
		// Puts gem `gm1` into the hero's armour `e2`. `GemPanel` waits for the green line that
		// this inlaid gem produces.
		play.Reply("44_1", "{\"Code\":\"44_1\",\"ServerData\":{\"code\":0,\"content\":{\"gemEquips\":[{\"id\":\"e2\",\"gems\":[{\"id\":\"gm1\",\"sampleId\":\"gem:cs1\",\"attr\":[6,7,8]}]}]}}}");
		// Runs after the defaults and before `LogIn`, so a test's reply for the same Code
		// overwrites the default file before the game asks for it.
		replies?.Invoke(play);
		play.LogIn();
		return play;
	}

	/// <summary>
	/// A notice is a `TipsText` label in the yellow colour tag. This waits up to Play's default
	/// time for that label to appear.
	/// </summary>
	static bool Notice(Play play, string text) => play.Until(() => play.Shows("TipsText(Clone)  label=\"[ffff00]" + text + "\""));

	/// <summary>The grid slot (path ending in "/") whose label field shows the given name.</summary>
	static string Slot(Play play, string field, string name)
	{
		// The leading "/" and the exact field name keep a label such as `GoodNum` from matching
		// `GoodName`.
		string label = "/" + field + "  label=\"" + name + "\"";
		Assert.True(play.Until(() => play.Shows(label)), name);
		// Takes the first matching line, so if two slots show the same name, the earlier slot in
		// the dump wins.
		string line = play.Screen().Find(l => l.Contains(label));
		// Cuts the line after its last '/'. For example, ".../Item3/GoodName  label=\"铁剑\"" gives
		// ".../Item3/". The cut lands in the label instead if the name itself contains a '/'.
		return line.Substring(0, line.LastIndexOf('/') + 1);
	}

	/// <summary>The bag from the top bar, once its grid is drawn.</summary>
	static void OpenBag(Play play) => play.Open(Top + "BagBtn", "GoodName  label=\"铁剑\"");

	/// <summary>The bag's prop tab, then the info of the named item.</summary>
	static void PropInfo(Play play, string name)
	{
		// The bag opens on a grid that already shows the sword, so the prop tab is clicked only
		// after the bag is drawn.
		OpenBag(play);
		play.Open(Bag + "BagMenuClickEvents2", "GoodName  label=\"" + name + "\"");
		// The slot's icon opens the info panel, and the wait is for its `ItemNum` field to appear.
		play.Open(Slot(play, "GoodName", name) + "IconClickEvent", Info + "ItemNum");
	}

	static void HeroTattoos(Play play)
	{
		// Waits for the hero panel's tattoo button to be on screen before clicking it.
		play.Open(Menu + "PeopleProoertyBtn", Hero + "TattooWearClickEvent");
		// Slot 0 shows `LV.1` because of the worn tattoo `tt:ql1` at location 0 in the 10_9 reply.
		play.Open(Hero + "TattooWearClickEvent", Wear + "EquipsGroup0.EquipStrengthenLabel  label=\"LV.1\"");
	}

	static void GemPanel(Play play)
	{
		// Equipment slot 3 is the armour whose gem comes from the 44_1 reply.
		play.Open(Menu + "PeopleProoertyBtn", Hero + "EquipsGroup3.EquipStrengthenLabel");
		play.Open(Hero + "EquipsGroup3.EquipIconClickEvent", L4 + "V_EquipInfoContainer(Clone)/DiamondClickEvent");
		// The green gem line reads "防*21" for the inlaid gem, and every gem test starts from this
		// value.
		play.Open(L4 + "V_EquipInfoContainer(Clone)/DiamondClickEvent", Gems + "LabelGreen  label=\"防*21\"");
	}

	/// <summary>
	/// `button` picks the hero info menu entry, and `shows` is the text its panel must draw.
	/// </summary>
	static void HeroInfoMenu(Play play, int button, string shows)
	{
		play.Open(Menu + "PeopleProoertyBtn", Hero + "HeroInfoClickEvent");
		play.Open(Hero + "HeroInfoClickEvent", HeroInfo + "BtnMenus" + button + ".BtnClickEvent");
		play.Open(HeroInfo + "BtnMenus" + button + ".BtnClickEvent", shows);
	}

	[Fact]
	public void BagListsItemsShowsTheirInfoAndUsesAPill()
	{
		using var play = InGame();
		OpenBag(play);
		// "5/40" counts the five entries of the bag reply.
		Assert.True(play.Shows(Bag + "BagCapacity  label=\"5/40\""));
		PropInfo(play, "一品气血丹");
		// The info panel shows the count of 7 from the default `InGame` pills.
		Assert.True(play.Shows(Info + "ItemNum  label=\"7\"") && play.Shows(Info + "ItemType  label=\"一级\""));
		play.Open(Info + "UseBtnClickEvent", L3 + "V_UseBagGoods(Clone)/UseNum  label=\"1\"");
		play.Click(L3 + "V_UseBagGoods(Clone)/UseBtnClickEvent");
		Assert.True(Notice(play, "使用成功"));
		// After using one pill, the slot's count drops from 7 to 6.
		Assert.True(play.Until(() => play.Shows(Slot(play, "GoodName", "一品气血丹") + "GoodNum  label=\"6\"")));
	}

	[Fact]
	public void BagSellsOneItemAndCombinesPills()
	{
		using var play = InGame();
		PropInfo(play, "跳过卷");
		play.Open(Info + "SellBtnClickEvent", L3 + "V_SellBagGoods(Clone)/SellPrice");
		play.Click(L3 + "V_SellBagGoods(Clone)/SellBtnClickEvent");
		Assert.True(Notice(play, "出售成功"));
		// After the sale, the copper label must read 5001 and the scroll slot a count of 1, both
		// at once.
		Assert.True(play.Until(() => play.Shows(Bag + "CopperValue  label=\"5001\"") && play.Shows(Slot(play, "GoodName", "跳过卷") + "GoodNum  label=\"1\"")));
		play.Open(Slot(play, "GoodName", "一品气血丹") + "IconClickEvent", Info + "ItemNum  label=\"7\"");
		// Combining one pill into the next grade has to show the higher grade's name in its colour
		// tag.
		play.Open(Info + "CombineBtnClickEvent", L3 + "V_CombineBagGoods(Clone)/ItemAfterName  label=\"[00c8ff]二品气血丹\"");
		play.Click(L3 + "V_CombineBagGoods(Clone)/CombineBtnClickEvent");
		Assert.True(Notice(play, "合成成功"));
		// The counts bear out three pills per combine: 7 pills make 2 and leave 1 (7 = 2×3 + 1).
		Assert.True(play.Until(() => play.Shows(Slot(play, "GoodName", "二品气血丹") + "GoodNum  label=\"2\"") && play.Shows(Slot(play, "GoodName", "一品气血丹") + "GoodNum  label=\"1\"")));
	}

	[Fact]
	public void SuitSynthesisTurnsTheSwordAndItsScrollIntoASuitWeapon()
	{
		using var play = InGame();
		OpenBag(play);
		play.Open(Slot(play, "GoodName", "铁剑") + "IconClickEvent", L4 + "V_EquipInfoContainer(Clone)/CombineClickEvent");
		// The suit dialog names the weapon the sword turns into.
		play.Open(L4 + "V_EquipInfoContainer(Clone)/CombineClickEvent", L4 + "V_BagReel(Clone)/ReelEquipName  label=\"青龙剑\"");
		// The scroll counts 1/1. The material shows 3, matching the count of `it:taozhuangcailiao`
		// in the bag reply.
		Assert.True(play.Shows("PicItems0.NumText  label=\"[ffff00]1/1\"") && play.Shows(L4 + "V_BagReel(Clone)/HasCaiLiao  label=\"[ffff00]3\""));
		play.Click(L4 + "V_BagReel(Clone)/CombineClickEvent");
		Assert.True(Notice(play, "套装合成成功"));
		// The new weapon must be in the grid and the sword gone from it.
		Assert.True(play.Until(() => play.Shows("GoodName  label=\"青龙剑\"") && !play.Shows("GoodName  label=\"铁剑\"")));
	}

	[Fact]
	public void BagRefusesSellingNothingAndCombiningTooFewPills()
	{
		// With only 2 pills, fewer than the three a combine takes.
		using var play = InGame(2);
		OpenBag(play);
		// The first click starts the sell selection. The second click, with nothing picked, brings
		// the notice.
		play.Click(Bag + "BagSellGoodsClickEvent");
		play.Click(Bag + "BagSellGoodsClickEvent");
		Assert.True(Notice(play, "请先选择要出售的物品"));
		PropInfo(play, "一品气血丹");
		play.Open(Info + "CombineBtnClickEvent", L3 + "V_CombineBagGoods(Clone)/UseNum  label=\"1\"");
		// With 2 pills the dialog's count falls from 1 to 0 after this button, and combining 0 is
		// then refused.
		play.Open(L3 + "V_CombineBagGoods(Clone)/AddBtnClickEvent", L3 + "V_CombineBagGoods(Clone)/UseNum  label=\"0\"");
		play.Click(L3 + "V_CombineBagGoods(Clone)/CombineBtnClickEvent");
		Assert.True(Notice(play, "合成失败！合成数目为0！"));
	}

	[Fact]
	public void TattooWearUpgradesTheWornTattooAndWearsAnother()
	{
		using var play = InGame();
		HeroTattoos(play);
		// The tip for the worn tattoo names it in its colour tag.
		play.Open(Wear + "EquipsGroup0.EquipIconClickEvent", Tip + "ItemName  label=\"[00c8ff]青龙纹\"");
		play.Open(Tip + "UpgradeBtnEvent", L3 + "V_UpTattoo(Clone)/TattooNextLevel  label=\"Lv.2\"");
		play.Click(L3 + "V_UpTattoo(Clone)/UpgradeClickEvent");
		Assert.True(Notice(play, "青龙纹升级成功，当前等级2"));
		// The level label must reach `Lv.2` together with the attack line "30".
		Assert.True(play.Until(() => play.Shows(L3 + "V_UpTattoo(Clone)/TattooLevel  label=\"Lv.2\"") && play.Shows("攻击： [00ff00]30")));
		// Both dialogs are closed so that the wear panel's empty slot 1 can be clicked.
		play.Click(L3 + "V_UpTattoo(Clone)/HideClickEvent");
		play.Click(Tip + "HideClickEvent");
		// `白虎纹` is offered because the 10_9 reply lists `tt:bh1` among the bag tattoos.
		play.Open(Wear + "EquipsGroup1.AddEquipClickEvent", "EquipName  label=\"白虎纹\"");
		play.Click(Slot(play, "EquipName", "白虎纹") + "ReplaceClickEvent");
		Assert.True(play.Until(() => play.Shows(Wear + "EquipsGroup1.OtherBouns  label=\"防御\"")));
	}

	[Fact]
	public void TattooBagActivatesATattooByEatingAnother()
	{
		using var play = InGame();
		OpenBag(play);
		// The exp pool of 120 comes from the 10_9 reply's backpack.
		play.Open(Bag + "BagMenuClickEvents3", Bag + "TattooExPool  label=\"120\"");
		// "x2" is the count of 2 for `tt:zq1` in that reply.
		Assert.True(play.Until(() => play.Shows("TattooNum  label=\"x2\"")));
		play.Open(Slot(play, "TattooName", "玄武纹") + "IconClickEvent", Tip + "ActiveBtnClickEvent");
		// The activation asks for the other tattoo, shown by its icon `icon_bh`.
		play.Open(Tip + "ActiveBtnClickEvent", L3 + "V_ActiveTattoo(Clone)/ItemNeedIcon  sprite=icon_bh");
		play.Click(L3 + "V_ActiveTattoo(Clone)/ActiveClickEvent");
		Assert.True(Notice(play, "激活成功"));
		// Activation eats the needed tattoo, so `白虎纹` leaves the grid and `玄武纹` shows `LV.1`.
		Assert.True(play.Until(() => !play.Shows("TattooName  label=\"白虎纹\"") && play.Shows(Slot(play, "TattooName", "玄武纹") + "TattooLevel  label=\"LV.1\"")));
	}

	[Fact]
	public void TattooBoxSpinsAWheelAndItsShopExchangesPoints()
	{
		using var play = InGame();
		// The activity panel is opened from the top bar before its fifth button leads to the box.
		play.Open(Top + "ActivityBtn", "V_ActivityCommon(Clone)/Btns5");
		play.Open("UI Root/MainCore/Layer6/V_ActivityCommon(Clone)/Btns5", Box + "TattooTips  label=\"转动获得纹身\"");
		Assert.True(play.Shows(Box + "CostText  label=\"消耗：2000铜钱\"") && play.Shows("TattooIconSprite  sprite=icon_zq"));
		// A single spin names its reward in the reward's colour tag.
		play.Open(Box + "TurnTattoo", Box + "RewardName  label=\"[ff46e7]朱雀纹\"");
		play.Open(Box + "ExchangeBtn", Shop + "GemPoint  label=\"金币积分:12\"");
		// Switching the shop to the gem points changes the same `GemPoint` label.
		play.Open(Shop + "GemExchangeTattooEvent", Shop + "GemPoint  label=\"钻石积分:61\"");
		// The confirm dialog shows the 50 points that the first listed tattoo costs.
		play.Open(Shop + "TattooListPanel/TattooList(Clone)/ExchangeBtnClick", L4 + "V_ExchangeTattoo(Clone)/Point  label=\"兑换钻石积分：50\"");
		play.Click(L4 + "V_ExchangeTattoo(Clone)/Confirm");
		Assert.True(Notice(play, "兑换成功"));
		// The points label must show the value after the exchange.
		Assert.True(play.Until(() => play.Shows(Shop + "GemPoint  label=\"钻石积分:10\"")));
	}

	[Fact]
	public void TattoosRefuseAnEmptyPoolABigSpinAndTooFewPoints()
	{
		// Overrides the tattoo reply with an empty exp pool and no bag tattoos, leaving only the
		// worn one.
		using var play = InGame(replies: p => p.Reply("10_9", "{\"Code\":\"10_9\",\"ServerData\":{\"code\":0,\"content\":{\"herotattoo\":[{\"heroId\":\"h1\",\"places\":[{\"location\":0,\"tattoo\":{\"sampleId\":\"tt:ql1\",\"exp\":40}}]}],\"backpack\":{\"expPool\":0},\"changed\":{\"tattoos\":[]}}}}"));
		HeroTattoos(play);
		play.Open(Wear + "EquipsGroup0.EquipIconClickEvent", Tip + "UpgradeBtnEvent");
		play.Open(Tip + "UpgradeBtnEvent", L3 + "V_UpTattoo(Clone)/UpgradeClickEvent");
		play.Click(L3 + "V_UpTattoo(Clone)/UpgradeClickEvent");
		// With an exp pool of 0 the upgrade is refused before any change.
		Assert.True(Notice(play, "经验池为空，无法升级"));
		play.Open(Top + "ActivityBtn", "V_ActivityCommon(Clone)/Btns5");
		play.Open("UI Root/MainCore/Layer6/V_ActivityCommon(Clone)/Btns5", Box + "TurnTattoo");
		// This button picks the ten-spin count, which the game refuses below Vip3.
		play.Click(Box + "NumBtn1");
		play.Click(Box + "TurnTattoo");
		Assert.True(Notice(play, "Vip3及以上才能一次转动10次"));
		// The listed tattoo costs 30 gold points. The shop showed 12 in the box test above, which
		// is not enough.
		play.Open(Box + "ExchangeBtn", Shop + "TattooListPanel/TattooList(Clone)/CostGem  label=\"金币积分：30\"");
		play.Click(Shop + "TattooListPanel/TattooList(Clone)/ExchangeBtnClick");
		Assert.True(Notice(play, "兑换纹身所需积分不足"));
	}

	[Fact]
	public void TheBagSellsAGemAndTheGemPanelInlaysAnother()
	{
		using var play = InGame();
		OpenBag(play);
		// The gem tab shows 2 of 144 places used.
		play.Open(Bag + "BagMenuClickEvents4", Bag + "GemBagCapacity  label=\"2/144\"");
		play.Click(Bag + "GemSellGoodsClickEvent");
		// As in the bag, the first sell click starts the selection, here with one gem picked
		// before the second click.
		play.Click(Slot(play, "GemName", "翠石") + "SelectGemClickEvent");
		play.Click(Bag + "GemSellGoodsClickEvent");
		Assert.True(Notice(play, "出售成功"));
		// Selling the gem frees a place (2 to 1) and raises the copper to 5080.
		Assert.True(play.Until(() => play.Shows(Bag + "GemBagCapacity  label=\"1/144\"") && play.Shows(Bag + "CopperValue  label=\"5080\"")));
		GemPanel(play);
		// The blue circle lists the gems that can be put in, and `青玉` is listed first.
		play.Open(Gems + "BlueCircleClickEvent", L4 + "V_GemList(Clone)/GemList/GemListItem(Clone)/GemName  label=\"青玉\"");
		play.Click(L4 + "V_GemList(Clone)/GemList/GemListItem(Clone)/FillInBtnClickEvent");
		Assert.True(Notice(play, "镶嵌成功"));
		// The blue line then shows the inlaid gem's bonus.
		Assert.True(play.Until(() => play.Shows(Gems + "LabelBlue  label=\"攻*18\"")));
	}

	[Fact]
	public void AGemInlayTheServerRefusesLiftsTheLoadingCover()
	{
		// The reply to the gem inlay (44_4) fails with code -1.
		using var play = InGame(replies: p => p.Reply("44_4", "{\"Code\":\"44_4\",\"ServerData\":{\"code\":-1}}"));
		GemPanel(play);
		play.Open(Gems + "BlueCircleClickEvent", L4 + "V_GemList(Clone)/GemList/GemListItem(Clone)/GemName  label=\"青玉\"");
		play.Click(L4 + "V_GemList(Clone)/GemList/GemListItem(Clone)/FillInBtnClickEvent");
		Assert.True(Notice(play, "该宝石不存在"));
		// Besides the notice, the loading cover must leave the screen, or it would block the next
		// clicks.
		Assert.True(play.Until(() => play.Line("CommonLoading/normalLoading") == null));
	}

	[Fact]
	public void GemWashRefinesTheInlaidGemButNotWithAnUnheldCharm()
	{
		using var play = InGame();
		GemPanel(play);
		play.Open(Gems + "XilianGreenGemBtnClickEvent", Wash + "GemBouns  label=\"防*21\"");
		// A wash costs 8 gold.
		Assert.True(play.Shows(Wash + "WashCost  label=\"[ffff00]消耗金币：[ffffff]8\""));
		play.Click(Wash + "WashBtnClickEvent");
		// One wash raises the bonus from 21 to 27, and the animation shows 10.
		Assert.True(play.Until(() => play.Shows(Wash + "GemBouns  label=\"防*27\"") && play.Shows(Wash + "AnimationNums2  label=\"10\"")));
		// Toggling the first charm narrows the wash range to [2,5].
		play.Open(Wash + "RuneTogglesEvent1", Wash + "GemWashScope  label=\"[ffff00]洗炼范围：[ff0000][2,5]\"");
		play.Click(Wash + "WashBtnClickEvent");
		// Washing with a charm the bag does not hold is refused.
		Assert.True(Notice(play, "锁定符数量不足"));
	}

	[Fact]
	public void GemCondenseShowsTheReplyAndSpendsPills()
	{
		using var play = InGame();
		GemPanel(play);
		// The condense panel opens at 60/100 exp with 5 pills.
		play.Open(Gems + "TianmingBtnClickEvent", Condense + "ExpPercent  label=\"60/100\"");
		Assert.True(play.Shows(Condense + "CurrentPill  label=\"5\"") && play.Shows(Condense + "Level  label=\"当前凝练等级：0级\""));
		play.Click(Condense + "Plus");
		play.Click(Condense + "Plus");
		play.Click(Condense + "Plus");
		play.Click(Condense + "Condense");
		// Three clicks on `Plus` spend 3 of the 5 pills, leaving 2, and raise the level from 0 to
		// 1.
		Assert.True(play.Until(() => play.Shows(Condense + "Level  label=\"当前凝练等级：1级\"") && play.Shows(Condense + "CurrentPill  label=\"2\"")));
		Assert.True(play.Shows(Condense + "CurrentProperty  label=\"当前等级：宝石属性效果+1%\""));
	}

	[Fact]
	public void GemsRefuseSellingNothingAndCondensingMorePillsThanHeld()
	{
		using var play = InGame();
		OpenBag(play);
		play.Open(Bag + "BagMenuClickEvents4", Bag + "GemBagCapacity");
		play.Click(Bag + "GemSellGoodsClickEvent");
		play.Click(Bag + "GemSellGoodsClickEvent");
		Assert.True(Notice(play, "请先选择要出售的物品"));
		GemPanel(play);
		play.Open(Gems + "TianmingBtnClickEvent", Condense + "CurrentPill  label=\"5\"");
		// Typing 9, more than the 5 pills held, makes the condense fail with the notice below.
		play.Commands.Type(Condense + "UsedPillInput", "9");
		play.Click(Condense + "Condense");
		Assert.True(Notice(play, "使用的凝练丹数量大于拥有的数量，请重新输入！"));
	}

	[Fact]
	public void FruitsInheritThroughTheConfirmTipsAndUpgrade()
	{
		using var play = InGame();
		play.Open(Top + "SobriquetBtn", Fruit + "SelectedFruitName  label=\"勇武果\"");
		// `Label` checks the gold and money fields by path suffix.
		Assert.True(play.Label(Fruit + "Gold", "100") && play.Label(Fruit + "Money", "5000"));
		// The other fruit is at `Lv.1` and its get condition is done, so it can take an
		// inheritance.
		Assert.True(play.Shows(Slot(play, "FruitName", "坚韧果") + "FruitLevel  label=\"Lv.1\"") && play.Shows(Fruit + "GetCondition  label=\"[00ff00]【1/1】已完成\""));
		play.Open(Fruit + "InheritBtnClickEvent", Inherit + "Fruitname  label=\"勇武果\"");
		// The second list entry picks `坚韧果` as the receiver.
		play.Open(Inherit + "ShowAcceptInheritFruit/InheritFruitItem(Clone)#2/ClickEvent", Inherit + "InheritName  label=\"坚韧果\"");
		// The confirm tip states the 75 exp to be passed on.
		play.Open(Inherit + "InheritBtnClickEvent", "V_FruitInheritConfirmTips(Clone)/Exp  label=\"[ffffff]传承经验值为[00ff00]75[ffffff]点，确定传承吗?\"");
		play.Click(L4 + "V_FruitInheritConfirmTips(Clone)/OkBtnClickEvent");
		Assert.True(Notice(play, "传承成功"));
		// The receiver rises to `Lv.2` and the giver falls back to `Lv.1`.
		Assert.True(play.Until(() => play.Shows(Slot(play, "FruitName", "坚韧果") + "FruitLevel  label=\"Lv.2\"") && play.Shows(Slot(play, "FruitName", "勇武果") + "FruitLevel  label=\"Lv.1\"")));
		play.Open(Fruit + "UpgradeBtnClickEvent", L4 + "V_FruitUpgrade(Clone)/SelectedFruitLevel2");
		play.Click(L4 + "V_FruitUpgrade(Clone)/UpgradeBtnClickEvent");
		Assert.True(Notice(play, "升级成功"));
		// The upgrade brings the selected fruit to `Lv.3`.
		Assert.True(play.Until(() => play.Shows(Slot(play, "FruitName", "勇武果") + "FruitLevel  label=\"Lv.3\"")));
	}

	[Fact]
	public void FruitsRefuseInheritingIntoTheSameFruit()
	{
		using var play = InGame();
		play.Open(Top + "SobriquetBtn", Fruit + "SelectedFruitName  label=\"勇武果\"");
		// Opening inherit without a pick leaves the same fruit as both giver and receiver.
		play.Open(Fruit + "InheritBtnClickEvent", Inherit + "InheritName  label=\"勇武果\"");
		play.Click(Inherit + "InheritBtnClickEvent");
		Assert.True(Notice(play, "不能传承给同一个果实"));
	}

	[Fact]
	public void FruitsStayShutWhenTheServerShutsTheNickname()
	{
		// Uses the shipped 3_1 reply with the "knight" flag turned off.
		using var play = InGame(replies: p => p.Reply("3_1", Play.Shipped("3_1").Replace("\"knight\":true", "\"knight\":false")));
		play.Click(Top + "SobriquetBtn");
		Assert.True(Notice(play, "该功能暂未开放"));
		// After the notice the fruit panel must never have been drawn.
		Assert.Null(play.Line(Fruit + "SelectedFruitName"));
	}

	[Fact]
	public void SoulChangeTakesTheShownSoul()
	{
		using var play = InGame();
		play.Open(Top + "SoulChangeBtn", Soul + "Condition  label=\"[00ff00]等级达到30级（已达成）\"");
		// The top bar's power is read after the panel opens, so that any change it makes is not
		// counted.
		int power = int.Parse(play.TopBar("PowerText"));
		Assert.True(play.Shows(Soul + "Adds1  label=\"攻击+5\""));
		play.Click(Soul + "ChangeBtn");
		// Taking the soul must raise the power above the value read before.
		Assert.True(play.Until(() => int.Parse(play.TopBar("PowerText")) > power));
	}

	[Fact]
	public void SoulChangeKeepsTheButtonGreyForUnmetConditions()
	{
		// Swaps the soul id in the shipped 54_1 reply, so the panel opens on a soul with no
		// conditions.
		using var play = InGame(replies: p => p.Reply("54_1", Play.Shipped("54_1").Replace("XUANWU", "SIMING")));
		play.Open(Top + "SoulChangeBtn", Soul + "Condition  label=\"无\"");
		int power = int.Parse(play.TopBar("PowerText"));
		// The next 54_1 reply fails with code -1 and lists a level condition of 30 that is not met
		// (level 1).
		play.Reply("54_1", "{\"Code\":\"54_1\",\"ServerData\":{\"code\":-1,\"content\":{\"souldId\":\"XUANWU\",\"souls\":{\"LEVEL\":1},\"condistions\":[{\"type\":\"LEVEL\",\"complete\":30}]}}}");
		// Choosing another map asks again and shows the condition at 1/30 in white.
		play.Open(Soul + "Map1", Soul + "Condition  label=\"[ffffff]等级达到30级(1/30)\"");
		play.Click(Soul + "ChangeBtn");
		// Waits one second so that any reply to the click can arrive before the power is compared.
		play.Commands.Wait(1);
		Assert.Equal(power, int.Parse(play.TopBar("PowerText")));
	}

	[Fact]
	public void MagicSourceOpensFromTheHeroInfoWithTheFruitsOfTheReply()
	{
		using var play = InGame();
		string source = "UI Root/MainCore/Layer5#2/V_MagicSource(Clone)/";
		// The second hero info entry opens the magic source on the fruit the reply gives first
		// (attack +20).
		HeroInfoMenu(play, 2, source + "CurrentProperty  label=\"攻击+20\"");
		Assert.True(play.Shows(source + "ExpLine  label=\"10/300\"") && play.Shows(source + "CurrentLevel  label=\"Lv.2\""));
		// The third fruit button switches the panel to the life fruit with its own exp.
		play.Open(source + "FruitBtn3Click", source + "CurrentProperty  label=\"生命+10\"");
		Assert.True(play.Shows(source + "FruitType  label=\"生命果实\""));
		Assert.True(play.Shows(source + "ExpLine  label=\"30/200\""));
	}

	[Fact]
	public void MagicStrengthSpendsPillsAndRefusesNone()
	{
		using var play = InGame();
		string strength = "UI Root/MainCore/Layer5#2/V_MagicStrength(Clone)/";
		// The third entry opens magic strength at 80/100 exp with 4 pills.
		HeroInfoMenu(play, 3, strength + "ExpPercent  label=\"80/100\"");
		Assert.True(play.Shows(strength + "CurrentPill  label=\"4\"") && play.Shows(strength + "Level  label=\"魔力强化等级：0级\""));
		// With no pills chosen, `Strength` changes nothing even after the one-second wait.
		play.Click(strength + "Strength");
		play.Commands.Wait(1);
		Assert.True(play.Shows(strength + "Level  label=\"魔力强化等级：0级\""));
		play.Click(strength + "Plus");
		play.Click(strength + "Plus");
		play.Click(strength + "Strength");
		// Two clicks on `Plus` spend 2 of the 4 pills and raise the level from 0 to 1.
		Assert.True(play.Until(() => play.Shows(strength + "Level  label=\"魔力强化等级：1级\"") && play.Shows(strength + "CurrentPill  label=\"2\"")));
		Assert.True(play.Shows(strength + "CurrentProperty  label=\"当前等级：魔力效果+5\""));
	}
}
