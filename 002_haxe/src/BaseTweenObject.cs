using System;

/// <summary>
/// What every tween object has: its kind and its length in seconds.
/// </summary>
[Serializable]
public class BaseTweenObject
{
	public TweenType tweenType;
	public float totalTime;
}
