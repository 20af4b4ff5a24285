/*
 * Pins its transform to one of nine screen anchor points, such as a corner or an edge midpoint, by
 * converting that pixel position to world space through a chosen camera. Placement runs in Start
 * and again whenever the onAutoFixCamera notification reaches this object through the default
 * NotificationCenter. The camera is resolved once and cached in cam, and later calls reuse it.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class AutoFixScreen : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Camera used for the conversion; when left unset it is looked up by camName or falls back to
    /// the main camera.
    /// </summary>
    public UnityEngine.Camera cam = null;
    public string camName = null;
    /// <summary>
    /// When false, set_location does nothing and only set_location_autoIsFalse moves the object.
    /// </summary>
    public bool isAutoLocation = true;
    public Locations ScreenLocation = Locations.LeftTop;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "onAutoFixCamera");
    }

    public virtual void Start()
    {
        // Start places the object once with a null notification; the argument is not read.
        this.onAutoFixCamera(((Notification)(null)));
    }

    /// <summary>
    /// Resolves the camera only if none is cached. A non-empty camName is searched with
    /// GameObject.Find, and a missing object or an empty name falls back to Camera.main. If the
    /// named object lacks a Camera, cam stays null and change_obj_location later falls back to the
    /// main camera.
    /// </summary>
    public virtual void onAutoFixCamera(Notification e)
    {
        if (!this.cam)
        {
            if (this.camName != string.Empty)
            {
                UnityEngine.GameObject camObj = UnityEngine.GameObject.Find(this.camName);
                if (!camObj)
                {
                    this.cam = UnityEngine.Camera.main;
                }
                else
                {
                    this.cam = camObj.GetComponent(typeof(UnityEngine.Camera)) as UnityEngine.Camera;
                }
            }
            else
            {
                this.cam = UnityEngine.Camera.main;
            }
        }
        this.set_location();
    }

    public virtual void set_location()
    {
        AutoFixScreen self = this;
        if (!this.isAutoLocation)
        {
            return;
        }
        Locations location = this.ScreenLocation;
        // Screen coordinates start at the bottom-left, so top anchors use Screen.height and centre
        // anchors use integer halves; a width of 1135, for example, gives 567.
        switch(location)
        {
            case Locations.LeftTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.CenterTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.RightTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.LeftCenter:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.Center:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.RightCenter:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.LeftBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)0));
                break;
            }
            case Locations.CenterBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)0));
                break;
            }
            case Locations.RightBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)0));
                break;
            }
        }
    }

    /// <summary>
    /// Same anchor table as set_location but without the isAutoLocation check, so it moves the
    /// object even when automatic placement is off.
    /// </summary>
    public virtual void set_location_autoIsFalse()
    {
        AutoFixScreen self = this;
        Locations location = this.ScreenLocation;
        switch(location)
        {
            case Locations.LeftTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.CenterTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.RightTop:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)UnityEngine.Screen.height));
                break;
            }
            case Locations.LeftCenter:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.Center:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.RightCenter:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)((int)((float)(UnityEngine.Screen.height / 2)))));
                break;
            }
            case Locations.LeftBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)0,(float)0));
                break;
            }
            case Locations.CenterBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)((int)((float)(UnityEngine.Screen.width / 2))),(float)0));
                break;
            }
            case Locations.RightBottom:
            {
                self.change_obj_location(new UnityEngine.Vector2((float)UnityEngine.Screen.width,(float)0));
                break;
            }
        }
    }

    /// <summary>
    /// Converts the screen point with a depth equal to the object's z minus the camera's z. For a
    /// camera looking along world z, the object keeps its own depth while x and y land on the
    /// anchor; object z 0 and camera z -10 give a depth of 10.
    /// </summary>
    private void change_obj_location(UnityEngine.Vector2 _scr_loc)
    {
        if (this.cam == null)
        {
            this.cam = UnityEngine.Camera.main;
        }
        UnityEngine.Vector3 worldPos = this.cam.ScreenToWorldPoint(new UnityEngine.Vector3(_scr_loc.x,_scr_loc.y,this.transform.position.z - this.cam.transform.position.z));
        this.transform.position = worldPos;
    }
}
