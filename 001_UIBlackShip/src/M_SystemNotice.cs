/*
 * Shows priority chat notices as a scrolling marquee, one at a time. Notices go into a FIFO queue.
 * showNotice starts the next one only when isCanFly is set, and flyFinished sets the flag again
 * and chains to the next queued text.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
using System;

[Serializable]
public class M_SystemNotice : MonoBehaviour
{
    public V_SystemNotice Viewer;
    public NotificationCenter Msger;
    private ArrayList NoticeArr;
    private bool isCanFly = true;

    public virtual void Start()
    {
        NoticeArr = new ArrayList();
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChat_Page_Fly");
    }

    /// <summary>
    /// Notices without the "Prior" flag are dropped.
    /// </summary>
    public virtual void on_HxChat_Page_Fly(Notification e) 
	{
        if ((bool)Reflect.field(e.data, "Prior"))
            system_notice_show_text((string)Reflect.field(e.data, "Content"));
    }

    public virtual void system_notice_show_text(string _text) 
	{
        NoticeArr.Add(_text);
        showNotice();
    }
	
	/// <summary>
	/// Text starts at x 320 and ends fully past -320, so the distance grows with text width. For
	/// example, a width of 200 ends at -520, covers 840 units and lasts 840/91 ≈ 9.2 seconds. The
	/// duration of 2 passed to Begin is replaced by this value.
	/// </summary>
	private void showNotice() 
	{
        if (true == isCanFly && NoticeArr.Count > 0) 
		{
            isCanFly = false;
            Viewer.FlyNoticeText.transform.localPosition = new Vector3(320, -20, 0);
            Viewer.FlyNoticeText.text = (string)NoticeArr[0];
            NoticeArr.RemoveAt(0);
            int _end_x = -320 - Viewer.FlyNoticeText.width;
            TweenPosition tweenPosition = TweenPosition.Begin(Viewer.FlyNoticeText.gameObject, 2, new Vector3(_end_x, -20, 0));
            tweenPosition.duration = Mathf.Abs((_end_x - 320)) / 91f;
            EventDelegate.Set(tweenPosition.onFinished, this.flyFinished);
        }
    }

    /// <summary>
    /// Runs when the tween ends. It releases the lock and immediately starts the next queued
    /// notice, if there is one.
    /// </summary>
    public virtual void flyFinished() 
	{
        isCanFly = true;
        showNotice();
    }
}
