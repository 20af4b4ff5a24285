/// <summary>
/// Explicit values keep each tag's stored integer fixed if members are reordered.
/// </summary>
[System.Serializable]
public enum Tag
{
	Create = 0,
	CreateNewLine = 1,
	Skip = 2,
	Bmp = 3,
	None = 4
}
