/*
 * Holds the certainbtn and cancelbtn triggers and the label1 and label2 labels.
 */
using System;

[System.Serializable]
public class V_Buy_WindowShow : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger certainbtn;
    public MVCEventTrigger cancelbtn;
    public UILabel label1;
    public UILabel label2;

    public virtual void Main()
    {
    }

}
