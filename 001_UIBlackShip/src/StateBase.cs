/*
 * Switches the shared set of live controls to the set a state needs. CurrentStates is static and
 * shared by every StateBase, mapping names to built ControlBase objects. SwitchState destroys the
 * controls this state's stateArr lacks and builds the ones it adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class StateBase
{
    [NonSerialized]
    public static Hashtable CurrentStates = null;
    public Hashtable stateArr = null;

    public virtual void init()
    {
    }

    public virtual void SwitchState(int windows_id)
    {
        Und3WindowId.SetId( Und3WindowId.Get_WIN_id(), windows_id );
        this.SwitchState();
    }

    public virtual void SwitchState()
    {
        ControlBase control = null;
        ICollection keys = CurrentStates.Keys;
        UnityScript.Lang.Array removedKeys = new UnityScript.Lang.Array();
        int index = default(int);
        string key = null;
        IEnumerator currentEnumerator = UnityRuntimeServices.GetEnumerator(keys);
        // Keys to drop are collected first and removed after the loop, since a Hashtable cannot
        // change while its keys are enumerated.
        while (currentEnumerator.MoveNext())
        {
            object currentKey = currentEnumerator.Current;
            key = ((string)(RuntimeServices.Coerce( currentKey, typeof(string))));
            if (!this.stateArr.ContainsKey(key))
            {
                control = CurrentStates[key] as ControlBase;
                UnityRuntimeServices.Update(currentEnumerator, key);
                control.Destroy();
                removedKeys.push(key);
                UnityRuntimeServices.Update(currentEnumerator, key);
            }
        }
        index = 0;
        for (; index < removedKeys.length; index++)
        {
            CurrentStates.Remove(removedKeys[index]);
        }
        // Example: live {A, B} and stateArr {B, C} destroy A, keep B untouched and build C,
        // leaving {B, C}.
        keys = this.stateArr.Keys;
        IEnumerator newEnumerator = UnityRuntimeServices.GetEnumerator(keys);
        while (newEnumerator.MoveNext())
        {
            object newKey = newEnumerator.Current;
            key = ((string)(RuntimeServices.Coerce( newKey, typeof(string))));
            if (!CurrentStates.ContainsKey(key))
            {
                control = this.stateArr[key] as ControlBase;
                UnityRuntimeServices.Update(newEnumerator, key);
                control.Build();
                // The same ControlBase instance from stateArr is stored, so it stays live until a
                // later state omits its key.
                CurrentStates.Add(key, this.stateArr[key]);
                UnityRuntimeServices.Update(newEnumerator, key);
            }
        }
    }
}
