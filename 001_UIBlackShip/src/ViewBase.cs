/*
 * Indexes the Map array by entry Name in Awake, so lookups can go through HashMap after that.
 */
using System;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ViewBase : UnityEngine.MonoBehaviour
{
    public ObjGameObject[] Map = null;
    public Dictionary<string, ObjGameObject> HashMap = null;

    public virtual void Awake()
    {
        ViewBase view = this;
        view.initHashMap();
    }

    private void initHashMap()
    {
        this.HashMap = new Dictionary<string, ObjGameObject>();
        for (int i = 0; i < this.Map.Length; i++)
        {
            // Dictionary.Add throws on a repeated Name, so names in Map must be unique.
            this.HashMap.Add(this.Map[i].Name, this.Map[i]);
        }
    }
}
