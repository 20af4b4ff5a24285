/*
 * Holds the references for one hero entry in the toy card bag: head, border and background
 * sprites, name, career and count labels, and a select state.
 */
using UnityEngine;

public class V_ToyHeroItem : MonoBehaviour
{
	public MVCEventTrigger IconClickEvent;
	
	public UISprite HeroHeadBmpSprite;
    public UIButton HeadBtn;
	public UISprite BgSprite;
	public UISprite HeadBorderSprite;
	public UILabel HeroName;
	public UILabel HeroCarrer;
	public UILabel HeroNum;
    public GameObject SelectObj;
	public UIToggle SelectState;
}
