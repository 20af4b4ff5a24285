/*
 * Holds the scene references for a toy draw screen: bag and icon triggers, cost and reward labels,
 * a ten-draw tag, extra tips, and one-draw and ten-draw reward areas.
 */
using UnityEngine;

public class V_Toy : MonoBehaviour
{
	public MVCEventTrigger BagBtn;
	public MVCEventTrigger[] IconBtn;
	public UILabel[] CostText;
	public UILabel[] RewardText;
	
	public GameObject TenTag;
	public UILabel MoreTip1;
	public UILabel MoreTip2;
	public GameObject MoreTipObj1;
	public GameObject MoreTipObj2;
	
	public Transform RewardOne;
	public Transform RewardTen;
}
