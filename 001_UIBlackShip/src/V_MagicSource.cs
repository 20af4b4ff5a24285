/*
 * Holds four fruit triggers with SelectedBorder sprites numbered one to four, level and property
 * labels, and an NGUI slider. It has no logic beyond the empty Main.
 */
using UnityEngine;
using System;

[Serializable]
public class V_MagicSource : MonoBehaviour
{
	public MVCEventTrigger CloseBtnClick;
	public MVCEventTrigger FruitBtn1Click;
	public MVCEventTrigger FruitBtn2Click;
	public MVCEventTrigger FruitBtn3Click;
	public MVCEventTrigger FruitBtn4Click;
	public UISprite SelectedBorder1;
	public UISprite SelectedBorder2;
	public UISprite SelectedBorder3;
	public UISprite SelectedBorder4;
	public UILabel FruitType;
	public UILabel CurrentLevel;
	public UILabel NextLevel;
	public UILabel ExpLine;
	public UILabel CurrentProperty;
	public UILabel NextProperty;
	/// <summary>
	/// NGUI UISlider.value runs from 0 to 1, so a fill of 30 out of 120 is written as 0.25.
	/// </summary>
	public UISlider Percent;
	public virtual void Main()
	{
	}
}
