/*
 * Shows one combat text effect chosen by the string passed to Init, then destroys it once the
 * NewEffectText animation clip has played for its full length.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_EffectText : MonoBehaviour
{
	public V_EffectText Viewer;

	public NotificationCenter Msger;

	public virtual void Init(string _str)
	{
		string text = _str;
		if (text == "baoji")
		{
			Viewer.baoji.SetActive(true);
		}
		else if (text == "ceji")
		{
			Viewer.ceji.SetActive(true);
		}
		else if (text == "poji")
		{
			Viewer.poji.SetActive(true);
		}
		else if (text == "shanbi")
		{
			Viewer.shanbi.SetActive(true);
		}
		// The timer starts even for an unknown string, which shows no child but still removes the
		// effect.
		StartCoroutine(DestroyAll());
	}

	public virtual IEnumerator DestroyAll()
	{
		yield return new WaitForSeconds(Viewer.EffectAnim["NewEffectText"].clip.length);
		UnityEngine.Object.Destroy(Viewer.gameObject);
		UnityEngine.Object.Destroy(gameObject);
	}
}
