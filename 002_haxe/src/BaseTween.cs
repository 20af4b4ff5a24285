/*
 * Serializable tween settings for position, rotation and alpha. Each constructor writes its
 * TweenType into the inherited tweenType field. Each class pairs a public target tweenValue with a
 * startValue property backed by a private field.
 */
using System;

[Serializable]
public class TweenPositionObject : BaseTweenObject
{
	public UnityEngine.Vector3 tweenValue;


	private UnityEngine.Vector3 _startValue;

	public TweenPositionObject() 
	{

		tweenType = TweenType.TweenPosition;
	}

	public UnityEngine.Vector3 startValue
	{
		get { return _startValue; } 
		set { _startValue = value;} 
	}



	
}

[Serializable]
public class TweenRotationObject : BaseTweenObject
{
	public UnityEngine.Vector3 tweenValue;

	
	private UnityEngine.Vector3 _startValue;
	
	public TweenRotationObject() 
	{
		
		tweenType = TweenType.TweenRotation;
	}
	
	public UnityEngine.Vector3 startValue
	{
		get { return _startValue; } 
		set { _startValue = value;} 
	}

	
}

[Serializable]
public class TweenAlphaObject : BaseTweenObject
{
	/// <summary>
	/// Alpha tweens use a single float here, where position and rotation use Vector3 values.
	/// </summary>
	public float tweenValue;

	
	private float _startValue;
	
	public TweenAlphaObject() 
	{
		
		tweenType = TweenType.TweenAlpha;
	}
	
	public float startValue
	{
		get { return _startValue; } 
		set { _startValue = value;} 
	}

}
