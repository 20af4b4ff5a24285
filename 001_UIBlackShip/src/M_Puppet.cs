/*
 * Drives a battle figure's floating 2D info panel. Init builds the panel, keeps both cameras and
 * sets isInited; after that, Update reprojects the panel each frame through SetNew2DPanel. The
 * bars, name and anger icon are written straight to the panel's viewer, and the anger icon also
 * depends on the star value stored by SetStar. Buff state lives in buffArr as "value#icon"
 * strings: SetBuff merges a new status list into it, RenewBuff drops entries whose value is "0",
 * and both redraw the slots through SetBuffIcon. Icon names come from a buff-config table query in
 * GetIconById.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class M_Puppet : M_PeopleDoll
{
    /// <summary>
    /// Controller for the floating panel; it is created in Init and torn down by DestroyChild.
    /// </summary>
    public C_Puppet2DInfo c_Puppet2DInfo;

    /// <summary>
    /// Last top anchor. It holds screen pixel coordinates when set by SetNew2DPanel and a world
    /// position when set by SetNew2DPanel2.
    /// </summary>
    private Vector3 p2DTopPoint = new Vector3();

    /// <summary>
    /// Screen position of the model's "SpPoint" child; only SetNew2DPanel sets it.
    /// </summary>
    private Vector3 p2DFootPoint = new Vector3();

    private Camera camera3d;

    private Camera camera2d;

    /// <summary>
    /// Set at the end of Init. Until then Update skips repositioning, so the cameras and the panel
    /// viewer are not touched before they are assigned.
    /// </summary>
    private bool isInited;

    /// <summary>
    /// Star level from SetStar. It stays -1 until set, which keeps the anger icon hidden.
    /// </summary>
    private int star = -1;

    private V_Puppet2DInfo t2DInfoViewer;

    /// <summary>
    /// Each entry is "value#iconName". The code splits on '#' and reads parts 0 and 1, so every
    /// entry must contain a '#'.
    /// </summary>
    private System.Collections.ArrayList buffArr = new System.Collections.ArrayList();


    /// <summary>
    /// Builds the panel with the inherited Msger, this object's parent and the given view parent.
    /// Call it before the other panel methods, since they all dereference t2DInfoViewer.
    /// </summary>
    public virtual void Init(Camera _cam2d, Camera _cam3d, object _viewParent)
    {
        c_Puppet2DInfo = new C_Puppet2DInfo();
        C_Puppet2DInfo info = this.c_Puppet2DInfo;
        NotificationCenter msger = Msger;
        Transform parent = transform.parent;
        object viewParent = _viewParent;
        // A view parent that is not a Transform is coerced through the Boo runtime before the
        // cast.
        if (!(_viewParent is Transform))
        {
            viewParent = RuntimeServices.Coerce(viewParent, typeof(Transform));
        }
        info.Build(msger, parent, (Transform)viewParent);
        this.t2DInfoViewer = this.c_Puppet2DInfo.Modeler.Viewer;
        this.camera2d = _cam2d;
        this.camera3d = _cam3d;
        this.Set2DPanelPostion(_cam2d, _cam3d);
        Viewer.VB.AddObserver(this, "on_release");
        this.isInited = true;
    }

    public virtual void Set2DPanelPostion(Camera _cam2d, Camera _cam3d)
    {
        // Maps PanelPoint from world to screen with the 3D camera, then back to world with the 2D
        // camera at depth 50. It then flattens Panel2D to z 0 in both world and local space.
        Camera cam = _cam3d;
        Camera cam3 = _cam2d;
        float t = Viewer.PanelPoint.position.x;
        float t2 = Viewer.PanelPoint.position.y;
        Vector3 vector = new Vector3(t, t2, Viewer.PanelPoint.position.z);
        Vector3 vector2 = cam.WorldToScreenPoint(vector);
        Vector3 vector3 = cam3.ScreenToWorldPoint(new Vector3(vector2.x, vector2.y, 50f));
        Viewer.Panel2D.position = new Vector3(vector3.x, vector3.y, 0f);
        float num = 0f;
        Vector3 localPosition = this.Viewer.Panel2D.localPosition;
        this.Viewer.Panel2D.localPosition = new Vector3(localPosition.x, localPosition.y, num);
    }

    public virtual void SetNew2DPanel2(Camera _cam2d, Camera _cam3d)
    {
        // Projects through UICamera.currentCamera, not _cam2d, so the passed 2D camera is only
        // stored. Both the panel and the top point get the resulting world position.
        Camera cam = _cam3d;
        this.camera3d = _cam3d;
        Camera cam3 = _cam2d;
        this.camera2d = _cam2d;
        float t = Viewer.PanelPoint.position.x;
        float t2 = Viewer.PanelPoint.position.y;
        Vector3 vector = new Vector3(t, t2, Viewer.PanelPoint.position.z);
        Vector3 vector2 = cam.WorldToScreenPoint(vector);
        Vector3 vector3 = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(vector2.x, vector2.y, 0f));
        this.t2DInfoViewer.thisObj.position = new Vector3(vector3.x, vector3.y, 0f);
        this.p2DTopPoint = new Vector3(vector3.x, vector3.y, 0f);
    }

    public virtual void SetNew2DPanel(Camera _cam2d, Camera _cam3d)
    {
        // Update calls this every frame. Model3D needs a child named "SpPoint", or the Find result
        // is null.
        Camera cam = _cam3d;
        this.camera3d = _cam3d;
        Camera cam3 = _cam2d;
        this.camera2d = _cam2d;
        Transform t4 = Viewer.Model3D.transform.Find("SpPoint");
        float t = Viewer.PanelPoint.position.x;
        float t2 = Viewer.PanelPoint.position.y;
        Vector3 vector = new Vector3(t, t2, Viewer.PanelPoint.position.z);
        float t3 = t4.position.x;
        float t5 = t4.position.y;
        Vector3 vector2 = new Vector3(t3, t5, t4.position.z);
        Vector3 vector3 = cam.WorldToScreenPoint(vector);
        Vector3 vector4 = cam.WorldToScreenPoint(vector2);
        Vector3 vector5 = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(vector3.x, vector3.y, 0f));
        // Raw screen pixels are used as the panel's local position, lifted 50 units. For example,
        // PanelPoint at screen (400, 300) puts the panel at local (400, 350) and stores the same
        // value as the top point.
        this.t2DInfoViewer.thisObj.localPosition = new Vector3(vector3.x, vector3.y + 50f, 0f);
        this.p2DTopPoint = new Vector3(vector3.x, vector3.y + 50f, 0f);
        this.p2DFootPoint = new Vector3(vector4.x, vector4.y, 0f);
    }

    public override void SetBlood(int _Hp)
    {
        // Passes the HP, 100 and 92 to UtilTools.getBarScaleData and uses the result as the Hp
        // widget's width, keeping its height.
        int num = 100;
        int num2 = 92;
        int scale = UtilTools.getBarScaleData(_Hp, num, num2);
        this.t2DInfoViewer.Hp.SetDimensions(scale, this.t2DInfoViewer.Hp.height);
    }

    public virtual void SetAnger(int _value)
    {
        int num = 3;
        // -1 leaves both the bar and the icon untouched. Other values are scaled with 3 and 92.
        // The icon appears only at exactly 3 and with a positive star, so SetStar(0), or no
        // SetStar at all, keeps it off.
        if (_value == -1)
        {
            return;
        }
        int num2 = 92;
        int scale = UtilTools.getBarScaleData(_value, num, num2);
        this.t2DInfoViewer.Anger.SetDimensions(scale, this.t2DInfoViewer.Anger.height);
        if (_value == 3 && this.star > 0)
        {
            this.t2DInfoViewer.AngerIcon.SetActive(true);
        }
        else
        {
            this.t2DInfoViewer.AngerIcon.SetActive(false);
        }
    }

    public override void SetName(string _Name)
    {
        this.t2DInfoViewer.Name.text = _Name;
    }

    public virtual void DestroyChild()
    {
        // Tears down the panel built in Init.
        this.c_Puppet2DInfo.Destroy();
    }

    public virtual Vector3 Get2DTopPos()
    {
        return this.p2DTopPoint;
    }

    public virtual Vector3 Get2DFootPos()
    {
        return this.p2DFootPoint;
    }

    public virtual void Update()
    {
        if (this.isInited)
        {
            // Reprojects every frame so the panel follows the model as it or the camera moves.
            this.SetNew2DPanel(this.camera2d, this.camera3d);
        }
    }

    public virtual void SetStar(int _num)
    {
        // Only stores the value; the anger icon reflects it at the next SetAnger.
        this.star = _num;
    }

    public virtual void SetBuff(object _data)
    {
        // _data is an array of [id, value] pairs. Each id is mapped to an icon name through
        // GetIconById, which runs one query per call, and buffArr is matched by icon name.
        object icon = null;
        object statusObj = null;
        int i = 0;
        string iconType = string.Empty;
        object statusArr = _data;
        if (!(statusArr is Array))
        {
            statusArr = RuntimeServices.Coerce(statusArr, typeof(Array));
        }
        int statusArrLen = HxArray.getLength((Array)statusArr);
        if (statusArrLen != 0)
        {
            int buffArrLen = this.buffArr.Count;
            i = 0;
            // Pass one removes entries whose icon no longer appears in the status list. After a
            // removal, i and the length step back so the entry shifted into slot i is not skipped.
            for (; i < buffArrLen; i = i + 1)
            {
                object item = buffArr[i];
                if (!(item is string))
                {
                    item = RuntimeServices.Coerce(item, typeof(string));
                }
                string buff_cell = (string)item;
                bool IsExist = false;
                int c = 0;
                for (; c < statusArrLen; c = c + 1)
                {
                    statusArr = _data;
                    if (!(statusArr is Array))
                    {
                        statusArr = RuntimeServices.Coerce(statusArr, typeof(Array));
                    }
                    statusObj = HxArray.getChildByIndex((Array)statusArr, c);
                    object statusItem = statusObj;
                    if (!(statusObj is Array))
                    {
                        statusItem = RuntimeServices.Coerce(statusItem, typeof(Array));
                    }
                    icon = HxArray.getChildByIndex((Array)statusItem, 0);
                    object iconId = icon;
                    if (!(icon is string))
                    {
                        iconId = RuntimeServices.Coerce(iconId, typeof(string));
                    }
                    iconType = this.GetIconById((string)iconId);
                    if (buff_cell.Split("#"[0])[1] == iconType)
                    {
                        IsExist = true;
                        break;
                    }
                }
                if (!IsExist)
                {
                    buffArr.Remove(buff_cell);
                    i = i - 1;
                    buffArrLen = buffArrLen - 1;
                }
            }
            int j = 0;
            // Pass two updates the value of an entry with the same icon or appends a new one, so
            // existing buffs keep their order and new ones go last. For example, buffArr ["2#a"]
            // with pairs mapping to a:1 and b:4 yields ["1#a", "4#b"].
            for (; j < statusArrLen; j = j + 1)
            {
                statusArr = _data;
                if (!(statusArr is Array))
                {
                    statusArr = RuntimeServices.Coerce(statusArr, typeof(Array));
                }
                statusObj = HxArray.getChildByIndex((Array)statusArr, j);
                object statusItem = statusObj;
                if (!(statusObj is Array))
                {
                    statusItem = RuntimeServices.Coerce(statusItem, typeof(Array));
                }
                icon = HxArray.getChildByIndex((Array)statusItem, 0);
                object iconId = icon;
                if (!(icon is string))
                {
                    iconId = RuntimeServices.Coerce(iconId, typeof(string));
                }
                iconType = this.GetIconById((string)iconId);
                bool IsNew = false;
                i = 0;
                for (; i < this.buffArr.Count; i = i + 1)
                {
                    object cellObj = this.buffArr[i];
                    if (!(cellObj is string))
                    {
                        cellObj = RuntimeServices.Coerce(cellObj, typeof(string));
                    }
                    string str2 = (string)cellObj;
                    if (str2.Split("#"[0])[1] == iconType)
                    {
                        // Here IsNew marks that a matching entry was found and rewritten in place.
                        IsNew = true;
                        this.buffArr[i] = HxArray.getChildByIndex((Array)statusItem, 1) + "#" + iconType;
                        break;
                    }
                }
                if (!IsNew)
                {
                    this.buffArr.Add(HxArray.getChildByIndex((Array)statusItem, 1) + "#" + iconType);
                }
            }
        }
        else
        {
            // An empty status list clears buffArr, removing entries one by one from the end.
            i = this.buffArr.Count - 1;
            for (; i > -1; i = i - 1)
            {
                object item2 = this.buffArr[i];
                if (!(item2 is string))
                {
                    item2 = RuntimeServices.Coerce(item2, typeof(string));
                }
                string buff_cell2 = (string)item2;
                this.buffArr.Remove(buff_cell2);
            }
        }
        this.SetBuffIcon();
    }

    public virtual void RenewBuff()
    {
        // Keeps only entries whose value part is not "0" ("0#x" is dropped, "2#x" kept), then
        // swaps in the new list and redraws.
        System.Collections.ArrayList arr = new System.Collections.ArrayList();
        int i = 0;
        for (; i < this.buffArr.Count; i++)
        {
            object item = this.buffArr[i];
            if (!(item is string))
            {
                item = RuntimeServices.Coerce(item, typeof(string));
            }
            string buff_cell = (string)item;
            if (buff_cell.Split("#"[0])[0] != "0")
            {
                arr.Add(buff_cell);
            }
        }
        this.buffArr = arr;
        this.SetBuffIcon();
    }

    /// <summary>
    /// The panel has seven icon slots. Entries beyond seven are not shown.
    /// </summary>
    public virtual void SetBuffIcon()
    {
        // Slots are filled in buffArr order. DizzyAnim follows whether any shown entry has the
        // icon "buff_0000_xuanyun".
        int arrLen = Mathf.Min(this.buffArr.Count, 7);
        bool isHaveXuanyun = false;
        int i = 0;
        for (; i < arrLen; i = i + 1)
        {
            this.t2DInfoViewer.Buff[i].spriteName = (string.Empty + this.buffArr[i]).Split("#"[0])[1];
            if ((string.Empty + this.buffArr[i]).Split("#"[0])[1] == "buff_0000_xuanyun")
            {
                isHaveXuanyun = true;
            }
            this.t2DInfoViewer.BuffObj[i].SetActive(true);
        }
        // Slots past the filled ones are hidden, so Buff and BuffObj each need seven entries.
        i = arrLen;
        for (; i < 7; i = i + 1)
        {
            this.t2DInfoViewer.BuffObj[i].SetActive(false);
        }
        if (isHaveXuanyun)
        {
            this.t2DInfoViewer.DizzyAnim.SetActive(true);
        }
        else
        {
            this.t2DInfoViewer.DizzyAnim.SetActive(false);
        }
    }

    public virtual void SortBuffIcon()
    {
    }

    public virtual string GetIconById(string id)
    {
        // Single quotes in the id are doubled before it goes into the quoted WHERE value. The
        // first returned row's icon field is the result, so the id must match at least one row.
        string safeId = (id ?? string.Empty).Replace("'", "''");
        string read_str = "SELECT * FROM `sh_buffconfig` WHERE `id`='" + safeId + "' ORDER BY `id`;";
        DynamicObject backObj = new DynamicObject();
        Reflect.setField(backObj, "EventParam", read_str);
        DynamicObject back_Data = Sql_SH_Read_Write.Sql_SH_read(backObj);
        object result = Reflect.field(back_Data, "EventParam");
        if (!(result is Array<DynamicObject>))
        {
            result = RuntimeServices.Coerce(result, typeof(Array<DynamicObject>));
        }
        Array<DynamicObject> back_Arr = (Array<DynamicObject>)result;
        DynamicObject backObj2 = ((Array<DynamicObject>)back_Arr)[0];
        object iconName = Reflect.field(backObj2, "icon");
        if (!(iconName is string))
        {
            iconName = RuntimeServices.Coerce(iconName, typeof(string));
        }
        return (string)iconName;
    }
}
