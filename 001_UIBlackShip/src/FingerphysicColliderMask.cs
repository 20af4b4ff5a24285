using System;

/// <summary>
/// Named MainCore layers (1..8, 1 nearest the viewer) that controls build their views on: screens
/// on 5 and popups on 4 as the numbered callers do, the main scene's own bars on 7.
/// </summary>
[Serializable]
public class FingerphysicColliderMask
{
	public static int scene = 7;
	public static int button = 5;
	public static int popup = 4;
	public static int dialog = 3;
	public static int blocker = 2;
	public static int tooltip = 1;
	public static int top = 1;
}
