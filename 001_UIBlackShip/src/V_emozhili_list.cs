/*
 * Holds the references for a list window: remaining count, close trigger, name, position and
 * contribution headers, and a scroll view filled from Item.
 */
using UnityEngine;

public class V_emozhili_list : MonoBehaviour {
	
	public UILabel remaining_num;
	public MVCEventTrigger close_btn;
	public UILabel name;
	public UILabel position;
	public UILabel contribution;
	public Transform ScrollView;
	public Transform Item;
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
