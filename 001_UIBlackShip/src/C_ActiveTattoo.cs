/*
 * Wires up the M_ActiveTattoo model. Build creates the view and model objects and derives a child
 * messenger from the one passed in. It then gives the model the V_ActiveTattoo component and that
 * messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ActiveTattoo : ControlBase
{
    /// <summary>
    /// Holds the model component found on the model object, and stays null until Build runs.
    /// </summary>
    private M_ActiveTattoo _model;
    public C_ActiveTattoo()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ActiveTattoo";
        this.viewer = this.BuildView("V_ActiveTattoo", 3);
        this.modeler = this.BuildModel("M_ActiveTattoo");
        NotificationCenter ChildMsger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_ActiveTattoo>();
        this._model.Viewer = this.viewer.GetComponent<V_ActiveTattoo>();
        this._model.Msger = ChildMsger;
    }

}
