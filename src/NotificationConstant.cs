/*
 * Holds the names of notifications that classes post through
 * NotificationCenter.DefaultCenter.PostNotification, as PageClose does with the navigation-page
 * hide and task-panel show names. Each field is one name. A poster and a listener connect only
 * when they use the same string value, so at runtime the value matters, not the field name. Fields
 * are grouped loosely by screen or feature, and most panels get separate Show and Hide names. A
 * long in-game run covers lane, path, pattern, road and expression events. Start and Update are
 * empty, so the names are the class's only content.
 */
using UnityEngine;

/// <summary>
/// Though the class derives from MonoBehaviour, every name is static and is read through the type,
/// as in NotificationConstant.UI_TASK_PANEL_SHOW, so no instance has to exist in a scene. The
/// fields are neither const nor readonly. Assigning one at runtime changes what later reads of that
/// field return. Code that has already copied the old string keeps it, and then posters and
/// listeners no longer meet.
/// </summary>
public class NotificationConstant : MonoBehaviour {

	/// <summary>
	/// Click and touch effects use two different names, so a post of one does not reach a listener
	/// for the other.
	/// </summary>
	public static string UI_SHOW_CLICK_EFFECT = "ShowClickEffect";

	public static string UI_SHOW_TOUCH_EFFECT = "ShowTouchEffect";

	//UI界面提示语
	public static string UI_TOOL_ACTIVE_CONTROLER = "ToolActiveControler";
	/// <summary>
	/// The ACTIVE_CONTROLER names are separate from the Show and Hide names that follow, so posting
	/// the market coin controller name does not reach a listener registered under MarketCoinShow.
	/// </summary>
	public static string UI_HOME_ACTIVE_CONTROLER = "HomeActiveControler";
	public static string UI_TAIL_ACTIVE_CONTROLER ="TailActiveControler";
	public static string UI_MARKET_GUIDE_ACTIVE_CONTROLER = "MarketGuideActiveControler";
	public static string UI_MARKET_COIN_ACTIVE_CONTROLER = "MarketCoinActiveControler";
	public static string UI_MARKET_DIAMOND_ACTIVE_CONTROLER = "MarketDiamondActiveControler";
	public static string UI_MARKET_STAMINA_ACTIVE_CONTROLER = "MarketStaminaActiveControler";

	/// <summary>
	/// From here most panels get a pair of names, one for showing and one for hiding. A panel that
	/// tracks its own visibility has to listen for both, because a post of MarketShow says nothing
	/// about MarketHide.
	/// </summary>
	public static string UI_MARKET_SHOW = "MarketShow";
	public static string UI_MARKET_HIDE = "MarketHide";
	public static string UI_MARKET_COIN_SHOW= "MarketCoinShow";
	public static string UI_MARKET_COIN_HIDE = "MarketCoinHide";
	public static string UI_MARKET_DIAMOND_SHOW = "MarketDiamondShow";
	public static string UI_MARKET_DIAMOND_HIDE = "MarketDiamondHide";
	public static string UI_MARKET_WATER_SHOW = "MarketWaterShow";
	public static string UI_MARKET_WATER_HIDE = "MarketWaterHide";
	public static string UI_MARKET_CARD_SHOW = "MarketCardShow";
	public static string UI_MARKET_CARD_HIDE = "MarketCardHide";
	public static string UI_MARKET_PET_SHOW = "MarketPetShow";
	public static string UI_MARKET_PET_HIDE = "MarketPetHide";
	public static string UI_MARKET_GUIDE_SHOW = "MarketGuideShow";
	public static string UI_MARKET_GUIDE_HIDE = "MarketGuideHide";
	
	public static string UI_HOME_ACTIVE_SHOW = "HomeActiveShow";
	public static string UI_HOME_ACTIVE_CLOSE = "HomeActiveClose";
	/// <summary>
	/// The value CheckGuideStatus does not follow the HomeActive pattern of its neighbours. Code
	/// that matches by literal text must use the value as written here, not one rebuilt from the
	/// field name.
	/// </summary>
	public static string UI_HOME_ACTIVE_CHECK_GUIDE = "CheckGuideStatus";

