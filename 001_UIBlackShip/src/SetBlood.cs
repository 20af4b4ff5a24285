/*
 * Shows a value from 0 to 100 as a bar by scaling this object's x from or_scale_x and the sprite
 * width from or_uv_width, then rebuilding the mesh UVs; for example, 50 gives a scale of 0.27 and
 * a width of 35.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class SetBlood : MonoBehaviour
{

  public SetBlood()
  {
    or_scale_x = 0.54f;
    or_uv_width = 70;
  }
  public float or_scale_x;

  public int or_uv_width;

  public virtual void set_blood(float _v)
  {
    float _v0 = or_scale_x * _v / 100;
    transform.localScale = ((Vector3)(new Vector3(_v0, transform.localScale.y, transform.localScale.z)));
    The_2D_Tile_Sprite_MeshUV _scirpt = this.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
    _scirpt.SpriteWidth = or_uv_width * _v / 100;
    _scirpt.set_mesh_uv();
  }
}
