using UnityEngine;

/// <summary>
/// Holds references for a grouped list. It has chapter triggers and several GameObject, sprite and
/// label arrays, one slot per group, and a UITableMy layout. It also has four bonus labels and
/// three currency labels.
/// </summary>
[System.Serializable]
public class V_GatherHero : MonoBehaviour {
	public MVCEventTrigger[] ChapterBtnMenu;
	public Transform HeroItemView;
	public GameObject ScrollViewObj;
	public Transform HeroItemGroup;
	/// <summary>
	/// The group arrays are sized separately in the Inspector. Index-matched use needs every array
	/// to have at least as many slots as the highest index used, or reads past the end throw.
	/// </summary>
	public Transform[] HeroGroupMenu;
	public GameObject[] PerfectGatherObjGroup;
	public GameObject[] ArrowRightObjGroup;
	public GameObject[] ArrowDownObjGroup;
	public UISprite[] ChapterSpriteGroup;
	public UILabel[] ProgressExpGroup;
	public UISprite[] ProgressBarGroup;
	public GameObject[] ProgressObjGroup;

	/// <summary>
	/// UITableMy is a project component held only as a reference here.
	/// </summary>
	public UITableMy UiTable;
	public UILabel GatherHeroBounsHp;
	public UILabel GatherHeroBounsAtc;
	public UILabel GatherHeroBounsDe;
	public UILabel GatherHeroBounsSp;
	public UILabel Geste;
	public UILabel Gold;
	public UILabel Copper;


    public virtual void Main() {
	}
}