	public static string UI_TEAM_LIST_SHOW = "TeamListShow";
	public static string UI_TEAM_LIST_HIDE = "TeamListHide";

	public static string UI_SCORE_MULTIPLE_DETAIL_SHOW = "ScoreMultipleDetailShow";

	public static string UI_PET_BUTTON_REFRESH = "RefreshPetButton";

	public static string UI_SIDE_BUTTON_REFRESH = "RefreshSideButton";

	public static string UI_BADGE_BUTTON_REFRESH = "RefreshBadgeButton";

	public static string UI_EQUIPED_TAIL_AND_PET_REFRESH = "RefreshEquipedTailAndPet";

	public static string UI_START_SHOW = "StartShow";
	public static string UI_START_HIDE = "StartHide";

	public static string UI_RANK_SHOW = "RankShow";
	public static string UI_RANK_HIDE = "RankHide";

	public static string UI_TOOL_GUIDE_SEND_GIFT = "GuideSendToolGift";

	public static string UI_TOOL_SHOW = "ToolShow";
	public static string UI_TOOL_HIDE ="ToolHide";
	
	public static string UI_TOOL_UPGRADE_SHOW = "ToolUpgradeShow";
	public static string UI_TOOL_UPGRADE_HIDE = "ToolUpgradeHide";

	public static string UI_TOOL_SELF_RENEWAL = "ToolSelfRenewal";

	public static string UI_RETURN_LAST_PAGE = "ReturnLastPage";

	public static string UI_SHOW_PLAYER_PANEL = "ShowPlayerPanel";
	public static string UI_HIDE_PLAYER_PANEL = "HidePlayerPanel";

	public static string UI_HIDE_ALL_PLAYER_PANEL = "HideAllPlayerPanel";

	public static string UI_REFRESH_UPGRADE_PRICE = "RefreshUpgradePrice";

	public static string UI_UPGRADE_CANCEL = "UpgradeCanel";

	public static string UI_EVOLUTION_LIST_SHOW = "EvolutionListShow";

	public static string UI_REFRESH_EVOLUTION_BIG_CARD = "RefreshEvolutionBigCard";

	/// <summary>
	/// This value puts Refresh last, unlike RefreshEvolutionBigCard above it, so the field is the
	/// reliable way to refer to it.
	/// </summary>
	public static string UI_REFRESH_EVOLUTION_LIST = "EvolutionListRefresh";
	public static string UI_PLAYER_BOOK_ACTIVE_SHOW = "PlayerBookActiveShow";
	/// <summary>
	/// The value starts with a lowercase p, while its Show partner starts with uppercase. Any exact
	/// match on the text must keep that case.
	/// </summary>
	public static string UI_PLAYER_BOOK_ACTIVE_HIDE = "playerBookActiveHide";

	public static string UI_TAIL_ACTIVE_SHOW = "TailActiveShow";
	public static string UI_TAIL_ACTIVE_HIDE = "TailActiveHide";

	//pet panel
	public static string UI_PET_ACTIVE_SHOW = "PetActiveShow";
	public static string UI_PET_ACTIVE_HIDE = "PetActiveHide";
	public static string UI_PET_REFRESH_INFO = "RefreshPetInformation";
	public static string UI_PET_REFRESH_BAG = "RefreshPetBag";
	public static string UI_PET_BOOK_ACTIVE_SHOW = "PetBookActiveShow";

	//events
	public static string UI_EVENT_ACTIVE_SHOW = "EventActiveShow";
	public static string UI_EVENT_ACTIVE_HIDE = "EventActiveHide";
	public static string UI_GO_TO_EVENT_DETAIL = "GoToEventDetail";
	public static string UI_EVENT_DETAIL_SHOW = "EventDetailShow";
	public static string UI_EVENT_DETAIL_HIDE = "EventDetailHide";

