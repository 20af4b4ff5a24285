/*
 * Holds integer identifiers for the game's windows as public static fields, all assigned in the
 * static constructor. The fields take the values 0 to 88, one distinct value each. Instances carry
 * no state, and the class has no behaviour beyond the creation methods its base type uses.
 */
using System;
using haxe.lang;

public class HxWinIds : HxObject
{
	/// <summary>
	/// Runs the empty __hx_ctor; the instance holds nothing, since every field is static.
	/// </summary>
	public HxWinIds()
    {
        HxWinIds.__hx_ctor(this);
    }
	
	public HxWinIds(EmptyObject empty)
    {
    }
	
	/// <summary>
	/// C# runs this before the first instance is built or any static member is read, so readers see
	/// these values unless code later reassigns them, because the fields are not readonly.
	/// </summary>
	static HxWinIds()
    {
        // WIN_START takes 0, and the identifiers after it rise by one in declaration order up to
        // WIN_Maze at 57.
        HxWinIds.WIN_START = 0;
        HxWinIds.WIN_MainScence = 1;
        HxWinIds.WIN_PeopleProperty = 2;
        HxWinIds.WIN_GatherHero = 3;
        HxWinIds.WIN_BattleArray = 4;
        HxWinIds.WIN_BlackShop = 5;
        HxWinIds.WIN_FireFighting = 6;
        HxWinIds.WIN_Bag = 7;
        HxWinIds.WIN_Strengthen = 8;
        HxWinIds.WIN_HangUp = 9;
        HxWinIds.WIN_Sweep = 10;
        HxWinIds.WIN_Tong = 11;
        HxWinIds.WIN_Ranking = 12;
        HxWinIds.WIN_PeopleGatherBattleArray = 13;
        HxWinIds.WIN_Tattoo = 14;
        HxWinIds.WIN_TattooPack = 15;
        HxWinIds.WIN_Battle_Prepare = 16;
        HxWinIds.WIN_ServicePacks = 17;
        HxWinIds.WIN_WarCamp = 18;
        HxWinIds.WIN_Market = 19;
        HxWinIds.WIN_SelectWarCamp = 20;
        HxWinIds.WIN_GameLevels = 21;
        HxWinIds.WIN_Daily = 22;
        HxWinIds.WIN_MoneyTree = 23;
        HxWinIds.WIN_GameLevelsReward = 24;
        HxWinIds.WIN_Mail = 25;
        HxWinIds.WIN_MailGet = 26;
        HxWinIds.WIN_MailWrite = 27;
        HxWinIds.WIN_Answer = 28;
        HxWinIds.WIN_Activity = 29;
        HxWinIds.WIN_Vip = 30;
        HxWinIds.WIN_ViewEquip = 31;
        HxWinIds.WIN_GemPanel = 32;
        HxWinIds.WIN_BossFight = 33;
        HxWinIds.WIN_Zodia = 34;
        HxWinIds.WIN_SenceDialogue = 35;
        HxWinIds.WIN_Setting = 36;
        HxWinIds.WIN_GatherBuyHero = 37;
        HxWinIds.WIN_Grip = 38;
        HxWinIds.WIN_Putdown = 39;
        HxWinIds.WIN_Grouppurchase = 40;
        HxWinIds.WIN_SignActivity = 41;
        HxWinIds.WIN_GameMenu = 42;
        HxWinIds.WIN_GameNewMenu = 43;
        HxWinIds.WIN_OnLinePackage = 44;
        HxWinIds.WIN_RechargePackage = 45;
        HxWinIds.WIN_ChatPage = 46;
        HxWinIds.WIN_Recharge = 47;
        HxWinIds.WIN_Tong_Invite = 48;
        HxWinIds.WIN_Bag_Reel = 49;
        HxWinIds.WIN_GemSuccinct = 50;
        HxWinIds.WIN_TattooShop = 51;
        HxWinIds.WIN_LimitActivity = 52;
        HxWinIds.WIN_DiscountStores = 53;
        HxWinIds.WIN_TattooActivate = 54;
        HxWinIds.WIN_Soul = 55;
        HxWinIds.WIN_Sobriquet = 56;
        HxWinIds.WIN_Maze = 57;
        // These two break declaration order: WIN_Tianming gets 58 and WIN_StrengthenHero gets 59.
        // Code that needs an identifier should read the field rather than count positions in this
        // list.
        HxWinIds.WIN_StrengthenHero = 59;
        HxWinIds.WIN_Tianming = 58;
        // From WIN_DanSoul at 60 the sequence follows declaration order again and ends with
        // WIN_GangFight at 88.
        HxWinIds.WIN_DanSoul = 60;
        HxWinIds.WIN_Loyalty = 61;
        HxWinIds.WIN_EscortCar = 62;
        HxWinIds.WIN_Friend = 63;
        HxWinIds.WIN_TurnTable = 64;
        HxWinIds.WIN_BecomeStrong = 65;
        HxWinIds.WIN_PointGift = 66;
        HxWinIds.WIN_CrossWar = 67;
        HxWinIds.WIN_EscortCarEnd = 68;
        HxWinIds.WIN_Duplicate = 69;
        HxWinIds.WIN_ExpandSystem = 70;
        HxWinIds.WIN_Artifact = 71;
        HxWinIds.WIN_PointHero = 72;
        HxWinIds.WIN_Ghostlands = 73;
        HxWinIds.WIN_TreasureBowl = 74;
        HxWinIds.WIN_HeroTitle = 75;
        HxWinIds.WIN_TaskReward = 76;
        HxWinIds.WIN_VipTable = 77;
        HxWinIds.WIN_DiamondsTable = 78;
        HxWinIds.WIN_Toy = 79;
        HxWinIds.WIN_Mining = 80;
        HxWinIds.WIN_TattooWear = 81;
        HxWinIds.WIN_Adventure = 82;
        HxWinIds.WIN_ActivityCommon = 83;
        HxWinIds.WIN_GiftCommon = 84;
        HxWinIds.WIN_TongCreate = 85;
        HxWinIds.WIN_GatherHeroAnim = 86;
        HxWinIds.WIN_RechargeWindow = 87;
        HxWinIds.WIN_GangFight = 88;
    }
	
