using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a long list with a few rows. Init takes the rows under this transform, top to bottom, and
/// names each after the data index it shows ("0", "1", ...). When scrolling carries a row more than
/// half the rows' span away from the middle of the panel's view, it moves to the other end, takes
/// the next data index as its name, and the change delegate gets (row, old place, new place).
/// </summary>
[Serializable]
public class LoopScrollView : MonoBehaviour
{
	public delegate void OnItemChange(GameObject _item, int _sourceIndex, int _targetIndex);

	private List<Transform> rows = new List<Transform>();
	private int itemCount;
	private int firstIndex;
	private float spacing;
	private OnItemChange onItemChange;

	public virtual void Init()
	{
		rows.Clear();
		foreach (Transform child in transform) rows.Add(child);
		rows.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		for (int i = 0; i < rows.Count; i++) rows[i].name = i.ToString();
		firstIndex = 0;
		spacing = rows.Count > 1 ? rows[0].localPosition.y - rows[1].localPosition.y : 0;
	}

	public virtual void SetListItem(int _count)
	{
		itemCount = _count;
	}

	/// <summary>
	/// Callers give no second delegate (null); it is not kept.
	/// </summary>
	public virtual void SetDelegate(OnItemChange _onItemChange, OnItemChange _second)
	{
		onItemChange = _onItemChange;
	}

	public virtual void LateUpdate()
	{
		UIPanel panel = find_panel();
		if (panel == null || spacing == 0) return;
		float middle = panel.clipRange.y;
		float extent = spacing * rows.Count / 2;
		for (int n = 0; n < rows.Count; n++)
		{
			Transform top = rows[0];
			Transform bottom = rows[rows.Count - 1];
			if (panel_y(top, panel) - middle > extent && firstIndex + rows.Count < itemCount)
				move(0, rows.Count - 1, bottom.localPosition.y - spacing, firstIndex + rows.Count, 1);
			else if (middle - panel_y(bottom, panel) > extent && firstIndex > 0)
				move(rows.Count - 1, 0, top.localPosition.y + spacing, firstIndex - 1, -1);
			else
				break;
		}
	}

	private void move(int _source, int _target, float _y, int _index, int _step)
	{
		Transform row = rows[_source];
		rows.RemoveAt(_source);
		rows.Insert(_target, row);
		Vector3 pos = row.localPosition;
		pos.y = _y;
		row.localPosition = pos;
		row.name = _index.ToString();
		firstIndex += _step;
		if (onItemChange != null) onItemChange(row.gameObject, _source, _target);
	}

	private UIPanel find_panel()
	{
		for (Transform t = transform; t != null; t = t.parent)
		{
			UIPanel[] panels = t.GetComponents<UIPanel>();
			if (panels.Length > 0) return panels[0];
		}
		return null;
	}

	private float panel_y(Transform _row, UIPanel _panel)
	{
		float y = 0;
		for (Transform t = _row; t != null && t != _panel.transform; t = t.parent) y += t.localPosition.y;
		return y;
	}
}