	public static string UI_EVENT_DETAIL_REFRESH_TEAMBOX = "RefreshTeamBox";
	public static string UI_EVENT_DETAIL_REFRESH_MILESTONE_MARK = "RefreshMilestoneMark";

	public static string UI_EVENT_RANK_PANEL_SHOW = "EventRankPanelShow";
	public static string UI_EVENT_RANK_PANEL_HIDE= "EventRankPanelHide";

	//mails
	public static string UI_SYSTEM_ANNOUNCEMENT_SHOW = "SystemAnnouncementShow";
	/// <summary>
	/// The mail values use MailPanel even though the fields say MAIL_ACTIVE, so a text search for
	/// these names needs the panel form.
	/// </summary>
	public static string UI_MAIL_ACTIVE_SHOW = "MailPanelShow";
	public static string UI_MAIL_ACTIVE_HIDE = "MailPanelHide";
	public static string UI_REFRESH_FRIEND_MAIL_LIST= "RefreshFriendMails";
	public static string UI_REFRESH_SYSTEM_MAIL_LIST = "RefreshSystemMails";



	//tasks
	public static string UI_TASK_PANEL_SHOW = "TaskPanelShow";
	public static string UI_ACHIVEMENT_TASK_PANEL_SHOW = "AchievementTaskPanelShow";
	public static string UI_TASK_PANEL_COIN_SHORTAGE_HIDE = "TaskPanelCoinShortageHide";

	public static string UI_REFRESH_DAILY_TASK_LIST = "RefreshDailyTasks";
	public static string UI_REFRESH_MAIN_TASK_LIST = "RefreshMainTasks";

	//badge
	public static string UI_BADGE_PANEL_SHOW = "BadgePanelShow";
	public static string UI_BADGE_PANEL_HIDE= "BadgePanelHide";
	public static string UI_UPDATE_BADGE_PAGE_SHOW= "UpdateBadgeLevelPageShow";
	public static string UI_UPDATE_BADGE_PAGE_HIDE = "UpdateBadgeLevelPageHide";
	public static string UI_START_CHALLANGE = "StartChallange";
	public static string UI_SHOW_CHALLANGE_BALL = "ShowChallangeBall";

	public static string UI_GET_REWARD_PANEL_SHOW= "GetRewardPanelShow";

	public static string UI_TASK_BIG_ICON_SHOW= "TaskBigIconShow";
	public static string UI_TASK_ICON_HIDE = "TaskIconHide";
	public static string UI_TASK_BOOK_TIP_REFRESH = "TaskBookTipRefresh";
	public static string UI_TASK_BOOK_SEQUENCE_STOP = "TaskBookTipSequenceStop";

	//hide side panel (tip, battle, battle history)
	public static string UI_SIDE_PANEL_HIDE = "hideSidePanel";

	//sign in 
	public static string UI_SIGN_IN_PAGE_SHOW = "SignInPageShow";
	public static string UI_SIGN_IN_PAGE_HIDE = "SignInPageHide";
	public static string UI_SIGN_IN_PRIZE_SHOW = "SignInPrizeShow";
	//loading
	public static string UI_LOADING_JUHUA_PANEL_SHOW = "LoadingPnaelShow";
	public static string UI_LOADING_JUHUA_PANEL_HIDE = "LoadingPnaelHide";

	//setting
	public static string UI_SETTING_PANEL_SHOW = "SettingPanelShow";
	public static string UI_SETTING_PANEL_HIDE = "SettingPanelHide";
	/// <summary>
	/// Music and audio each have their own open and close names, four in all. Posts of the audio
	/// names therefore do not reach music listeners, and the reverse.
	/// </summary>
	public static string UI_MUSIC_OPEN = "OpenMusic";
	public static string UI_MUSIC_CLOSE =  "CloseMusic";
	public static string UI_AUDIO_OPEN = "OpenAudio";
	public static string UI_AUDIO_CLOSE = "CloseAudio";

