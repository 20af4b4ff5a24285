/*
 * Holds the scene references for a soul-change screen: map triggers, the selected skill's sprite,
 * texts and bonus labels, and instruction panel controls. It also has change effects, a role model
 * parent and a scroll view.
 */
using UnityEngine;

//我的魂变
public class V_SoulChange : MonoBehaviour {
	
	public MVCEventTrigger[] Map;

	public UISprite SkillSprite;
	public UILabel SkillName;
	public UILabel Condition;
	public UILabel[] Adds;//3个
	/// <summary>
	/// Index is the only plain value field here; it is set on the component rather than linking to
	/// a widget.
	/// </summary>
	public int Index;
	public UILabel SkillDes;
	public Transform IconEffect; // 魂变的Effect

	public MVCEventTrigger InstructionBtn;
	public MVCEventTrigger InstructionHideBtn;

	public MVCEventTrigger ChangeBtn;
	public GameObject instructionPanel; 
	public UILabel Name;
	public SetGrey SetGrey;
	public Transform ChangeEffect;
	public Transform RoleParent;
	
	public UIScrollView ScrollView;
	
}
