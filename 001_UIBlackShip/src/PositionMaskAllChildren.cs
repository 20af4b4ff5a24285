/*
 * This computes the same rectangle from position and renderer bounds, but writes _t, _r, _d, _l
 * and _clip = 1 into the material of TargetGroup and of every descendant at any depth. The values
 * are recomputed and rewritten only after a position or scale change, so children added later get
 * values only on the next move or through dynamic_set_mask.
 */
using UnityEngine;

//循环给子节点赋值
[System.Serializable]
public class PositionMaskAllChildren : MonoBehaviour
{
    public float _t = 0f;
    public float _r = 0f;
    public float _d = 0f;
    public float _l = 0f;
    public bool AutoMaskTarget = true;
    public Transform TargetGroup;
    private Vector3 OldPosition;
    private Vector3 OldScale;

    public virtual void create_mask()
    {
        // _r and _d add the bounds size to the origin. Example: position (0,10) with size (5,2)
        // gives l 0, r 5, t 10, d 12.
        _t = this.transform.position.y;
        _r = this.transform.position.x + this.renderer.bounds.size.x;
        _d = this.transform.position.y + this.renderer.bounds.size.y;
        _l = this.transform.position.x;
    }

    public virtual void Start()
    {
        if (TargetGroup == null) TargetGroup = this.transform;
        update_position();
    }

    public virtual void Update()
    {
        update_position();
    }

    void update_position()
    {
        // The first Start call also runs, unless the object sits at the origin with zero scale.
        if (this.transform.position != OldPosition || this.transform.localScale != OldScale)
        {
            OldPosition = this.transform.position;
            OldScale = this.transform.localScale;

            create_mask();


            if (AutoMaskTarget)
            {
                set_material_mask(TargetGroup);
                set_material_all_child(TargetGroup);
            }
        }
    }

    /// <summary>
    /// This writes to this object itself rather than TargetGroup, then to TargetGroup's
    /// descendants.
    /// </summary>
    public virtual void dynamic_set_mask()
    {
        set_material_mask(this.transform);
        set_material_all_child(TargetGroup);
    }

    /// <summary>
    /// This recurses depth-first. A child without a renderer is skipped, but its own children are
    /// still visited.
    /// </summary>
    public virtual void set_material_all_child(Transform trans)
    {
        foreach (Transform t in trans)
        {
            set_material_mask(t);
            set_material_all_child(t);
        }
    }

    void set_material_mask(Transform TagertMc)
    {
        if (TagertMc && TagertMc.renderer)
        {
            // renderer.material makes a per-object material instance, so each descendant gets its
            // own copy.
            Material m = TagertMc.renderer.material;
            m.SetFloat("_t", _t);
            m.SetFloat("_r", _r);
            m.SetFloat("_d", _d);
            m.SetFloat("_l", _l);
            m.SetFloat("_clip", 1.0f);
        }
    }
}
