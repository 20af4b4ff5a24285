/*
 * Builds the soul-gathering animation view with the button collider mask, connects its model to
 * the view and messenger, and calls Init. No model reference is kept, so later calls cannot reach
 * the model through this class.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 聚魂动画
/// </summary>
public class C_GatherHeroAnim : ControlBase
{
    public C_GatherHeroAnim() : base() { }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GatherHeroAnim";
        this.viewer = this.BuildView("V_GatherHeroAnim", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GatherHeroAnim");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_GatherHeroAnim script_inner = this.modeler.GetComponent<M_GatherHeroAnim>();
        script_inner.Viewer = this.viewer.GetComponent<V_GatherHeroAnim>();
        script_inner.Msger = _inner_msger;
        script_inner.Init();

    }
}
