/// <summary>
/// Tween kinds numbered 0 to 2; each tween object's constructor sets the matching one.
/// </summary>
public enum TweenType
{
	TweenPosition = 0,
	TweenRotation,
	TweenAlpha,
 
}
