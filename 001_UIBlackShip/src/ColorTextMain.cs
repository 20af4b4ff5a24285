/*
 * Inspector front end for ColorText: change_text destroys this object's children, copies the
 * style, limit and alignment settings into a new ColorText that builds pieces under this
 * transform, prints the string and stores the measured size in FontTotalHeight and FontTotalWidth.
 * Start draws Text once unless TextChangeDynamic is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ColorTextMain : MonoBehaviour {
	public bool TextChangeDynamic = false;
	public Transform[] FontStylesList;
	public Transform[] LinkedFontStylesList;
	public Shader TextShader;
	public Material TextMaterial;
	public Texture TextTexture;
	public string Text = string.Empty;
	public double LineSpace;
	public double MaxWidth;
	public double MaxHeight;
	public float FontTotalHeight;
	public float FontTotalWidth;
	public ColorTextAlignType Align = ColorTextAlignType.LeftTop;
	//表情列表,如果需要显示表情，需要设置项目
	public Transform BmpStylesList;//bmp prefabs;
	public virtual void Awake () {

	}
	public virtual void Start () {
		if(!TextChangeDynamic)
			change_text(Text);
	}
	public virtual void change_text (string _v) {
		ColorTextMain self = this;
		
		self.clear();
		Text = _v;
		ColorText _text = new ColorText();
		_text.FontStylesList = FontStylesList;
		_text.LinkedFontStylesList = LinkedFontStylesList;
		_text.TextShader=TextShader;
		
		//init the material
		if(TextMaterial == null)
		{
			// The material built from TextShader is kept in TextMaterial, so later calls reuse it.
			TextMaterial = new Material(TextShader);
			TextMaterial.mainTexture=TextTexture;
		}
		_text.BmpList = BmpStylesList;
		_text.TextMaterial=TextMaterial;
		_text.TextTexture=TextTexture;
		_text._parent = transform;
		_text.LineSpace=LineSpace;
		_text.myString=_v;
		_text.MaxWidth=MaxWidth;
		_text.MaxHeight=MaxHeight;
		_text.Align=Align;
		
		// An empty string skips layout, leaving both totals at 0.
		if(Text!=string.Empty)_text.print();
		
		FontTotalHeight =(float)_text.get_total_height();
		FontTotalWidth =(float)_text.get_total_width();
	}



	/// <summary>
	/// Children are gathered first because destroying them while looping over the transform would
	/// change the loop; DestroyImmediate removes them at once so the next print's alignment does
	/// not also move old pieces.
	/// </summary>
	private void clear()
	{
    	List<GameObject> childs = new List<GameObject>();
    	foreach (Transform child in transform)
    	{
				
				childs.Add(child.gameObject);
		}
		childs.ForEach(child=>DestroyImmediate(child));
	}
	

	public virtual void Main () {
		
	}
}
