/*
 * Holds icon, layer and name arrays, information labels, six MVCEventTrigger buttons, currency and
 * power labels, border sprites and an Animation. Main is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Prison : MonoBehaviour
{
	/// <summary>
	/// Icons, Layers and IconNames are sized separately in the inspector. Code that reads them with
	/// one index relies on equal lengths.
	/// </summary>
	public UISprite[] Icons;
	public UILabel[] Layers;
	public UILabel[] IconNames;
	public UILabel InformationTips;
	public UILabel RewardInfo;
	public UILabel CurrentLayer;
	public MVCEventTrigger ExplainBtn;
	public GameObject Explain;
	public MVCEventTrigger ExplainHideBtn;
	public MVCEventTrigger ReturnBtn;
	public MVCEventTrigger ResetProgressBtn;
	public MVCEventTrigger AutoChallengeBtn;
	public MVCEventTrigger ChallengeBtn;
	public UILabel Money;
	public UILabel Diamond;
	public UILabel TotalPower;
	public Transform Fuben_mc;
	public Transform ScrollView;
	public UISprite[] Border;
	/// <summary>
	/// A legacy Unity Animation component, not an NGUI tween.
	/// </summary>
	public Animation ScrollViewAnimation;
	public virtual void Main()
	{
	}
}
