/*
 * Holds inspector-set Transforms for a model, panels, bars and points, along with a ColorTextMain,
 * a GuiButtonWithEvent and a Wings GameObject array.
 */
using UnityEngine;
using System;

[Serializable]
public class V_PeopleDoll :MonoBehaviour
{
	public Transform Model3D;
	public Transform Panel2D;
	public Transform PanelPoint;
	public Transform BloodBar;
	public Transform BloodBarBG;
	public ColorTextMain NameTxt;
	public GuiButtonWithEvent VB;
	public GameObject[] Wings;
	public Transform SpPoint;
}
