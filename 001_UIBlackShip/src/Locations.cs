/// <summary>
/// Nine grid positions, ordered row by row from the top-left corner.
/// </summary>
[System.Serializable]
public enum Locations {
	LeftTop,
	CenterTop,
	RightTop,
	LeftCenter,
	Center,
	RightCenter,
	LeftBottom,
	CenterBottom,
	RightBottom
}
