/*
 * View holding the references for one tollgate point entry: enemy, experience, money, cost and
 * index labels, new and passed markers, and a drop icon area with an attack trigger.
 */
using UnityEngine;

public class V_TollgatePointItem : ViewBase {
	public UILabel EnemyName;
	public UILabel Exp;
	public UILabel Money;
	public UILabel CostText;
	public UILabel Index;
	public GameObject NewShine;
	public UISprite HeadIcon;
	public GameObject DropNon;
	public Transform DropIcon;
	public Transform DropParent;
	public GameObject PassObj;
	public MVCEventTrigger AttackBtn;
}
