/*
 * Keeps one lazily created shared instance that files GameObjects into groups by a tag string and
 * turns whole groups on or off. Add places an object into one of seven lists. Switch activates one
 * group and deactivates the others of the Loading, Fight, Seamap, SHmain and Bangfight set.
 * Switching to Fight first records the active state of the SHmain, Loading, Seamap and Bangfight
 * objects, and FightEnd turns the fight group off and restores those states. FullBgScene and
 * NotFullBgScene only turn their own group off.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class xCamera
{
    [NonSerialized]
    public static xCamera xcamera;
    /// <summary>
    /// Creates the instance on the first call and calls NewxCamera, which allocates the lists. An
    /// xCamera built any other way has null lists until NewxCamera runs.
    /// </summary>
    public static xCamera instance()
    {
        if (RuntimeServices.EqualityOperator(xCamera.xcamera, null))
        {
            xCamera.xcamera = new xCamera();
            xCamera.xcamera.NewxCamera();
        }
        return xCamera.xcamera;
    }

    public virtual void NewxCamera()
    {
        shscene_arr = new List<GameObject>();
        loading_arr = new List<GameObject>();
        fight_arr = new List<GameObject>();
        seamap_arr = new List<GameObject>();
        bangfight_arr = new List<GameObject>();
        fullbgscene_arr = new List<GameObject>();
        notfullbgscene_arr = new List<GameObject>();
        cam_arr = new List<GameObject>();
        camstatus_arr = new List<bool>();
    }

    /// <summary>
    /// An unknown tag is ignored. Adding the same object twice lists it twice. FightEnd names no
    /// group, so nothing can be added to it.
    /// </summary>
    public virtual void Add(GameObject obj, string tag_name)
    {
        switch (tag_name)
        {
            case "Loading":
                loading_arr.Add(obj);
                break;
            case "Fight":
                fight_arr.Add(obj);
                break;
            case "Seamap":
                seamap_arr.Add(obj);
                break;
            case "SHmain":
                shscene_arr.Add(obj);
                break;
            case "Bangfight":
                bangfight_arr.Add(obj);
                break;
            case "FullBgScene":
                fullbgscene_arr.Add(obj);
                break;
            case "NotFullBgScene":
                notfullbgscene_arr.Add(obj);
                break;
        }
    }

    /// <summary>
    /// A null or unknown tag returns without any change. The five main tags never touch the
    /// FullBgScene and NotFullBgScene lists.
    /// </summary>
    public virtual void Switch(string tag_name)
    {
        xCamera xCamera = this;
        string text = tag_name;
        if (text == null)
        {
            return;
        }
        if (!(text == "Loading"))
        {
            if (!(text == "Fight"))
            {
                if (!(text == "Seamap"))
                {
                    if (!(text == "SHmain"))
                    {
                        if (!(text == "Bangfight"))
                        {
                            if (!(text == "FullBgScene"))
                            {
                                if (!(text == "NotFullBgScene"))
                                {
                                    if (!(text == "FightEnd"))
                                    {
                                        return;
                                    }
                                    // This restores the states saved when Fight was last switched
                                    // on. If no fight has happened yet, the list is empty and
                                    // nothing is restored.
                                    xCamera.SetCamOnOff(false, xCamera.fight_arr);
                                    xCamera.ReloadLastStatus();
                                }
                                else
                                {
                                    xCamera.SetCamOnOff(false, xCamera.notfullbgscene_arr);
                                }
                            }
                            else
                            {
                                xCamera.SetCamOnOff(false, xCamera.fullbgscene_arr);
                            }
                        }
                        else
                        {
                            xCamera.SetCamOnOff(false, xCamera.loading_arr);
                            xCamera.SetCamOnOff(false, xCamera.fight_arr);
                            xCamera.SetCamOnOff(false, xCamera.seamap_arr);
                            xCamera.SetCamOnOff(false, xCamera.shscene_arr);
                            xCamera.SetCamOnOff(true, xCamera.bangfight_arr);
                        }
                        return;
                    }
                    xCamera.SetCamOnOff(false, xCamera.loading_arr);
                    xCamera.SetCamOnOff(false, xCamera.fight_arr);
                    xCamera.SetCamOnOff(false, xCamera.seamap_arr);
                    xCamera.SetCamOnOff(false, xCamera.bangfight_arr);
                    xCamera.SetCamOnOff(true, xCamera.shscene_arr);
                    return;
                }
                else
                {
                    xCamera.SetCamOnOff(false, xCamera.loading_arr);
                    xCamera.SetCamOnOff(false, xCamera.fight_arr);
                    xCamera.SetCamOnOff(false, xCamera.shscene_arr);
                    xCamera.SetCamOnOff(false, xCamera.bangfight_arr);
                    xCamera.SetCamOnOff(true, xCamera.seamap_arr);
                }
                return;
            }
            // The states are recorded before any group is turned off. If Fight is switched twice
            // without FightEnd in between, the second call records the fight-time states instead.
            xCamera.SaveCurCamStatus();
            xCamera.SetCamOnOff(false, xCamera.loading_arr);
            xCamera.SetCamOnOff(false, xCamera.seamap_arr);
            xCamera.SetCamOnOff(false, xCamera.shscene_arr);
            xCamera.SetCamOnOff(false, xCamera.bangfight_arr);
            xCamera.SetCamOnOff(true, xCamera.fight_arr);
            return;
        }
        xCamera.SetCamOnOff(false, xCamera.fight_arr);
        xCamera.SetCamOnOff(false, xCamera.seamap_arr);
        xCamera.SetCamOnOff(false, xCamera.shscene_arr);
        xCamera.SetCamOnOff(false, xCamera.bangfight_arr);
        xCamera.SetCamOnOff(true, xCamera.loading_arr);
    }

    /// <summary>
    /// Entries equal to null are skipped. This includes destroyed objects, because Unity's ==
    /// treats them as null.
    /// </summary>
    private void SetCamOnOff(bool opt, List<GameObject> arr)
    {
        GameObject gameObject = null;
        int num = 0;
        int num2 = 0;
        num = num2;
        while (num < arr.Count)
        {
            gameObject = arr[num];
            if (gameObject != null)
            {
                gameObject.SetActive(opt);
            }
            num++;
        }
    }

    /// <summary>
    /// Clears both lists, then joins the SHmain, Loading, Seamap and Bangfight groups into cam_arr
    /// in that order, dropping nulls. It stores each entry's legacy active flag at the same index
    /// in camstatus_arr. For example, 2 SHmain objects and 1 Loading object fill indexes 0 and 1,
    /// then 2. The fight group is left out because Fight and FightEnd set it directly.
    /// </summary>
    private void SaveCurCamStatus()
    {
        bool flag = true;
        xCamera xCamera = this;
        xCamera.cam_arr.Clear();
        xCamera.camstatus_arr.Clear();
        xCamera.ConbineList(xCamera.cam_arr, xCamera.shscene_arr);
        xCamera.ConbineList(xCamera.cam_arr, xCamera.loading_arr);
        xCamera.ConbineList(xCamera.cam_arr, xCamera.seamap_arr);
        xCamera.ConbineList(xCamera.cam_arr, xCamera.bangfight_arr);
        for (int i = 0; i < xCamera.cam_arr.Count; i++)
        {
            if (xCamera.cam_arr[i] != null)
            {
                if (xCamera.cam_arr[i].active == flag)
                {
                    xCamera.camstatus_arr.Add(true);
                }
                else
                {
                    xCamera.camstatus_arr.Add(false);
                }
            }
        }
    }

    /// <summary>
    /// Pairs cam_arr[i] with camstatus_arr[i] by index. Objects destroyed since the save are
    /// skipped.
    /// </summary>
    private void ReloadLastStatus()
    {
        for (int i = 0; i < this.cam_arr.Count; i++)
        {
            if (this.cam_arr[i] != null)
            {
                this.cam_arr[i].active = this.camstatus_arr[i];
            }
        }
    }

    /// <summary>
    /// Appends the non-null items of b to a in place, keeping their order.
    /// </summary>
    private void ConbineList(List<GameObject> a, List<GameObject> b)
    {
        for (int i = 0; i < b.Count; i++)
        {
            if (b[i] != null)
            {
                a.Add(b[i]);
            }
        }
    }

    private List<GameObject> shscene_arr;
    private List<GameObject> loading_arr;
    private List<GameObject> fight_arr;
    private List<GameObject> seamap_arr;
    private List<GameObject> bangfight_arr;
    private List<GameObject> fullbgscene_arr;
    private List<GameObject> notfullbgscene_arr;
    /// <summary>
    /// cam_arr and camstatus_arr are parallel lists, filled only by SaveCurCamStatus and read by
    /// ReloadLastStatus.
    /// </summary>
    private List<GameObject> cam_arr;
    private List<bool> camstatus_arr;
}
