/*
 * Attaches an M_BlackShipRoom model to a room view the caller already holds and places the model
 * under a given parent. It then initialises the model for one location id.
 */
using System;
using UnityEngine;
using UIBlackShip;

[Serializable]
public class C_BlackShipRoom : ControlBase
{
    public C_BlackShipRoom()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, V_BlackShipRoom viewer, UnityEngine.Transform parentModel, int id)
    {
        this.name = "M_BlackShipRoom";
        this.modeler = this.BuildModel("M_BlackShipRoom");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this.modeler.transform.parent = parentModel;
        M_BlackShipRoom model = this.modeler.GetComponent<M_BlackShipRoom>();
        // The passed view is used as is; nothing is instantiated for it here.
        model.Viewer = viewer;
        model.Msger = msger;
        // Set before Init, so the id is already in place when Init runs.
        model.LocationId = id;
        model.Init();
    }

}
