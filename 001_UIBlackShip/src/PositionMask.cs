/*
 * This builds a rectangle from the object's position and renderer bounds and writes it as _t, _r,
 * _d, _l with _clip = 1. The values go into the materials of TargetGroup and its direct children,
 * for a shader to clip against. Update recomputes only after a position or scale change.
 */
using UnityEngine;

[System.Serializable]
public class PositionMask : MonoBehaviour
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
		// Example: origin (2,5) with bounds size (4,3) gives l 2, r 6, t 5, d 8.
		_t = this.transform.position.y;
		_r = this.transform.position.x+this.renderer.bounds.size.x;
		_d = this.transform.position.y+this.renderer.bounds.size.y;
		_l = this.transform.position.x;
	}

	public virtual void Start()
	{
		// Without a target group, the object masks itself and its children.
		if (TargetGroup == null) TargetGroup = this.transform;
		update_position();
	}

	public virtual void Update()
	{
		update_position();
	}
	
	void update_position()
	{
		if (this.transform.position != OldPosition || this.transform.localScale != OldScale)
		{
			OldPosition = this.transform.position;
			OldScale = this.transform.localScale;
				
			create_mask();
			
			
			if ( AutoMaskTarget)
			{
				set_material_mask(TargetGroup);
				foreach (Transform t in TargetGroup)
				{
					set_material_mask(t);
				}
			}
		}
	}
	
	public virtual void dynamic_set_mask()
	{
		set_material_mask(TargetGroup);
		foreach (Transform t in TargetGroup)
		{
			if (t.renderer)	set_material_mask(t);
		}
	}
	
	void set_material_mask(Transform TagertMc)
	{
		if ( TagertMc && TagertMc.renderer )
		{
			// renderer.material gives this object its own material instance, so other objects
			// sharing the asset are not changed.
			Material m = TagertMc.renderer.material;
			m.SetFloat("_t",_t);
			m.SetFloat("_r",_r);
			m.SetFloat("_d",_d);
			m.SetFloat("_l",_l);
			m.SetFloat("_clip",1.0f);
		}
	}
}
