/*
 * A ViewBase subclass holding references for a battle screen: skill-name labels with effect
 * objects and their Animations, a rolling animation, background textures, a 3D scene object with
 * its parent Transform, and a round label.
 */
using UnityEngine;

[System.Serializable]
public class V_Fight : ViewBase {
	public UILabel SkillName;
	public GameObject BigFightEffect;
	public Animation BigFightEffectAnim;
	public UILabel TopSkillName;
	public GameObject TopBigFightEffect;
	public Animation TopBigFightEffectAnim;
	public Animation RollingAnim;
	public GameObject RollingObj;
	public UITexture BgPic;
	public GameObject Fight3DScene;
	public Transform Fight3DSceneParent;
	public UITexture FightScenePic;
	public UILabel RoundText;

    /// <summary>
    /// This override only calls ViewBase.Awake and adds no setup.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
