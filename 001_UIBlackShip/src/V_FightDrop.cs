/*
 * A ViewBase subclass that holds one Animation and one UILabel.
 */
using UnityEngine;

[System.Serializable]
public class V_FightDrop : ViewBase {
	public Animation HpAnim;
	public UILabel HpText;

    /// <summary>
    /// This override only calls ViewBase.Awake.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
