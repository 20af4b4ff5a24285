/*
 * Posts the on_next_dialog notification, with no data, whenever on_release is called; Start,
 * Update and Main do nothing.
 */
using System;

#pragma warning disable 109

[Serializable]
public class DialogueClick : global::UnityEngine.MonoBehaviour
{
	public DialogueClick()
	{
	}

	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"on_next_dialog", (object)null);
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
