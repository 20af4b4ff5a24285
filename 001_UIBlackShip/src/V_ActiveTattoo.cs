/*
 * Exposes the tattoo activation panel's widgets as public fields: hide and activate triggers, the
 * before, needed and after icons, labels and descriptions, a down arrow, item and group
 * Transforms, and a selection border. It has no behavior of its own.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ActiveTattoo : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger ActiveClickEvent;
	public UISprite ItemBeforeIcon;
	public UILabel ItemBeforeName;
	public UISprite ItemNeedIcon;
	public UILabel ItemNeedLevel;
	public UISprite ItemAfterIcon;
	public UILabel ItemAfterLevel;
	public UILabel ItemAfterName;
	public GameObject DownPanelArrow;
	public UILabel NoTattooDes;
	public UILabel ItemBeforeDes;
	public UILabel ItemAfterDes;
	public UILabel UpgradeNeedExp;
	public Transform ActiveTattooItemObj;
	public Transform ActiveTattooGroupObj;
	public Transform SelectTattooBorder;
}
