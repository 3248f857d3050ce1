/// <summary>
/// Creates each service once, on its first Get.
/// </summary>
public class ServiceFactory
{
	/// <summary>
	/// Not readonly, and created when the type initializes; every caller in this code goes through
	/// it, so they all share one set of services.
	/// </summary>
	public static ServiceFactory SharedFactory = new ServiceFactory ();

	/// <summary>
	/// Each of these fields starts null and is filled by its own getter on first use.
	/// </summary>
	private ITaskService taskService;
	private IUserInfoService userInfoService;
	private ICardService cardService;
	private IPetService petService;
	private IToolService toolService;
	private ISkillService skillService;
	private IGameDataService gameDataService;
	private ILineUpService lineUpService;
	private IGuideService guideService;
	private IBadgeService badgeService;
	private IGameModeService gameModeService;
	private RewardService rewardService;
	private TailService tailService;

	public ITaskService GetTaskService ()
	{
		// The ?? assigns and returns in one expression, so the first call constructs the
		// TaskService and each later call gets that same object.
		return taskService ?? (taskService = new TaskService ());
	}

	public IUserInfoService GetUserInfoService ()
	{
		return userInfoService ?? (userInfoService = new UserInfoService ());
	}

	public ICardService GetCardService ()
	{
		return cardService ?? (cardService = new CardService ());
	}

	public IPetService GetPetDataService ()
	{
		return petService ?? (petService = new PetService ());
	}

	public IToolService GetToolService ()
	{
		return toolService ?? (toolService = new ToolService ());
	}

	public ISkillService GetSkillService ()
	{
		return skillService ?? (skillService = new SkillService ());
	}

	public IGameDataService GetGameDataService ()
	{
		return gameDataService ?? (gameDataService = new GameDataService ());
	}

	public ILineUpService GetLineUpService ()
	{
		return lineUpService ?? (lineUpService = new LineUpService ());
	}

	public IGuideService GetGuideService ()
	{
		return guideService ?? (guideService = new GuideService ());
	}

	public IBadgeService GetBadgeService ()
	{
		return badgeService ?? (badgeService = new BadgeService ());
	}

	public IGameModeService GetGameModeService ()
	{
		return gameModeService ?? (gameModeService = new GameModeService ());
	}

	public RewardService GetRewardService ()
	{
		// RewardService and TailService are returned as concrete classes, unlike the
		// interface-typed services above.
		return rewardService ?? (rewardService = new RewardService ());
	}

	public TailService GetTailService ()
	{
		return tailService ?? (tailService = new TailService ());
	}
}
