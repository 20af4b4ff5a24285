/*
 * A ViewBase subclass holding a speed label and one button seen through three components: trigger,
 * sprite and UIButton.
 */
using UnityEngine;

[System.Serializable]
public class V_FightSpeed2xBtn : ViewBase {
	public UILabel SpeedText;
	public MVCEventTrigger SpeedBtn;
	public UISprite SpeedBtnSprite;
	public UIButton SpeedBtnUIButton;

    /// <summary>
    /// This override only calls ViewBase.Awake.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
