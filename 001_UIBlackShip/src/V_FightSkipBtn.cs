/*
 * A ViewBase subclass that holds a single skip trigger.
 */
using UnityEngine;

[System.Serializable]
public class V_FightSkipBtn : ViewBase {
	public MVCEventTrigger SkipBtn;

    /// <summary>
    /// This override only calls ViewBase.Awake.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
