/// <summary>
/// Guide step types a screen answers to; the values are HxGuideCondition's codes.
/// </summary>
public enum GuideType
{
	Treasure = 29
}
