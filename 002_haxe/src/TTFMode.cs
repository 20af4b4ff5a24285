/// <summary>
/// TTF mode values, with ENTER as 0 and MODE_NULL as 1.
/// </summary>
public enum TTFMode
{
	ENTER,
	MODE_NULL
}
