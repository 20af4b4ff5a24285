/*
 * Holds a confirm trigger, two camp triggers, a random-camp trigger and a border Transform. Main
 * is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_SelectCamp : MonoBehaviour
{
    public MVCEventTrigger ConfirmClickEvent;
    public MVCEventTrigger Camp1ClickEvent;
    public MVCEventTrigger Camp2ClickEvent;
    public MVCEventTrigger CampRandClickEvent;
    public Transform SelectedCampBorder;
    public virtual void Main()
    {
    }
}
