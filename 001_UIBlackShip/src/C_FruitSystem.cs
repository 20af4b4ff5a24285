/*
 * Builds the fruit-tree main screen with the button collider mask and keeps the model component,
 * so that Destroy can have the model clean up before ControlBase.Destroy runs.
 */
using UnityEngine;
using System;



[Serializable]
///果树界面
public class C_FruitSystem : ControlBase
{
    public C_FruitSystem() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_FruitSystem";
        this.viewer = this.BuildView("V_FruitSystem", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_FruitSystem");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitSystem>();
        _model.Viewer = this.viewer.GetComponent<V_FruitSystem>();
        _model.Msger = _inner_msger;
    }

    /// <summary>
    /// Holds the M_FruitSystem component found on the built model; Destroy requires it.
    /// </summary>
    M_FruitSystem _model;
    public override void Destroy()
    {
        _model.Destroy();
        base.Destroy();
    }


}
