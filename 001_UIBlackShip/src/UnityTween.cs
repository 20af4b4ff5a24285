using System;
using UnityEngine;

/// <summary>
/// Moves its object to a tween's position over the tween's totalTime; a new tween replaces the one
/// running.
/// </summary>
[Serializable]
public class UnityTween : MonoBehaviour
{
	private TweenPositionObject positionTween;
	private float positionTime;

	public virtual void TweenPosition(TweenPositionObject _tween)
	{
		_tween.startValue = transform.position;
		positionTween = _tween;
		positionTime = 0;
	}

	public virtual void Update()
	{
		if (positionTween == null) return;
		positionTime += Time.deltaTime;
		float t = positionTween.totalTime > 0 ? Mathf.Clamp01(positionTime / positionTween.totalTime) : 1;
		transform.position = Vector3.Lerp(positionTween.startValue, positionTween.tweenValue, t);
		if (t >= 1) positionTween = null;
	}
}