	//pay success
	public static string UI_SHOW_PAY_SUCCESS_PANEL =  "ShowPaySuccessPanel";

	//shortage
	public static string UI_COIN_SHORTAGE = "CoinShortage";
	/// <summary>
	/// Coin, diamond and stamina shortages are three distinct names, so a listener registered for
	/// one is not reached by posts of the other two.
	/// </summary>
	public static string UI_DIAMOND_SHORTAGE = "DiamondShortage";
	public static string UI_STAMINA_SHORTAGE = "StaminaShortage";

	//pop
	public static string UI_GENERAL_POP = "GeneralPop";
	public static string UI_GENERAL_POP_SIMPLE = "GeneralPopSimple";
	public static string UI_CONTROL_POP_CONTROLLER = "ControlPopController";

	//buy card
	public static string UI_BUY_CARD_PANEL_SHOW  =  "BuyCardPanelShow";
	public static string UI_BUY_CARD_PANEL_HIDE = "BuyCardPanelHide";

	//simple panel
	public static string UI_SIMPLE_PANEL_SHOW  =  "SimplePanelShow";

	//about
	public static string UI_ABOUT_PANEL_SHOW = "AboutPanelShow";
	
	//前置解锁
	public static string UI_PRE_UNLOCK_PAGE_SHOW = "PreUnlockPageShow";
	
	//免责声明
	public static string UI_MIAN_ZHESHENM_PAGE_SHOW = "MianZheShenMingShow";
	public static string UI_MIAN_ZHESHENM_PAGE_HIDE = "MianZheShenMingHide";

	//指引页
	public static string UI_SHOW_GUIDE_FINGER_PAGE = "ShowGuideFingerPage";
	public static string UI_HIDE_GUIDE_FINGER_PAGE = "HideGuideFingerPage";
	public static string UI_START_MOVE_FINGER = "StartMoveFinger";

	//count refresh
	public static string UI_REFRESH_COIN_COUNT = "RefreshCoinCount";
	public static string UI_REFRESH_DIAMOND_COUNT = "RefreshDiamondCount";
	public static string UI_REFRESH_STAMINA_COUNT = "RefreshStaminaCount";
	public static string UI_REFRESH_TOOL_COUNT = "RefreshToolCount";

    /// <summary>
    /// Payment results come in three separate sets of success, failure and cancel names: the SDK
    /// set here and the two SEER sets below. Posts from one set do not reach listeners of another.
    /// Code that waits on a payment outcome must register for every name in the set it depends on,
    /// including cancel, or it would wait on that path.
    /// </summary>
    public static string UI_SDK_PAY_SUCCESS = "SDKPaySuccess";
    public static string UI_SDK_PAY_FAIL = "SDKPayFail";
    public static string UI_SDK_PAY_CANCLE = "SDKPayCancle";

	public static string UI_PLAYERPAGE_AND_HOME = "PlayerpageAndHome";

	public static string SEER_SERVER_PAY_SUCCESS = "SeerServerPaySuccess";
	public static string SEER_SERVER_PAY_FAILED = "SeerServerPayFailed";
	public static string SEER_SERVER_PAY_CANCLE = "SeerServerPayCancle";

	public static string SEER_PAY_GAME_SUCCESS = "SeerGamePaySuccess";
	public static string SEER_PAY_GAME_FAILED = "SeerGamePayFailed";
	/// <summary>
	/// The field ends in CANCEL, but its value ends in Cancle, like SeerServerPayCancle and
	/// SDKPayCancle. Posts and listeners must use the field or that exact text.
	/// </summary>
	public static string SEER_PAY_GAME_CANCEL = "SeerGamePayCancle";
	
	
	public static string UI_REFRESH_TIME = "RefreshTime";

