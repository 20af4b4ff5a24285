/*
 * Holds the references for a toy card bag: close and artifice triggers, a hero list built from
 * HeroItem, and the sell button label.
 */
using UnityEngine;

public class V_ToyCardBag : MonoBehaviour
{
	public MVCEventTrigger CloseBtn;
	public MVCEventTrigger ArtificeBtn;
    public Transform BagList;
	public Transform HeroItem;
	
	public UILabel SellBtnLabel;
}
