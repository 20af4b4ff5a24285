/*
 * Switches between the fight view and the normal view when an "on_camera_onoff" notification
 * arrives, using its data as the on/off flag. Turning on hides the mission list, moves this object
 * to x=0, switches the camera mode to "Fight" and saves, then replaces, the click layer. Turning
 * off moves the object to x=-1000, restores the saved layer, switches to "FightEnd" and releases
 * Goals resources.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class FightMain : MonoBehaviour
{

  public Camera[] FightCams;

  public Camera[] OtherCams;

  public int PreLlickLayer;

  public virtual void Start()
  {
    NotificationCenter.DefaultCenter().AddObserver(this, "on_camera_onoff");
  }

  public virtual void on_camera_onoff(Notification e)
  {
    if (RuntimeServices.ToBool(e.data))
    {
      NotificationCenter.DefaultCenter().PostNotification(this, "mission_list_show_hide", false);
      transform.position = ((Vector3)(new Vector3((float)0, transform.position.y, transform.position.z)));
      NotificationCenter.DefaultCenter().PostNotification(this, "on_main_task_camera_onoff", false);
      xCamera.instance().Switch("Fight");
      // The off branch restores this saved value, so an off arriving before any on restores
      // whatever this field already holds.
      PreLlickLayer = ClickLayer.NowClickLayer;
      ClickLayer.NowClickLayer = 801;
      NotificationCenter.DefaultCenter().PostNotification(this, "on_animation_main_init", null);
    }
    else
    {
      transform.position = ((Vector3)(new Vector3((float)-1000, transform.position.y, transform.position.z)));
      ClickLayer.NowClickLayer = PreLlickLayer;
      xCamera.instance().Switch("FightEnd");
      NotificationCenter.DefaultCenter().PostNotification(this, "on_main_task_camera_onoff", true);
      Goals.release_resources();
    }
    {
      for(int i = 0; i < FightCams.Length; i++)
      {
        // Fight cameras follow the flag and the other cameras get its opposite, so only one set is
        // active at a time.
        FightCams[i].gameObject.active = RuntimeServices.UnboxBoolean(e.data);
        if (RuntimeServices.ToBool(e.data) && FightCams[i].animation && Goals.NowFightScence == "Scence3DModle_BangFight")
        {
        }
      }
    }
    {
      for(int i = 0; i < OtherCams.Length; i ++)
      {
        OtherCams[i].gameObject.active = !RuntimeServices.ToBool(e.data);
      }
    }
  }
}