	public static string UI_CLICK_ACTIVE_FIRST_CARD = "ClickActiveFirstCard";
	/// <summary>
	/// The upgrade effect names come in First, Then and Finally stages, plus Animation and Score,
	/// and each has its own Hide name. Each stage is a distinct name, so a listener for one stage
	/// is not reached when another is posted.
	/// </summary>
	public static string UI_EFFECT_REFRESH_UPGRADE_FIRST = "EffectsRefreshUpgradeFirst";
	public static string UI_EFFECT_REFRESH_UPGRADE_FIRST_HIDE = "EffectsRefreshUpgradeFirstHide";
	public static string UI_EFFECT_REFRESH_UPGRADE_THEN = "EffectsRefreshUpgradeThen";
	public static string UI_EFFECT_REFRESH_UPGRADE_THEN_HIDE = "EffectsRefreshUpgradeThenHide";


	public static string UI_EFFECT_REFRESH_UPGRADE_FINALLY = "EffectsRefreshUpgradeFinally";
	public static string UI_EFFECT_REFRESH_UPGRADE_FINALLY_HIDE="EffectsRefreshUpgradeFinallyHide";

	/// <summary>
	/// These two values start with Effect, not the Effects used by the stage names around them, so
	/// deriving one name from another by editing text would miss.
	/// </summary>
	public static string UI_EFFECT_REFRESH_UPGRADE_ANIMATION = "EffectRefreshUpgradeAnimation";
	public static string UI_EFFECT_REFRESH_UPGRADE_ANIMATION_HIDE = "EffectRefreshUpgradeAnimationHide";

	public static string UI_EFFECT_REFRESH_SCORE = "EffectsRefreshScore";
	public static string UI_EFFECT_REFRESH_SCORE_HIDE = "EffectsRefreshScoreHide";


	
	
	public static string UI_EFFECT_REFRESH_EXP = "EffectsRefreshExp";

	//界面时间
	public static string FISH_PAUSE_TIME = "FishPauseTime";
	public static string UI_SHADOW_CONTROLLER = "PlayerShadowController";
	
	/// <summary>
	/// The value UIInGameScoreMultiplierRefresh does not follow the CONTROLLER ending of its field
	/// name.
	/// </summary>
	public static string UI_SCORE_MULTIPLIER_CONTROLLER = "UIInGameScoreMultiplierRefresh";
	public static string REFRESH_IN_GAME_CHALLENGE_COUNT = "RefreshInGameUIChallengeCount";
	
	//教学界面
	public static string UI_NAVIGATION_PAGE_SHOW = "NavigationPageShow";
	public static string UI_NAVIGATION_PAGE_HIDE = "NavigationPageHide";	
	
	public static string UI_ON_UPGRADE_PROCESS_START = "OnUpgradeProcessStart";
	public static string UI_ON_REFRESH_UPGRADE_PREVIEW = "OnRefreshUpgradePreview";
	public static string UI_ON_HIDE_UPGRADE_PREVIEW = "OnHideUpgradePreview";
	
	//卡牌动画
	public static string UI_CARD_MASK_SHOW = "CardMaskShow";
	public static string UI_CARD_MASK_HIDE = "CardMaskHide";
	public static string UI_CARD_HOOK_SHOW_CONFIRM = "CardHookShowConfirm";
	public static string UI_CARD_HOOK_SHOW_CANCEL = "CardHookShowCancel";
	public static string UI_CARD_HOOK_HIDE = "CardHookHide";
	public static string UI_CARD_FRAME_NORMAL_SHOW = "CardFrameNormalShow";
	public static string UI_CARD_FRAME_UPDATE_SHOW = "CardFrameUpdateShow";
	public static string UI_CARD_FRAME_HIDE = "CardFrameHide";
	public static string UI_CARD_HIDE_SELECT = "CardHideSelect";
	public static string UI_CARD_MASK_CONTROL = "CardMaskContrl";
	public static string UI_CARD_HOOK_CONTROL = "CardHookControl";

