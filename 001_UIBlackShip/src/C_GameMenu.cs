/*
 * Builds the game menu using the scene collider mask rather than the button or popup mask. It
 * links the M_GameMenu component to its V_GameMenu view and messenger, and keeps no model
 * reference.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 游戏菜单
/// </summary>
public class C_GameMenu : ControlBase
{
    public C_GameMenu() : base() { }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GameMenu";

        this.viewer = this.BuildView("V_GameMenu", FingerphysicColliderMask.scene);
        this.modeler = this.BuildModel("M_GameMenu");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_GameMenu script_inner = this.modeler.GetComponent<M_GameMenu>();
        script_inner.Viewer = this.viewer.GetComponent<V_GameMenu>();
        script_inner.Msger = _inner_msger;

    }

}
