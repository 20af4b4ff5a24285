/*
 * Builds the fight-skip button: a view made with the button collider mask, a model object and a
 * messenger, then wires the model component to the view and messenger.
 */
using UnityEngine;
using System;
[Serializable]
/// <summary>
/// 战斗跳过按钮
/// </summary>
public class C_FightSkipBtn : ControlBase
{
    public C_FightSkipBtn() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_FightSkipBtn";
        this.viewer = this.BuildView("V_FightSkipBtn", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_FightSkipBtn");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_FightSkipBtn script_inner = this.modeler.GetComponent<M_FightSkipBtn>();
        script_inner.Viewer = this.viewer.GetComponent<V_FightSkipBtn>();
        script_inner.Msger = _inner_msger;
        // Init is called last, once Viewer and Msger are both set.
        script_inner.Init();
    }
}
