/*
 * Holds an icon trigger, sprite and button, two labels, item and tattoo background objects, and a
 * UIAtlas reference.
 */
using UnityEngine;
using System;

[Serializable]
public class V_RewardItem :MonoBehaviour
{
	public MVCEventTrigger IconBtn;
	public UISprite Icon;
	public UIButton IconButton;
	public UILabel Num;
	public UILabel Sp;
	public GameObject ItemBg;
	public GameObject TattooBg;
	public UIAtlas TattooAtlas;
}
