/*
 * Shows a text on a label and removes its own GameObject 1.5 seconds after SetInfo is called, via
 * Invoke of DestroyItself by name.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class FightChangeEffect : MonoBehaviour {

	public UILabel text;

	public FightChangeEffect() {}

	public virtual void SetInfo(string _info) {
		text.text = _info;
		Invoke("DestroyItself",1.5f);
	}

	private void DestroyItself() {
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main() {}
}
