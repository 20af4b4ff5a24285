/*
 * Closes the hero purchase success popup: clicking ConfirmBtn posts a task-check event through
 * NotificationCenter, then destroys the popup.
 */
using System;

[System.Serializable]
public class V_BuyHeroSuccess : UnityEngine.MonoBehaviour
{
    public UILabel HeroName;
    public MVCEventTrigger ConfirmBtn;
    public UISprite HeroIcon;
    public UISprite HeroIconBg;
    public UISprite HeroIconBorder;
    public UILabel HeroCareer;

    public virtual void Start()
    {
        // The handler is named by the string on_click, so renaming that method breaks this hookup.
        ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(ConfirmBtn, "ConfirmBtn")));
    }

    public virtual void on_click(MVCPassObject e)
    {
        // Builds a dynamic event that routes a click to the Mission node to run CheckTaskComplete,
        // with EventParam left null.
        haxe.lang.DynamicObject myEvent = new haxe.lang.DynamicObject();
        Reflect.setField(myEvent, "EventType", "click");
        Reflect.setField(myEvent, "EventNode", "Mission");
        Reflect.setField(myEvent, "EventParam", null);
        Reflect.setField(myEvent, "EventThingsName", "CheckTaskComplete");
        Reflect.setField(myEvent, "EventFrom", "UIMission");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);

        // Destroys the whole GameObject, not just this component, and only after the event is
        // posted.
        UnityEngine.MonoBehaviour.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }

}