	//升级页面
	public static string UI_REFRESH_UPDATE_INFORMATION = "RefreshUpdateInformation";
	public static string UI_REFRESH_UPDATEPAGE_UPDATE = "RefreshUpdatepageUpdate";
	public static string UI_REFRESH_UPDATEPAGE_BAG = "RefreshUpdatepageBag";
	public static string UI_REFRESH_EVOLUTION_GAG = "RefreshEvolutionBag";
	/// <summary>
	/// These two values, RefreshUpdatepageBagInUpgrad and SetIsUpgradOrTupo, do not follow their
	/// field names, so use the fields rather than text guessed from them.
	/// </summary>
	public static string UI_REFRESH_UPDATEPAGE_BAG_INDEAFUALTCARD = "RefreshUpdatepageBagInUpgrad";
	public static string UI_REFRESH_UPDATEPAGE_BAG_ISTUPO = "SetIsUpgradOrTupo";
	
	//邀请好友
	public static string UI_CHANGE_PLAYER_LIST_MASK_UP = "ChangePlayerListMaskUp";
	public static string UI_CHANGE_PLAYER_LIST_MASK_DOWN = "ChangePlayerListMaskDown";
	
	//home
	public static string UI_HOME_TEAM_SCORE_REFRESH = "HomeTeamScoreRefresh";

	//团队
	public static string UI_REFRESH_TEAMPANEL = "RefreshTeamPanel";
	public static string UI_REFRESH_PLAYER_LIST = "RefreshPlayerList";
	
	public static string UI_ADJUST_SCREEN =  "AdjustScreen";

	public static string STATUS_FLIGHT_STATRTER = "FlightStarter";
	
	//触点特效
	public static string TOUCH_CLICK_LEFT = "ClickLeft";
	public static string TOUCH_CLICK_RIGHT = "ClickRight";

	//战斗界面

	public static string INGAME_ATTACK_BOSS = "AttackBoss";
	public static string INGAME_BOSS_CHANGE_GROUND_LEVEL = "ChangeBossGroundLevel";
	public static string INGAME_GOTO_RESULT = "GotoResult";

	/// <summary>
	/// The tool timer has one name for each action: creating a countdown, its end, delete, kill,
	/// pause and play. Whatever owns a timer must listen for each action it supports.
	/// </summary>
	public static string INGAME_CREAT_NEW_TOOL_COUNTDOWN = "CreatNewToolCountDown";
	public static string INGAME_TOOL_COUNTDOWN_OVER = "ToolCountdownOver";
	public static string INGAME_TOOL_TIMER_DELETE = "ToolTimerDelete";
	public static string INGAME_TOOL_TIMER_KILL = "ToolTimerKill";
	public static string INGAME_TOOL_TIMER_PAUSE = "ToolTimerPause";
	public static string INGAME_TOOL_TIMER_PLAY = "ToolTimerPlay";

	public static string INGAME_DOUBLE_COIN_EFFECT_ON = "DoubleCoinEffectOn";
	public static string INGAME_DOUBLE_COIN_EFFECT_OFF = "DoubleCoinEffectOff";

	public static string INGAME_KILL_ALL_TOOLS = "KillAllTools";
	public static string INGAME_GAME_INIT_COMPLETE = "GameInitComplete";
	public static string INGAME_PAUSE_GAME = "PauseGame";
	public static string INGAME_PAUSE_PAGE_SHOW = "PausePageShow";
	public static string INGAME_PAUSE_PAGE_HIDE = "PausePageHide";
	/// <summary>
	/// The challenge page values say InGameTaskSucceed, while the defeat page uses
	/// InGameChallengeDefeat, so success and defeat are separate names with separate listeners.
	/// </summary>
	public static string INGAME_CHALLENGE_PAGE_SHOW  ="InGameTaskSucceedPageShow";
	public static string INGAME_CHALLENGE_PAGE_HIDE = "InGameTaskSucceedPageHide";
	public static string INGAME_CHALLENGE_DEFEAT_PAGE_SHOW = "InGameChallengeDefeatPageShow";
	public static string INGAME_CHALLENGE_DEFEAT_PAGE_HIDE = "InGameChallengeDefeatPageHide";
	public static string INGAME_EXIST_PAUSE_GAME = "BaiduExistPause";
	
