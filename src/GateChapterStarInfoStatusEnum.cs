/// <summary>
/// Reward states for a chapter's stars: not claimable, claimable, then already claimed.
/// </summary>
public	enum	GateChapterStarInfoStatusEnum
{
	CAN_NOT_GET_REWARD = 0,
	CAN_GET_REWARD = 1,
	HAS_GET_REWARD = 2,
}
