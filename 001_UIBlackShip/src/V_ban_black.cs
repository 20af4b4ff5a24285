using UnityEngine;

/// <summary>
/// View with three labels only.
/// </summary>
public class V_ban_black : MonoBehaviour {

	public UILabel label1;
	public UILabel label2;
	public UILabel label3;
	// Use this for initialization
	public void Main () 
	{
	
	}
}
