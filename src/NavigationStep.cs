/// <summary>
/// These enums are all for the navigation flow.
/// </summary>
public enum NavigationStep
{
    /// <summary>
    /// The main menu page.
    /// </summary>
    HOME_PAGE = 0,

    /// <summary>
    /// Values are explicit, so reordering members keeps each step's number. A new step needs an
    /// unused value.
    /// </summary>
    COIN_MARKET = 1,
    /// <summary>
    /// Diamond is a better coin in the game, as we 
    /// Chinese doing mmo game, calll it DouDou.
    /// </summary>
    DIAMOND_MARKET = 2,

    /// <summary>
    /// Stamina 
    /// </summary>
    STAMINA_MARKET = 3,
    /// <summary>
    /// When shop has limited card, a special
    /// added on shop call card market
    /// </summary>
    CARD_MARKET = 4,

    /// <summary>
    /// The tail page to high up capin big kiss
    /// </summary>
    TAIL_PAGE = 5,

    #region tools
    /// <summary>
    /// The tools region groups these members without changing their values, which stay between
    /// TAIL_PAGE and PLAYER_PAGE.
    /// </summary>
    TOOL_UPGRADE_PAGE = 6,

    TOOL_BUY_PAGE = 7,
    #endregion

    PLAYER_PAGE = 8,
    /// <summary>
    /// Player Book page display the three Lanunch event's infomation
    /// </summary>
    PLAYER_BOOK_PAGE = 9,

    PET_PAGE = 10,
    /// <summary>
    /// Pet Book page display the three Pet's infomation
    /// </summary>
    PET_BOOK_PAGE = 11,

    /// <summary>
    /// When shop has limited pets, a special
    /// added on shop call PetMarket
    /// </summary>
    PET_MARKET = 12,

    EVENT_PAGE = 13,

    EVENT_DETAIL_PAGE = 14,

    EVENT_RANK_PAGE = 15,

    EVENT_MARKET = 16,

    /// <summary>
    /// Highest value, so a new step would take 18.
    /// </summary>
    SCORE_ADDTION = 17
}
