/*
 * Holds menu trigger, sprite, button and label arrays, currency labels, a search UIInput, and both
 * a UIScrollView and a LoopScrollView. Main is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Ranking : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	/// <summary>
	/// RankingMenuClickEvents, RankingMenuSprite, RankingMenuBtn and RankingMenuLabel are separate
	/// arrays. Nothing here keeps their lengths in step.
	/// </summary>
	public MVCEventTrigger[] RankingMenuClickEvents;
	public MVCEventTrigger SearchBtnClickEvents;
	public UISprite[] RankingMenuSprite;
	public UIButton[] RankingMenuBtn;
	public UILabel[] RankingMenuLabel;
	public UILabel Gest;
	public UILabel Diamond;
	public UILabel Money;
	public UILabel MyRanking;
	public UIInput SearchInput;
	public UIScrollView ScrollView;
	public LoopScrollView LoopView;
	public Transform RankingItem;
	public Transform RankingItem2;
	public Transform ScrollViewObj;
	public Transform BlankBody;

	public virtual void Main ()
	{
	}
}
