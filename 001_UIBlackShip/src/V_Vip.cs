/*
 * Holds the references for a VIP screen: level, recharge and progress labels, a progress bar, an
 * end label, recharge triggers and the VIP list.
 */
using UnityEngine;

public class V_Vip : MonoBehaviour
{
	public UILabel VipLevel;
	public UILabel TotalRecharge;
	public UILabel MoreRecharge;
	public UILabel NextVipLevel;
	public UILabel Progress;
	
	public UISprite ProgressBar;
	
	public Transform EndLabel;
	public MVCEventTrigger[] RechargeBtns;
	
	public GameObject VipList;
}
