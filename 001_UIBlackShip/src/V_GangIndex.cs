using UnityEngine;

/// <summary>
/// Holds a trigger array, a name label and a GameObject array; the two arrays are sized separately.
/// </summary>
[System.Serializable]
public class V_GangIndex : MonoBehaviour {
	public MVCEventTrigger[] BtnMenuClickEvent;
	public UILabel GangName;
	public GameObject[] RedPoints;
    public virtual void Main() {
	}
}
