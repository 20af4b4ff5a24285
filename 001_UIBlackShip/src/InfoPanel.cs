/*
 * Each frame keeps a 2D panel over a point in the 3D scene. cam3d projects PanelPoint to screen
 * coordinates, cam2d maps them back into its own world at depth 50, and the panel takes that x and
 * y with z fixed at -50. Nothing moves if PanelPoint or either camera is unset.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class InfoPanel : MonoBehaviour
{

  public Transform  Model3D;

  public Transform  Panel;

  public Transform  PanelPoint;

  public Transform  Name;

  public bool IsMove;

  public Camera cam3d;

  public Camera cam2d;

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    change_panel_postion();
  }

  public virtual void change_panel_postion()
  {
    if (!PanelPoint)
    {
      return;
    }
    if (cam2d && cam3d)
    {
      Vector3 pos1 = cam3d.WorldToScreenPoint(PanelPoint.transform.position);
      Vector3 pos2 = cam2d.ScreenToWorldPoint(((Vector3)(new Vector3(pos1.x, pos1.y, (float)50))));
      Panel.transform.position = ((Vector3)(new Vector3(pos2.x, Panel.transform.position.y, Panel.transform.position.z)));
      Panel.transform.position = ((Vector3)(new Vector3(Panel.transform.position.x, pos2.y, Panel.transform.position.z)));
      Panel.transform.position = ((Vector3)(new Vector3(Panel.transform.position.x, Panel.transform.position.y, (float)-50)));
    }
  }
}
