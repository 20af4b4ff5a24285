/*
 * Runs a pending platform action once a scene load finishes. Awake subscribes to the load-over
 * notification. The handler releases resources, then resumes a payment or the user center
 * according to OpenPageNum.
 */
using System;
using UnityEngine;

[Serializable]
public class Low_Mem_Scence : MonoBehaviour
{
    [NonSerialized]
    public static int OpenPageNum;

    static Low_Mem_Scence()
    {
    }

    public void on_load_over_scene_init()
    {
        Goals.release_resources();
        // Values other than 1 and 2 trigger nothing beyond the resource release.
        if (OpenPageNum == 1)
        {
            Bonjour.real_pay(null);
        }
        else if (OpenPageNum == 2)
        {
            Bonjour.real_show_user_center();
        }
    }

    public void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_load_over_scene_init");
    }
} //class Low_Mem_Scence
