/*
 * Removes a 2D skill effect after a delay. Init starts DestroyAll, which waits _time seconds and
 * then destroys both the view object and this object; a negative time keeps them.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_SkillEffect2D : MonoBehaviour{
    public V_SkillEffect2D Viewer;
    public NotificationCenter Msger;
    public M_SkillEffect2D(){}
    public virtual void Init(float _time) {
        StartCoroutine(DestroyAll(_time));
    }
    public virtual IEnumerator DestroyAll (float _time) {
        if (_time < 0 ) yield break;
        yield return new WaitForSeconds (_time);
        Destroy (Viewer.gameObject);
        Destroy (this.gameObject);
    }
}
