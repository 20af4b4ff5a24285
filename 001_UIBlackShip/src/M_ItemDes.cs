/*
 * Shows a text description whose background fits the label. A background click destroys both the
 * viewer's and this object's GameObjects.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_ItemDes : MonoBehaviour
{
    public V_ItemDes Viewer;
    public NotificationCenter Msger;
    public virtual void Init(object _data)
    {
        Viewer.BgBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BgBtn")));
        Viewer.Des.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(_data, string.Empty);
        // The height is lineHeight plus 30, capped at 516; a lineHeight of 100 gives 130, and 600
        // gives 516.
        if(Viewer.Des.lineHeight < ((int) 516))
        {
            ((UIWidget) Viewer.BgSprite).SetDimensions(((UIWidget) Viewer.BgSprite).width, Viewer.Des.lineHeight + ((int) 30));
        }
        else
        {
            ((UIWidget) Viewer.BgSprite).SetDimensions(((UIWidget) Viewer.BgSprite).width, ((int) 516));
        }
    }
    public virtual void on_click(MVCPassObject e)
    {
        UnityEngine.Object.Destroy(((Component) Viewer).gameObject);
        UnityEngine.Object.Destroy(((Component) this).gameObject);
    }
}
