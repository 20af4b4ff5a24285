/*
 * Holds two cheer triggers, three labels and a SetGrey. Main is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_MemberInfo : MonoBehaviour
{
    public MVCEventTrigger Btn_AskCheer;
    public MVCEventTrigger Btn_Cheer;
    public UILabel Playername;
    public UILabel ProgressLevel;
    public UILabel StatusLabel;
    public SetGrey set_grey;
    public virtual void Main()
    {
    }

}
