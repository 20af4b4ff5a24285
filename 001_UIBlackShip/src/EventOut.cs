/// <summary>
/// Turns generic on_event_out notifications into feature-specific UI notifications. Start registers
/// the component with the shared default NotificationCenter. When an on_event_out notification
/// arrives, on_event_out reads three keys from its dynamic payload and walks one long if/else
/// chain: EventNode picks a feature area, EventFrom picks the sender within it, and for some areas
/// EventThingsName picks an action. Each match reposts one or more notifications through the same
/// center, usually with the whole payload and sometimes with only its EventParam field or a fixed
/// value. A payload that matches no branch is dropped and nothing is posted.
/// </summary>
[System.Serializable]
public class EventOut : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Registration happens in Start, so this component routes nothing posted before it has
    /// started. The registered name is the same string as the handler method below; keep the two
    /// identical when renaming either one.
    /// </summary>
    public void Start() => NotificationCenter.DefaultCenter().AddObserver((object)this, "on_event_out");

    /// <summary>
    /// Every outgoing notification goes through the same default center this component listens on,
    /// with this component as the sender. A listener for a reposted name therefore sees this router
    /// as the poster, not whoever sent the original on_event_out.
    /// </summary>
    private void Post(string name, object param) => NotificationCenter.DefaultCenter().PostNotification((object)this, name, param);

    /// <summary>
    /// Comparison goes through the Boo runtime's equality operator rather than C# == on two object
    /// values, which would compare references. With it, a string read out of the payload matches a
    /// string literal by content.
    /// </summary>
    private static bool Is(object value, object expected) => Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, expected);

    public void on_event_out(Notification e) {
        object data = e.data;
        // The payload may arrive as another type. It is converted through Boo runtime coercion
        // before the cast below, which would throw InvalidCastException for a non-null value of
        // any other type.
        if (!(data is haxe.lang.DynamicObject)) data = Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject args = (haxe.lang.DynamicObject)data;
        // All three routing keys are read once, up front. EventNode selects the feature area,
        // EventFrom the sending panel, and EventThingsName the action, which only some areas
        // consult.
        object node = Reflect.@field((object)args, "EventNode");
        object from = Reflect.@field((object)args, "EventFrom");
        object things = Reflect.@field((object)args, "EventThingsName");

        // Areas are tested in order, and only the first matching node runs. A matched node whose
        // EventFrom fits none of its inner tests posts nothing. Notice and loading requests
        // forward only the EventParam field, not the whole payload.
        if (Is(node, "Notice_Send")) {
            if (Is(from, "HxNoticeCommon")) Post("system_tip_show_text", Reflect.@field((object)args, "EventParam"));
        } else if (Is(node, "Loding_Send")) {
            if (Is(from, "HxLodingCommon")) Post("system_show_loading", Reflect.@field((object)args, "EventParam"));
            else if (Is(from, "HxBattleLodingCommon")) {
                // The battle loading screen posts two notifications, in this order: the loading
                // notification with EventParam, then on_Fight_page with an empty string as its
                // parameter, so fight-page listeners get a signal that carries no payload data.
                Post("system_show_battle_loading", Reflect.@field((object)args, "EventParam"));
                Post("on_Fight_page", string.Empty);
            }
        } else if (Is(node, "GameMenu")) {
            // Each GameMenu sender maps to exactly one notification with the full payload. The
            // posted name does not always follow the sender name (for example, HxRechargeManage
            // goes to on_HxOpenRechargeType), so look up each pair here rather than deriving it.
            if (Is(from, "HxGameMenuAccept")) Post("on_HxGameMenuAccept", args);
            else if (Is(from, "HxGameMenuFlash")) Post("on_HxGameMenuFlash", args);
            else if (Is(from, "HxBuffDrug")) Post("on_HxBuffDrug", args);
            else if (Is(from, "HxGangPrestige")) Post("on_HxGangPrestige", args);
            else if (Is(from, "HxGangAddition")) Post("on_HxGangAddition", args);
            else if (Is(from, "HxGangMainTips")) Post("on_HxHxGangMainTips", args);
            else if (Is(from, "HxPointGift")) Post("on_HxPointGift", args);
            else if (Is(from, "HxRechargeManage")) Post("on_HxOpenRechargeType", args);
            else if (Is(from, "HxGiftCommon")) Post("on_HxGiftCommon", args);
            else if (Is(from, "HxActivityCommon")) Post("on_HxActivityCommon", args);
        } else if (Is(node, "PeopleProperty")) {
            if (Is(from, "HxPeoplePropertyPeople")) {
                // One sender can fan out to several notifications. They are posted in the order
                // written, so each Post call starts only after the previous one has returned.
                Post("on_HxPeopleProperty_Accept", args);
                Post("on_HxPeoplePropertySelectInit", args);
            } else if (Is(from, "HxPeoplePropertyCenter")) Post("on_HxShow_People_Property_Center", args);
            else if (Is(from, "HxPeoplePropertyRight")) Post("on_setPeople_Property_right", args);
            else if (Is(from, "HxPeopleProperty")) {
                // This sender gets three posts: show/close first, then init, then refresh.
                Post("on_HxPeoplePropertyShowClose", args);
                Post("on_HxPeoplePropertyInit", args);
                Post("on_people_property_refresh", args);
            } else if (Is(from, "HxPeoplePropertyTitleList")) Post("on_people_property_title_list", args);
        } else if (Is(node, "Bag")) {
            // HxBagpopPropCombineShowHide and HxBagpopPropCombine are separate senders with
            // separate targets. Matching is on the whole value, so one name being a prefix of the
            // other does not affect which branch runs.
            if (Is(from, "HxBagFrame")) Post("on_HxBagFrameShowClose", args);
            else if (Is(from, "HxBagpopPropCombineShowHide")) Post("on_HxBagPopFrameShowClose", args);
            else if (Is(from, "HxBagpopPropCombine")) Post("on_HxBagPopFrameContentInit", args);
            else if (Is(from, "HxBagFrameAccept")) Post("on_HxBagFrameAccept", args);
            else if (Is(from, "HxBagChangeEquip")) Post("on_ChangeEquipInit", args);
            else if (Is(from, "HxSell")) Post("on_HxSell", args);
            else if (Is(from, "HxBagItemOperate")) Post("on_BagItemOperate", args);
        } else if (Is(node, "BagReel")) {
            if (Is(from, "HxBagReelAccept")) Post("on_HxBagReelAccept", args);
        } else if (Is(node, "BlackShop")) {
            if (Is(from, "HxBlackShop")) Post("on_HxBlackShopShowClose", args);
            else if (Is(from, "HxBlackShopIndustry")) Post("on_HxBlackShopIndustry", args);
            else if (Is(from, "HxBlackShopPlunder")) Post("on_HxBlackShopPlunder", args);
            else if (Is(from, "HxBlackShopInfo")) Post("on_HxBlackShopInfo", args);
            else if (Is(from, "HxIndustry")) Post("on_HxIndustryShowClose", args);
            else if (Is(from, "HxManage")) {
                // HxManage posts three notifications, in the order show/close, choosed, refresh,
                // all carrying the same payload.
                Post("on_HxManagementShowClose", args);
                Post("on_HxManagementChoosed", args);
                Post("on_HxManagementRefresh", args);
            } else if (Is(from, "HxGoldSales")) Post("on_HxGoldSalesShowClose", args);
            else if (Is(from, "HxBlackShopTip")) Post("on_HxBlackShopTipShowClose", args);
            else if (Is(from, "HxBlackShopTipsInfo")) Post("on_HxBlackShopDotTips", args);
        } else if (Is(node, "GripServant")) {
            if (Is(from, "HxGripServant")) {
                // HxGripServant is the only sender handled in this area. It produces four posts in
                // a fixed order, and any other sender under GripServant is dropped.
                Post("on_HxGripServant_Init", args);
                Post("on_HxGripServant_refreshLog", args);
                Post("on_HxGripServant_ServantList", args);
                Post("on_HxBlackShopSlaversListHide", args);
            }
        } else if (Is(node, "GatherHero")) {
            // This sender posts the constant true instead of the payload, so
            // PeopleInfoModelShowHide listeners always receive a bool, whatever the payload held.
            if (Is(from, "HxShowGatherHeroModel")) Post("PeopleInfoModelShowHide", true);
            else if (Is(from, "HxGatherHero")) {
                Post("on_GatherHero_info", args);
                Post("on_HxGatherHeroShowClose", args);
            } else if (Is(from, "HxGatherHeroExplain")) {
                Post("on_HxGatherHeroAddExplain", args);
                Post("on_HxGatherHeroExplain", args);
                Post("on_HxGatherHeroExplainShowClose", args);
            } else if (Is(from, "HxGatherHeroBattleArray")) Post("gather_hero_battle_array_on_msg_come", args);
            else if (Is(from, "HxStrengthenHeroBattleArray")) Post("Strength_hero_battle_array_on_msg_come", args);
            else if (Is(from, "HxBuyWindow")) {
                // The buy window posts show/close before init.
                Post("on_ShowCloseBuyWindow", args);
                Post("on_BuyWindow_Init", args);
            } else if (Is(from, "HxGatherSuccess")) Post("on_GatherSuccess_Init", args);
            else if (Is(from, "HxSkillDes")) {
                Post("on_HxSkillExplain_Init", args);
                Post("on_HxSkillExplainShowClose", args);
            } else if (Is(from, "HxGatherHeroAnim")) Post("on_HxGatherHeroAnim", args);
        } else if (Is(node, "Battle_Array")) {
            // Battle_Array forwards without checking EventFrom, so every sender in this area
            // reaches on_HxBattle_Array. The other areas that post directly, such as Vip, Daily
            // and Recharge, work the same way.
            Post("on_HxBattle_Array", args);
        } else if (Is(node, "Strengthen")) {
            if (Is(from, "HxStrengthenFrame")) Post("on_HxStrengthenFrameShowClose", args);
            else if (Is(from, "HxStrengthenAccept")) Post("on_HxStrengthenAccept", args);
            else if (Is(from, "HxStrengthenFrameRight")) Post("on_HxStrengthenInstructShowClose", args);
            else if (Is(from, "HxDeify")) Post("on_HxDeify_Show_Hide", args);
        } else if (Is(node, "FireFighting")) {
            if (Is(from, "HxFireFighting")) {
                // For HxFireFighting, EventThingsName selects at most one info notification, and
                // then both show/close notifications are posted regardless. For example,
                // RefreshTime gives on_RefreshTime_info plus the two show/close posts, three in
                // total; an unrecognised value gives only the two.
                if (Is(things, "PlayerInit")) Post("on_PlayerInit_info", args);
                else if (Is(things, "FightInit")) Post("on_FightInit_info", args);
                else if (Is(things, "ReportInit")) Post("on_ReportInit_info", args);
                else if (Is(things, "RefreshTime")) Post("on_RefreshTime_info", args);
                Post("on_HxFireFightingShowClose", args);
                Post("on_HxFireFightingExplainShowClose", args);
            } else if (Is(from, "HxFireFightingExplain")) Post("on_HxFireFightingExplainShowClose", args);
        } else if (Is(node, "HangUp")) {
            if (Is(from, "HxHangUp")) {
                // HxSystemTip is also a sender under Sweep and MoneyTree, and each time it maps to
                // a different notification, so the node, not the sender, decides where a system
                // tip is routed.
                Post("on_HxHangUpInfo", args);
                Post("on_HxHangUpShowClose", args);
            } else if (Is(from, "HxSystemTip")) Post("on_HxHangUpTipShowClose", args);
        } else if (Is(node, "Ranking")) {
            if (Is(from, "HxRankingAceept")) Post("on_HxRankingAccept", args);
        } else if (Is(node, "Sweep")) {
            if (Is(from, "HxSweep")) Post("on_HxSweepInfo", args);
            else if (Is(from, "HxSweepResult")) Post("on_HxSweepResultShow", args);
            else if (Is(from, "HxSystemTip")) Post("on_HxSystemTipShow", args);
        } else if (Is(node, "PersonQualityLvUp")) {
            // Three senders in this area each map to a single notification with the full payload.
            if (Is(from, "HxPersonQualityLvUp")) Post("on_page_info_in", args);
            else if (Is(from, "HxPersonQuality")) Post("on_HxPersonQualityLvUpShowClose", args);
            else if (Is(from, "HxQualityUpgradeTip")) Post("on_HxQualityUpgradeTip", args);
        } else if (Is(node, "HeroStarUp")) {
            if (Is(from, "HxStarUp")) {
                // Star upgrade posts its info notification before its show/close notification.
                Post("on_UpgradeStar_info", args);
                Post("on_HxUpgradeStarShowClose", args);
            }
        } else if (Is(node, "Tattoo")) {
            if (Is(from, "HxTattooTurnAccept")) Post("on_HxTattooTurnAccept", args);
            else if (Is(from, "HxTattooTurn")) Post("on_HxTattooTurnShowClose", args);
            else if (Is(from, "HxTattooGet")) Post("on_HxTattooGetShowClose", args);
        } else if (Is(node, "TattooPack")) {
            if (Is(from, "HxTattooFrameAccept")) Post("on_HxTattooFrameAccept", args);
            else if (Is(from, "HxTattooPack")) Post("on_HxTattooFrameShowClose", args);
            else if (Is(from, "HxTattooUpgrade")) Post("on_HxTattooUpgradeShowClose", args);
            else if (Is(from, "HxChange")) Post("on_HxChange", args);
            else if (Is(from, "HxTattooActivate")) Post("on_HxTattooActivate", args);
            else if (Is(from, "HxChangeTattoo")) Post("on_HxChangeTattooInit", args);
        } else if (Is(node, "TattooShop")) {
            if (Is(from, "HxTattooShop")) {
                // For HxTattooShop, Init posts the init notification and every other
                // EventThingsName value posts show/hide, including a missing one.
                // HxTattooShopInfo, by contrast, acts only on Init and Hide and ignores everything
                // else.
                if (Is(things, "Init")) Post("on_HxTattooShop", args);
                else Post("on_HxTattooShop_Show_Hide", args);
            } else if (Is(from, "HxTattooShopInfo")) {
                if (Is(things, "Init")) Post("on_HxTattooShopInfo", args);
                else if (Is(things, "Hide")) Post("on_HxTattooTurnClose", args);
            }
        } else if (Is(node, "WarCamp")) {
            if (Is(from, "HxWarCamp")) {
                // War camp info is posted before show/close. Any sender other than HxWarCamp under
                // this node is dropped.
                Post("on_HxWarCampInfo", args);
                Post("on_HxWarCampShowClose", args);
            }
        } else if (Is(node, "Activity")) {
            if (Is(from, "HxActivity")) Post("on_HxActivity_Init", args);
        } else if (Is(node, "Answer")) {
            if (Is(from, "HxAnswer")) Post("on_HxAnswerInfo", args);
        } else if (Is(node, "BossBattle")) {
            if (Is(from, "HxBossBattle")) Post("on_HxBossBattleInfo", args);
        } else if (Is(node, "Market")) {
            if (Is(from, "HxMarket")) Post("on_HxMarketInit", args);
            else if (Is(from, "HxMarketInfo")) Post("on_HxMarketInfoShow", args);
        } else if (Is(node, "Battle_Array_Before_Battle_Prepare")) {
            // This area posts unconditionally, without consulting EventFrom or EventThingsName.
            Post("on_HxBattle_Array_Before_Battle_Prepare", args);
        } else if (Is(node, "CheckEquip")) {
            if (Is(from, "HxCheckEquip")) Post("on_HxCheckEquipAceept", args);
            else if (Is(from, "HxCheckEquipTurbo")) {
                Post("on_HxPeopleCenterPropertyShowClose", args);
                Post("on_HxCheckEquipShowClose", args);
            }
        } else if (Is(node, "GameContainer")) {
            if (Is(from, "HxGameContainerAccept")) Post("on_HxGameContainerAccept", args);
            else if (Is(from, "HxGameContainer")) Post("On_HxGameContainerHide", args);
        } else if (Is(node, "DesInstruct")) {
            if (Is(from, "HxDesInstructAccept")) Post("on_HxDesInstructAccept", args);
        } else if (Is(node, "Main_Scence_Init")) {
            // Main_Scence_Init ignores EventFrom and routes only on EventThingsName, one
            // notification per recognised value.
            if (Is(things, "Player_Info_Init")) Post("on_HxPlayer_Info", args);
            else if (Is(things, "Mission_List_Init")) Post("on_HxMission", args);
            else if (Is(things, "Left_Info_Box_Init")) Post("on_HxLeft_Info", args);
        } else if (Is(node, "Player_Detail_Info")) {
            Post("player_detail_info_page_on_msg_come", args);
        } else if (Is(node, "SelectWarCamp")) {
            if (Is(from, "HxSelectWarCamp")) Post("on_HxSelectWarCampShowClose", args);
        } else if (Is(node, "Vip")) {
            Post("On_HxVip", args);
        } else if (Is(node, "Daily")) {
            Post("on_HxDailyInfo", args);
        } else if (Is(node, "MoneyTree")) {
            if (Is(from, "HxMoneyTree")) {
                Post("on_HxMoneyTreeInfo", args);
                Post("on_HxMoneyTreeShowClose", args);
            } else if (Is(from, "HxSystemTip")) Post("on_HxSystemTipShowClose", args);
        } else if (Is(node, "GameLevels")) {
            if (Is(from, "HxGameLevels")) Post("on_HxGameLevel_Init", args);
            else if (Is(from, "HxGameLevelsSelect")) Post("on_HxGameLevelsSelect_Init", args);
            else if (Is(from, "HxGameLevelsReward")) Post("on_HxGameLevelsRewardt_Init", args);
        } else if (Is(node, "Chat_Page")) {
            // Chat messages forward the whole payload. The flying chat line in the next branch
            // forwards only EventParam, as the notice and loading branches do.
            if (Is(from, "HxChat_Page")) Post("chat_page_on_message_come", args);
            else if (Is(from, "HxChat_Page_Fly")) Post("on_HxChat_Page_Fly", Reflect.@field((object)args, "EventParam"));
        } else if (Is(node, "Mail")) {
            if (Is(from, "HxMailAccept")) Post("on_HxMailAccept", args);
            else if (Is(from, "HxMailGetAccept")) Post("on_HxMailGetAccept", args);
            else if (Is(from, "HxMailWriteAccept")) Post("on_HxMailWriteAccept", args);
        } else if (Is(node, "Gang")) {
            // The two Gang senders map to notification names that begin with On_HxOn_.
            if (Is(from, "HxGangAskIn")) Post("On_HxOn_HxJoinGuildScene", args);
            else if (Is(from, "HxTips")) Post("On_HxOn_HxAcceptCreateGuild", args);
        } else if (Is(node, "TongPanel")) {
            Post("on_gang_page_message_come", args);
        } else if (Is(node, "Create")) {
            Post("on_HxGameCreatePerfab", args);
        } else if (Is(node, "GangEscort")) {
            if (Is(from, "HxGangEscort")) {
                // HxGangEscort is also handled under GangEscortEnd, where it posts a different
                // pair in the reverse order, show/close then init. Here init comes first, then
                // show/hide.
                Post("on_HxGangEscort_Init", args);
                Post("On_HxGangEscortShowHide", args);
            }
        } else if (Is(node, "GangFight")) {
            if (Is(from, "HxGangFight")) Post("on_GangFight_Info", args);
        } else if (Is(node, "ServicePacks")) {
            if (Is(from, "HxServicePacks")) {
                Post("on_HxServicePacksInfo", args);
                Post("on_HxServicePacksShowClose", args);
            }
        } else if (Is(node, "SenceDialogue")) {
            if (Is(from, "HxSenceDialogueAccept")) Post("on_HxSenceDialogueAccept", args);
        } else if (Is(node, "SettingPage")) {
            Post("on_setting_page_message_come", args);
        } else if (Is(node, "BuyHealthPage")) {
            Post("on_MainSceneTopInfo_Buy_Accept", args);
        } else if (Is(node, "MainSenceSelect")) {
            Post("on_MainSceneSelectInit", args);
        } else if (Is(node, "Recharge")) {
            Post("on_HxRecharge_Accept", args);
        } else if (Is(node, "GameInitOver")) {
            Post("game_init_loading_scence_destroy", args);
        } else if (Is(node, "RechargePackage")) {
            Post("on_HxRechargePackage_Init", args);
        } else if (Is(node, "OnlineReward")) {
            if (Is(from, "HxOnlineReward")) {
                Post("on_HxOnlineRewardInfo", args);
                Post("on_HxOnlineRewardShowClose", args);
            }
        } else if (Is(node, "TongInvite")) {
            Post("tong_invite_page_on_message_come", args);
        } else if (Is(node, "Suppress")) {
            if (Is(from, "HxSuppress")) {
                Post("On_HxSuppressInfo", args);
                Post("On_HxSuppressShowClose", args);
            } else if (Is(from, "HxSuppressTip")) Post("On_HxSuppressTipShowClose", args);
        } else if (Is(node, "GroupBuy")) {
            // GroupBuy posts both notifications for any sender, init before show/close.
            Post("on_HxGroupBuyInit", args);
            Post("on_HxGroupBuyShowClose", args);
        } else if (Is(node, "GemPanel")) {
            if (Is(from, "HxGemPanel")) {
                // HxGemPanel posts four notifications, ending with On_HxGemSell. HxGemSell also
                // posts On_HxGemSell on its own, so listeners of that name can receive payloads
                // from either sender.
                Post("On_ClickedEquipInfo", args);
                Post("On_ChangeAddedGem", args);
                Post("On_HxGemInlaid", args);
                Post("On_HxGemSell", args);
            } else if (Is(from, "HxGemSell")) Post("On_HxGemSell", args);
            else if (Is(from, "HxGemWash")) Post("On_HxGemWash", args);
        } else if (Is(node, "GemSuccinct")) {
            if (Is(from, "HxGemSuccinct")) Post("On_HxGemWashInit", args);
        } else if (Is(node, "Guide")) {
            Post("On_HxGuideShowHide", args);
        } else if (Is(node, "LimitActivity")) {
            if (Is(from, "HxLimitActivity")) {
                Post("On_HxLimitActivityInit", args);
                Post("On_HxLimitActivityShowHide", args);
            }
        } else if (Is(node, "DiscountShop")) {
            if (Is(from, "HxDiscountShop")) {
                Post("On_HxDiscountShopInit", args);
                Post("On_HxDiscountShopShowHide", args);
            } else if (Is(from, "HxDiscountInfo")) Post("on_HxDiscountInfoShow", args);
        } else if (Is(node, "SoulChange")) {
            if (Is(from, "HxSoulChange")) {
                Post("On_HxSoulChangeInit", args);
                Post("On_HxSoulChangeShowHide", args);
            }
        } else if (Is(node, "Exp")) {
            if (Is(from, "HxExp")) Post("On_HxExpInit", args);
        } else if (Is(node, "Maze")) {
            if (Is(from, "HxMaze")) {
                // Each maze sender posts a pair. For HxBossMaze, the maze tip show/close goes
                // before the boss maze show/close.
                Post("On_MazeInit", args);
                Post("On_HxMazeShowClose", args);
            } else if (Is(from, "HxBreakMaze")) {
                Post("On_HxBreakMazeInit", args);
                Post("On_HxBreakMazeShowClose", args);
            } else if (Is(from, "HxBossMaze")) {
                Post("on_HxMazeTipShowClose", args);
                Post("On_HxBossMazeShowClose", args);
            }
        } else if (Is(node, "Message")) {
            // Only a ForceDownline action from HxMessage posts anything in this area, and it sends
            // null rather than the payload, so the reconnect tip receives no data.
            if (Is(from, "HxMessage") && Is(things, "ForceDownline")) Post("reconnect_server_show_tip", null);
        } else if (Is(node, "Sobriquet")) {
            if (Is(from, "HxSobriquet")) {
                // Sobriquet routes first on EventFrom and then on EventThingsName across three
                // senders. For HxSobriquet, Init posts init before show/close; other action values
                // each post a single notification.
                if (Is(things, "Init")) {
                    Post("on_HxSobriquet_Init", args);
                    Post("on_HxSobriquet_ShowClose", args);
                } else if (Is(things, "ShowFruitInfo")) Post("on_HxSobriquet_ShowFruit", args);
                else if (Is(things, "InitFirst")) Post("on_HxSobriquet_InitFirst", args);
            } else if (Is(from, "HxInherit")) {
                // For HxInherit, RightFruit posts only passFruitSec, while ShowChange posts
                // passFruit and then passFruitSec. passFruitSec therefore fires for both actions.
                if (Is(things, "RightFruit")) Post("on_HxSobriquet_passFruitSec", args);
                else if (Is(things, "Init")) Post("on_HxInherit_AcceptInheritList", args);
                else if (Is(things, "ShowChange")) {
                    Post("on_HxSobriquet_passFruit", args);
                    Post("on_HxSobriquet_passFruitSec", args);
                } else if (Is(things, "Exp")) Post("on_HxInherit_InheritExp", args);
                else if (Is(things, "InheritFinished")) Post("on_HxInherit_InheritFinished", args);
            } else if (Is(from, "HxUpgrade")) {
                if (Is(things, "Init")) Post("on_HxWingUpgrade_Init", args);
            }
        } else if (Is(node, "TianMing")) {
            if (Is(from, "HxTianMing")) {
                // TianMing and DanSoul both require their matching sender, and then choose one
                // notification by action. An unrecognised action posts nothing.
                if (Is(things, "ShowTips")) Post("on_HxTianMing_ShowTip", args);
                else if (Is(things, "Init")) Post("on_HxTianMing_Init", args);
                else if (Is(things, "ShowGemInfoTips")) Post("on_HxTianMing_ShowGemCondenseTips", args);
            }
        } else if (Is(node, "DanSoul")) {
            if (Is(from, "HxDanSoul")) {
                if (Is(things, "ShowTips")) Post("on_HxDanSoulShowTip", args);
                else if (Is(things, "Init")) Post("on_HxDanSoul_Init", args);
            }
        } else if (Is(node, "Loyalty")) {
            // Both the sender and the action must match. Any other combination under Loyalty is
            // dropped.
            if (Is(from, "HxLoyalty") && Is(things, "Init")) Post("on_HxLoyalty_Init", args);
        } else if (Is(node, "Friend_Page")) {
            Post("on_HxFriendList_Init", args);
        } else if (Is(node, "BecomeStrong")) {
            if (Is(from, "HxBecomeStrong")) {
                // Three notifications are posted in sequence: init, show/close, then
                // function-state init.
                Post("on_HxBecomeStrong_Init", args);
                Post("on_HxBecomeStrongShowClose", args);
                Post("on_HxBecomeStrong_Functionstate_Init", args);
            }
        } else if (Is(node, "TurnTable")) {
            if (Is(from, "HxTurnTable")) Post("on_HxTurnTableAccept", args);
            else if (Is(from, "HxGoodGet")) Post("on_HxGoodGetShowClose", args);
        } else if (Is(node, "GangEscortEnd")) {
            if (Is(from, "HxGangEscort")) {
                // Under GangEscortEnd, the same HxGangEscort sender produces show/close before
                // init, the reverse of the order used under GangEscort.
                Post("on_HxChargeDartAccountShowClose", args);
                Post("on_HxChargeDartAccount_Init", args);
            }
        } else if (Is(node, "FailurePage")) {
            if (Is(from, "HxFailurePage")) Post("on_HxFailurePageShow", args);
        } else if (Is(node, "MainSenceCamera")) {
            if (Is(from, "HxMainSenceCamera")) Post("on_switch_cam", args);
        } else if (Is(node, "TaskReward")) {
            if (Is(from, "HxTaskReward")) Post("on_HxTaskReward_init", args);
        } else if (Is(node, "VipTable")) {
            Post("on_HxVipTable_init", args);
        } else if (Is(node, "DiamondsTable")) {
            Post("on_HxDiamondsTable_init", args);
        } else if (Is(node, "PointHero")) {
            if (Is(from, "HxPointHero")) {
                // PointHero posts reward init, then init, then show/close.
                Post("on_HxCheckHero_RewardInit", args);
                Post("on_HxCheckHero_Init", args);
                Post("on_HxCheckHeroShowCloseWin", args);
            }
        } else if (Is(node, "Ghostlands")) {
            if (Is(from, "HxGhostlands")) {
                // Ghostlands and Artifact both post show/close before init.
                Post("on_HxGhostlandsShowClose", args);
                Post("on_HxGhostlands_Init", args);
            }
        } else if (Is(node, "MainTaskScence")) {
            // This area accepts HxDuplicate as its only sender.
            if (Is(from, "HxDuplicate")) Post("on_MainTaskScence", args);
        } else if (Is(node, "GhostlandScene")) {
            if (Is(from, "HxGhostlandScene")) Post("on_HxGhostScence_Init_Init", args);
        } else if (Is(node, "Artifact")) {
            if (Is(from, "HxArtifact")) {
                Post("on_HxArtifactShowClose", args);
                Post("on_HxArtifact_Init", args);
            }
        } else if (Is(node, "Mining")) {
            if (Is(from, "HxMining")) Post("on_HxMining_Init", args);
        } else if (Is(node, "Toy")) {
            Post("on_HxToy", args);
        } else if (Is(node, "GetHeroEffect")) {
            if (Is(from, "HxGetHeroEffect")) Post("on_HxGetHeroEffect", args);
            else if (Is(from, "HxUnlockHeroEffect")) Post("on_HxUnlockHeroEffect", args);
        } else if (Is(node, "Mission")) {
            // Mission is the last area tested. A node that matches none of the listed areas passes
            // this test too, and the method returns without posting anything.
            Post("on_HxMissionPanel", args);
        }
    }
}
