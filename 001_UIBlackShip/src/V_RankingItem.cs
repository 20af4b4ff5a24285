/*
 * Holds a view trigger, name, count, level and three description labels, a count background, and
 * three icon sprites. Main is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_RankingItem : MonoBehaviour
{
	public MVCEventTrigger ViewClickEvent;
	public UILabel Name;
	public UILabel RankingCount;
	public UISprite RankingCountBg;
	public UISprite HeroIconBorder;
	public UISprite HeroIcon;
	public UISprite HeroIcon2;
	public UILabel Level;
	public UILabel Des1;
	public UILabel Des2;
	public UILabel Des3;
	public virtual void Main ()
	{
	}

}
