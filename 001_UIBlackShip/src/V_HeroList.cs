/*
 * Holds inspector-set references: three MVCEventTrigger buttons, five labels, two sprites and one
 * GameObject. The empty virtual Main adds no behavior.
 */
using UnityEngine;
using System;

[Serializable]
public class V_HeroList : MonoBehaviour
{
    public MVCEventTrigger HeroInstructionbtn;
    public UILabel Name;
    public UILabel Gold;
    public UISprite Map;
    public UILabel buyStatus;
    public MVCEventTrigger buyStatusbtn;
    public MVCEventTrigger activeStatusbtn;
    public GameObject GoldPanel;
    public UILabel list_num;
    public UILabel nonActive;
    public UISprite kuang;
    public virtual void Main()
    {
    }
}
