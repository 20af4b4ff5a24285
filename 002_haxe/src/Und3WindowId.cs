/*
 * Static store of the current window id, the previous window id and the previous layer. SetLayer
 * keeps only the old layer here and writes the new layer into ClickLayer.NowClickLayer.
 */
using UnityEngine;

public class Und3WindowId : MonoBehaviour
{
	private static int WIN_id =0;
	
	public static int WIN_old_id;
	
	public static int Old_layer;
	
	public static int Get_WIN_id()
	{
		return WIN_id;
	}
	public static int Get_WIN_old_id()
	{
		return WIN_old_id;
	}
	public static int Get_WIN_old_layer()
	{
		return Old_layer;
	}
	public static void SetLayer(int old_layer,int now_layer)
	{
		Old_layer =old_layer;
		ClickLayer.NowClickLayer =now_layer;
	}
	
	public static void SetId(int old_id,int now_id)
	{
		WIN_old_id = old_id;
		WIN_id =  now_id;
	}
}
