/*
 * A ViewBase subclass holding four GameObjects and the Animation that plays them.
 */
using UnityEngine;

[System.Serializable]
public class V_EffectText : ViewBase {
	public GameObject baoji;
	public GameObject ceji;
	public GameObject poji;
	public GameObject shanbi;
	public Animation EffectAnim;

    /// <summary>
    /// This override only calls ViewBase.Awake.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
