/*
 * Shows one floating HP number. Init sets its text and colour and starts DestroyAll, which waits
 * for the "NewHpDrop" clip length and then destroys the viewer's object and this component's
 * object.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;


[Serializable]
public class M_FightDrop : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_FightDrop Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;
    //-----------------------------------------------

    //初始化
    public virtual void Init(string _hp,Color _color)
    {
        Viewer.HpText.text = _hp;
        Viewer.HpText.color = _color;
        StartCoroutine(DestroyAll());
    }
    public virtual IEnumerator DestroyAll()
    {
        yield return new WaitForSeconds(Viewer.HpAnim["NewHpDrop"].clip.length);
        Destroy(Viewer.gameObject);
        Destroy(this.gameObject);
    }
}
