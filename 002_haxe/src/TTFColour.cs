/// <summary>
/// Seven TTF colours followed by COLOUR_NULL, numbered 0 to 7 in order.
/// </summary>
public enum TTFColour
{
	GREEN,
	BLUE,
	PURPLE,
	ORANGE,
	RED,
	GOLD,
	WHITE,
	COLOUR_NULL
}