	public static string INGAME_RETURN_GAME = "ReturnGame";

	public static string INGAME_EXIT_SEA = "ExitSea";
	public static string INGAME_ENTER_SEA = "EnterSea";
    public static string INGAME_SKIP_TO_CHENCHUAN_PATTERN = "SkipToChenChuanPattern";
	public static string INGAME_WILL_ENTER_TUNNEL_PATTERN = "WillEnterTunnelPattern";
	public static string INGAME_START_TUNNEL_PATTERN = "StartTunnelPattern";
	/// <summary>
	/// The values from startOnTurningPath through onSwimDownEnd begin with a lowercase letter,
	/// while OnPatternChange and most other values begin with uppercase. Matching must use the
	/// exact case given.
	/// </summary>
	public static string INGAME_START_ON_TURNING_PATH = "startOnTurningPath";
	public static string INGAME_FINISH_ON_TURNING_PATH = "finishOnTurningPath";
	public static string INGAME_ENTER_TURNING_STRAIGHT_START = "enterTurningStraightStart";
	public static string INGAME_ENTER_TURNING_STRAIGHT_END = "enterTurningStraightEnd";
	public static string INGAME_ON_SWITCH_LEFT = "onSwitchLeft"; //换道左 暂时只用于交互不受游戏逻辑影响
	public static string INGAME_ON_SWITCH_RIGHT = "onSwitchRight"; //换道右
	public static string INGAME_ON_SWIMUP = "onSwimup";  //动作上浮
	public static string INGAME_ON_SWIMDOWN_START = "onSwimDownStart"; //动作下潜开始
	public static string INGAME_ON_DIE = "onDie"; //动作死亡
	public static string INGAME_ON_REBIRTH = "onRebirth"; //动作开始游戏
	public static string INGAME_ON_HAPPY = "onHappy"; //动作胜利
	public static string INGAME_ON_IDLE = "onIdle"; //动作提示
	public static string INGAME_ON_RETURN_HEAD = "onReturnHead"; //动作回头
	public static string INGAME_ON_SWIMDOWN_END = "onSwimDownEnd"; //动作下潜结束
	public static string INGAME_ON_PATTERN_CHANGE = "OnPatternChange";
	/// <summary>
	/// OnPatternWillChange is a distinct name from OnPatternChange. A listener that needs both
	/// moments registers for both names.
	/// </summary>
	public static string INGAME_ON_PATTERN_WILL_CHANGE = "OnPatternWillChange";
	public static string INGAME_ON_SWITCH_TO_NEXT_ROAD = "OnSwitchToNextRoad";
	/// <summary>
	/// Pause, resume and reset of the obstacle manager are three separate names, so each needs its
	/// own listener.
	/// </summary>
	public static string INGAME_ON_PAUSE_OBSTACLE_MANAGER = "OnPauseObstacleManager";
	public static string INGAME_ON_RESUME_OBSTACLE_MANAGER = "OnResumeObstacleManager";
	public static string INGAME_ON_RESET_OBSTACLE_MANAGER = "OnResetObstacleManager";
	public static string INGAME_ON_REMOVE_ROAD = "OnRemoveRoad";
	public static string INGAME_ON_REMOVE_ROAD_SPLIT_LEFT = "OnRemoveRoadSplitLeft";
	public static string INGAME_ON_REMOVE_ROAD_SPLIT_RIGHT = "OnRemoveRoadSplitRight";
	public static string INGAME_ON_REMOVE_AUTOGENERATED_COIN = "OnRemoveAutoGeneratedCoin";
	/// <summary>
	/// The UI blink value UIOnExpressionBlink differs from the in-game OnExpressionBlink below it,
	/// so a post of one does not reach listeners of the other.
	/// </summary>
	public static string UI_ON_EXPRESSION_BLINK = "UIOnExpressionBlink";
	public static string INGAME_ON_EXPRESSION_BLINK = "OnExpressionBlink";
	public static string INGAME_ON_EXPRESSION_DIE = "OnExpressionDie";
	public static string INGAME_ON_EXPRESSION_HAPPY = "OnExpressionHappy";
	public static string INGAME_ON_EXPRESSION_NORMAL = "OnExpressionNormal";
	
