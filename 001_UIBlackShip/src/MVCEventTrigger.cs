using System;

/// <summary>
/// The screens' button: they fill its onClick list (EventDelegates carrying an MVCPassObject) and
/// read it as a UIButton. A click runs the list; a disabled one ignores clicks.
/// </summary>
[Serializable]
public class MVCEventTrigger : UIButton
{
}