	/// <summary>
	/// Every identifier below is a public mutable static, so assigning one changes the value every
	/// reader in the process sees.
	/// </summary>
	public static int WIN_START;
	
	/// <summary>
	/// WIN_MainScence is spelled this way in its declaration, and callers must use that exact name.
	/// </summary>
	public static int WIN_MainScence;
	
	public static int WIN_PeopleProperty;
	
	public static int WIN_GatherHero;
	
	public static int WIN_BattleArray;
	
	public static int WIN_BlackShop;
	
	public static int WIN_FireFighting;
	
	public static int WIN_Bag;
	
	public static int WIN_Strengthen;
	
	public static int WIN_HangUp;
	
	public static int WIN_Sweep;
	
	/// <summary>
	/// WIN_Tong (11), WIN_Tong_Invite (48) and WIN_TongCreate (85) are three separate identifiers
	/// with unrelated values.
	/// </summary>
	public static int WIN_Tong;
	
	public static int WIN_Ranking;
	
	public static int WIN_PeopleGatherBattleArray;
	
	public static int WIN_Tattoo;
	
	public static int WIN_TattooPack;
	
	public static int WIN_Battle_Prepare;
	
	public static int WIN_ServicePacks;
	
	public static int WIN_WarCamp;
	
	public static int WIN_Market;
	
	public static int WIN_SelectWarCamp;
	
	public static int WIN_GameLevels;
	
	public static int WIN_Daily;
	
	public static int WIN_MoneyTree;
	
	public static int WIN_GameLevelsReward;
	
	public static int WIN_Mail;
	
	public static int WIN_MailGet;
	
	public static int WIN_MailWrite;
	
	public static int WIN_Answer;
	
	public static int WIN_Activity;
	
	public static int WIN_Vip;
	
	public static int WIN_ViewEquip;
	
	public static int WIN_GemPanel;
	
	public static int WIN_BossFight;
	
	public static int WIN_Zodia;
	
	public static int WIN_SenceDialogue;
	
	public static int WIN_Setting;
	
	public static int WIN_GatherBuyHero;
	
	public static int WIN_Grip;
	
	public static int WIN_Putdown;
	
	public static int WIN_Grouppurchase;
	
	public static int WIN_SignActivity;
	
	public static int WIN_GameMenu;
	
	public static int WIN_GameNewMenu;
	
	public static int WIN_OnLinePackage;
	
	public static int WIN_RechargePackage;
	
	public static int WIN_ChatPage;
	
	public static int WIN_Recharge;
	
	public static int WIN_Tong_Invite;
	
	public static int WIN_Bag_Reel;
	
	public static int WIN_GemSuccinct;
	
	public static int WIN_TattooShop;
	
	public static int WIN_LimitActivity;
	
	public static int WIN_DiscountStores;
	
	public static int WIN_TattooActivate;
	
	public static int WIN_Soul;
	
	public static int WIN_Sobriquet;
	
	public static int WIN_Maze;
	
	/// <summary>
	/// Declared before WIN_Tianming but assigned the higher value, 59.
	/// </summary>
	public static int WIN_StrengthenHero;
	
	public static int WIN_Tianming;
	
	public static int WIN_DanSoul;
	
	public static int WIN_Loyalty;
	
	public static int WIN_EscortCar;
	
	public static int WIN_Friend;
	
	public static int WIN_TurnTable;
	
	public static int WIN_BecomeStrong;
	
	public static int WIN_PointGift;
	
	public static int WIN_CrossWar;
	
	public static int WIN_EscortCarEnd;
	
	public static int WIN_Duplicate;
	
	public static int WIN_ExpandSystem;
	
	public static int WIN_Artifact;
	
	public static int WIN_PointHero;
	
	public static int WIN_Ghostlands;
	
	public static int WIN_TreasureBowl;
	
	public static int WIN_HeroTitle;
	
	public static int WIN_TaskReward;
	
	public static int WIN_VipTable;
	
	public static int WIN_DiamondsTable;
	
	public static int WIN_Toy;
	
	public static int WIN_Mining;
	
	public static int WIN_TattooWear;
	
	public static int WIN_Adventure;
	
	public static int WIN_ActivityCommon;
	
	public static int WIN_GiftCommon;
	
	public static int WIN_TongCreate;
	
	public static int WIN_GatherHeroAnim;
	
	public static int WIN_RechargeWindow;
	
	public static int WIN_GangFight;
	
	/// <summary>
	/// Empty body shared by the parameterless constructor; the EmptyObject constructor skips it.
	/// </summary>
	public static void __hx_ctor(HxWinIds __temp_me352)
    {
    }
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, skipping __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
    {
        return new HxWinIds(EmptyObject.EMPTY);
    }
	
	/// <summary>
	/// Ignores arr and returns a plain new instance, which is equivalent to any other instance
	/// because the class has no instance fields.
	/// </summary>
	public static object __hx_create(Array arr)
    {
        return new HxWinIds();
    }
}
