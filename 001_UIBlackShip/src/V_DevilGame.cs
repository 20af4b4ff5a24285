/*
 * Holds Inspector-assigned references to one screen's NGUI widgets, two tweens and several
 * Transforms. It has no methods, so code that reads these public fields must drive all of the
 * screen's behaviour.
 */
using UnityEngine;

[System.Serializable]
public class V_DevilGame : MonoBehaviour {
	public MVCEventTrigger BigBtn;
	public MVCEventTrigger SmallBtn;
	public MVCEventTrigger DimWinBtn;
	public MVCEventTrigger InstructionBtn;
	public MVCEventTrigger InstructionHideBtn;
	public MVCEventTrigger OpenFiveBtn;
	/// <summary>
	/// The array length comes from the Inspector; nothing here fixes how many card sprites exist.
	/// </summary>
	public UISprite[] cards;
	public UILabel winNum;
	public GameObject instructionPanel;
	public UILabel LeftLabel ;
	public UILabel RightLabel;
	public UIScrollView scrollView;
	public TweenRotation openCardAnimation1;
	public TweenScale openCardAnimation2;
	public Transform emcard;
	public Transform list;
	public Transform listScrollView;
	public Transform guessRightEffect;
	public Transform guessWrongEffect;
	public DevilGameRewardItem rewardItem;
}
