/*
 * Builds the double-speed fight button, wires its model to the view and messenger, and passes the
 * caller's initial clicked state on to the model.
 */
using UnityEngine;
using System;

[Serializable]
public class C_FightSpeed2xBtn : ControlBase
{
    public C_FightSpeed2xBtn() : base()
    {

    }
    /// <summary>
    /// This Build adds isClicked, which defaults to false and is handed unchanged to Init after the
    /// wiring.
    /// </summary>
    public virtual void Build(NotificationCenter _perDefinedMsger = null,bool isClicked = false)
    {
        name = "M_FightSpeed2xBtn";
        this.viewer = this.BuildView("V_FightSpeed2xBtn", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_FightSpeed2xBtn");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_FightSpeed2xBtn script_inner = this.modeler.GetComponent<M_FightSpeed2xBtn>();
        script_inner.Viewer = this.viewer.GetComponent<V_FightSpeed2xBtn>();
        script_inner.Msger = _inner_msger;
        script_inner.Init(isClicked);
    }
}
