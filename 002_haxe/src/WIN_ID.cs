public enum WIN_ID
{
	
	WIN_START=0,
	
	/// <summary>
	/// Later ids count on from 1 in order, so inserting one mid-list renumbers every window after
	/// it.
	/// </summary>
	WIN_MainScence=1,
    WIN_PeopleProperty,
    WIN_GatherHero, 
    WIN_BattleArray, 
    WIN_BlackShop, 
    WIN_FireFighting, 
    WIN_Bag, 
    WIN_Strengthen, 
    WIN_HangUp, 
    WIN_Sweep,
	WIN_Tong,
    WIN_Ranking, 
    WIN_PeopleGatherBattleArray,
	WIN_Tattoo,
	WIN_TattooPack,
	WIN_Battle_Prepare,
	WIN_ServicePacks,
	WIN_WarCamp,
	WIN_Market,
	WIN_SelectWarCamp,
	WIN_GameLevels,
	WIN_Daily,
	WIN_MoneyTree,
	WIN_GameLevelsReward,
	WIN_Mail,
	WIN_MailGet,
	WIN_MailWrite,
	WIN_Answer,
	WIN_Activity,
	WIN_Vip,
	WIN_ViewEquip,
	WIN_GemPanel,
	WIN_BossFight,
	WIN_Zodia,
	WIN_SenceDialogue,
	WIN_Setting,
	WIN_GatherBuyHero,
	WIN_Grip,
	WIN_Putdown,
	WIN_Grouppurchase,
	WIN_SignActivity,
	WIN_GameMenu,
	WIN_GameNewMenu,
	WIN_OnLinePackage,
	WIN_RechargePackage,
	WIN_ChatPage,
	WIN_Recharge,
	WIN_Tong_Invite,
	WIN_Bag_Reel,
	WIN_GemSuccinct,
	WIN_TattooShop,
	WIN_LimitActivity,//限时活动
	WIN_DiscountStores,//折扣商城
	WIN_TattooActivate,//激活纹身零货卡
	WIN_SoulChange,//转生
	WIN_Sobriquet,//战衔
	WIN_Maze,//迷宫boss
	WIN_Tianming,//法术天命
	WIN_StrengthenHero,//提升英雄
	WIN_DanSoul,//丹赐灵魂
	WIN_Loyalty,//忠诚 驯服
	WIN_ChargeDart,//溜溜射
	WIN_Friend,//我的好友
	WIN_TurnTable,//转盘活动
	WIN_BecomeStrong,//变强提示
	WIN_PointGift,//每日礼包
	WIN_CrossWar,//群英会
	WIN_EscortCarEnd,//镖车结束界面
	WIN_Duplicate,//副本
	WIN_ExpandSystem,//功能展开
	WIN_Artifact,//仙器系统
	WIN_PointHero,//点将
	WIN_Ghostlands,//鬼蜮系统
	WIN_TreasureBowl,//聚宝盆
	WIN_HeroTitle,//称号界面
	WIN_TaskReward,//任务奖励界面
	WIN_VipTable,//VIP桌子系统
	WIN_DiamondsTable,//钻石桌子系统
	WIN_Toy,//纹身娃娃机
	WIN_Mining,//矿区系统
	WIN_TattooWear,//佩戴纹身系统
	WIN_Adventure,//探险系统
	WIN_ActivityCommon,//活动公共界面系统
	WIN_GiftCommon,//公会礼包
	WIN_TongCreate,//公会创建系统
	WIN_GatherHeroAnim,//英雄召唤特效
	WIN_RechargeWindow, //充值活动窗口
	WIN_GangFight,//公会战
	
	/// <summary>
	/// Kept last so its value is one above the highest window id; add new ids before it.
	/// </summary>
	WIN_END,

	// Other names the screens use for these ids: back to the main screen; the windows CreatePerfab
	// builds alone (closed by DestroyNormalControl); the window chat returns to; the setting page;
	// the sweep guide step (HxGuideCondition.SWEEP).
	MAIN_ID = WIN_MainScence, HOME = WIN_MainScence, HOME_ID = WIN_MainScence, MAIN = WIN_MainScence, Main = WIN_MainScence, MainGUI = WIN_MainScence,
	UIMain = WIN_MainScence, System = WIN_MainScence, iWindow_MainCore = WIN_MainScence, FIRST_PAGE = WIN_MainScence, WIN_INDEX = WIN_MainScence,
	WIN_RANKING = WIN_MainScence, GUID_BLACK = WIN_MainScence, TOWER = WIN_MainScence, VOID_MARKET = WIN_MainScence, Sweep = WIN_MainScence,
	CHARACTERS = WIN_MainScence, WIN_ID_B_PERSONINFO = WIN_MainScence,
	RECHARGE = WIN_RechargeWindow, GangInvite = WIN_Tong_Invite, M_c_selectCamp = WIN_SelectWarCamp, MagicSrouce = WIN_DanSoul, MagicStrength = WIN_Loyalty,
	UITianMingPop = WIN_Tianming, WIN_ID_TATTOO_TURN = WIN_TattooShop, SenceDialogue = WIN_SenceDialogue, WIN_BattlePrepare = WIN_Battle_Prepare,
	CHAT_PAGE = WIN_GangFight, CampWar = WIN_WarCamp, WIN_ID_B_SETTING = WIN_Setting, Guide_Friend = 22
} 