	/// <summary>
	/// Each skybox has its own show name. No hide names exist in this group, so the next show name
	/// posted is the only change of skybox.
	/// </summary>
	public static string INGAME_ON_SHOW_NORMAL_SKYBOX = "ShowNormalSkybox";
	public static string INGAME_ON_SHOW_TUNNEL_SKYBOX = "ShowTunnelSkybox";
	public static string INGAME_ON_SHOW_TAIKONG_SKYBOX = "ShowTaiKongSkyBox";
	public static string INGAME_ON_SHOW_FISH_FAR = "ShowFishFar";
	public static string INGAME_ON_HIDE_FISH_FAR = "HideFishFar";
	public static string INGAME_ON_START_BLINK = "StartBlink";
	public static string INGAME_ON_END_BLINK = "EndBlink";
	public static string INGAME_REBIRTH_PAGE_SHOW = "RebirthPageShow";
	public static string INGAME_REBIRTH_PAGE_HIDE = "RebirthPageHide";

	/// <summary>
	/// The four directional intro names share one hide name, HideIntro.
	/// </summary>
	public static string INGAME_INTRO_LEFT = "ShowIntroLeft";
	public static string INGAME_INTRO_RIGHT = "ShowIntroRight";
	public static string INGAME_INTRO_UP = "ShowIntroUp";
	public static string INGAME_INTRO_DOWN = "ShowIntroDown";
	public static string INGAME_INTRO_HIDE = "HideIntro";

	public static string INGAME_RESET_SEA_PATTERN = "ResetSeaPattern";

	public static string INGAME_CHANGLLENGE_FINISH= "InGameChangllengeFinish";
	public static string INGAME_NEW_DISTANCE_REACHED= "NewDistanceReached";
	public static string INGAME_FLY_FLAGE_MESSAGE = "FlyFlagShow";
    public static string INGAME_CLOUD_EFFECT_SHOW = "CloudEffectShow";

    /// <summary>
    /// The fields say START, but the values say Star, as in RefreshStarEffect. Code that matches by
    /// text needs the value form.
    /// </summary>
    public static string INGAME_REFRESH_START_EFFECT = "RefreshStarEffect";
    public static string INGAME_DESTROY_START_EFFECT = "DestroyStarEffect";
    public static string INGAME_REFRESH_ADD_START_EFFECT = "AddStarEffect";

	/// <summary>
	/// Listeners match ResetTransform, the value, not the shorter field name.
	/// </summary>
	public static string INGAME_TRANSFORM = "ResetTransform";
	public static string UI_JIE_LI_CLICK = "JieLiePlayerSuccese";

	public static string INGAME_SEER_SCENE_CHANGE = "OnSeerSceneChange";

	/// <summary>
	/// UnlockSuccess is a short, general value. Any new field with the same text would reach the
	/// same listeners, so new values have to be checked against every existing one.
	/// </summary>
	public static string INGAME_JIELI_UNLOCK_SUCCESS = "UnlockSuccess";

	public static string UI_INGAME_GUIDE_END = "InGameGuideEnd";
	public static string INGAME_ACTIVE_TOOL_COOL_DOWN = "ToolCoolDown";
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
