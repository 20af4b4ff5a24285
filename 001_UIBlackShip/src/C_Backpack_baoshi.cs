/*
 * A MonoBehaviour whose Start, Update and Main are empty virtual methods, so it does nothing
 * unless a subclass overrides them.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Backpack_baoshi : MonoBehaviour
{
    public C_Backpack_baoshi()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

}
