using UnityEngine;

/// <summary>
/// Holds a trigger array, three value labels, a selection Transform and two GameObjects, one with a
/// count label.
/// </summary>
[System.Serializable]
public class V_GiftCommon : MonoBehaviour {
	public MVCEventTrigger[] Btns;
	public UILabel Power;
	public UILabel Gold;
	public UILabel Copper;
	public Transform SelectEffect;
	public GameObject ChargeGift;
	public UILabel ChargeGiftNum;
	public GameObject DoubleRecharge;
	
}
