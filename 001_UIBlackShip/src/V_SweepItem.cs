/*
 * Holds the references for one sweep list entry: its click trigger and equipment name, icon, elite
 * flag, level, location and experience labels.
 */
using UnityEngine;

public class V_SweepItem : MonoBehaviour
{
	public MVCEventTrigger SweepClickEvent;
    public UILabel EquipName;  
	public UISprite EquipIcon;  
    public UILabel IsSp;  //精英
	public UILabel Level;  
	public UILabel SweepLocation;  
    public UILabel Exp; 
   
}
