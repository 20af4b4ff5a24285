using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

/// <summary>
/// The point gift pops over the stage point screen, which it keeps.
/// </summary>
[System.Serializable]
public class PointGiftState : StateBase {

	public PointGiftState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_TollgatePoint();
		 stateArr.Add("C_TollgatePoint",_local2);
		_local2=new C_PointGift();
		 stateArr.Add("C_PointGift",_local2);
	}
}
