/*
 * Opens the TGameSDK center when clicked; Main has an empty body.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.SerializableAttribute]
public class PersonalInfo : UnityEngine.MonoBehaviour
{
    public PersonalInfo() : 
            base()
    {
    }
    
    //点击之后跳转相关个人信息页面
    public virtual void  OnClick()
    {
        TGameSDK.showCenterTGameSDK();
    }
    
    public virtual void  Main()
    {
    }
}
