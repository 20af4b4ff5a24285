/// <summary>
/// Three TTF sizes numbered 0 to 2, followed by SIZE_NULL as 3.
/// </summary>
public enum TTFSize
{
	SIZE042,
	SIZE048,
	SIZE058,
	SIZE_NULL
}
