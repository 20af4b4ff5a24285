/*
 * Builds the battle result display. It picks the view by outcome code and wires the M_BattleResult
 * model to it, with a messenger built from null rather than from a parent.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BattleResult : ControlBase
{
    public C_BattleResult()
    {
    }

    public virtual void  Build(int type)
    {
        this.name = "M_BattleResult";
        // Only 1 selects V_You_WIN; 0, 2 or any other value gets V_You_Lose. Both views must carry
        // V_BattleResult.
        if (type == 1)
        {
            this.viewer = this.BuildView("V_You_WIN", 3);
        }
        else
        {
            this.viewer = this.BuildView("V_You_Lose", 3);
        }

        this.modeler = this.BuildModel("M_BattleResult");
        NotificationCenter msger = this.BuildMsger(null);
        M_BattleResult model = this.modeler.GetComponent<M_BattleResult>();
        model.Viewer = this.viewer.GetComponent<V_BattleResult>();
        model.Msger = msger;
    }

}
