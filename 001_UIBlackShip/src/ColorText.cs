/*
 * Lays out a string as TextMesh pieces under _parent, one piece per colour run and line. print
 * walks myString with the cursor _p; is_tag_format reads each character, handling "\n" and
 * "[rrggbb]" codes and opening pieces, while print appends plain characters to the current piece
 * and wraps when a line passes MaxWidth. create_text, new_line and create_color_text share
 * letterPos, _height and _ling_height: closing a piece wraps its text in a rich-text colour tag
 * and moves letterPos past it. After the loop, align_text shifts every child of _parent using
 * _width and get_total_height.
 */
using System;
using System.Collections;
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;


/// <summary>
/// Instruction returned by is_tag_format telling print what to do with the character at _p.
/// </summary>
public enum Tag
{
    None,
    Create,
    CreateNewLine,
    Skip,
    Bmp,
    AutoCutTagSymbolClass,
        
}

/// <summary>
/// Chooses the offset align_text applies to the whole block: zero, half or all of the width and of
/// the height.
/// </summary>
public enum ColorTextAlignType
{
    LeftTop,
    CenterTop,
    RightTop,
    LeftCenter,
    Center,
    RightCenter,
    LeftBottom,
    CenterBottom,
    RightBottom
}
[System.Serializable]
public partial class ColorText{
	
	/// <summary>
	/// Prefab cloned by create_bmp for a "Vip" image; it must hold children named HeroVIPValueText
	/// and HeroVIPValue.
	/// </summary>
	public Transform BmpList;
	/// <summary>
	/// Only element 0 is cloned, for plain pieces; LinkedFontStylesList[0] is cloned instead while
	/// Link is not "null".
	/// </summary>
	public Transform[] FontStylesList;
	public Transform[] LinkedFontStylesList;
	public Shader TextShader;
	public Material TextMaterial;
	public Texture TextTexture;
	public Transform _parent;
	public string myString;
	/// <summary>
	/// Gap added below each finished line in new_line and counted in the MaxHeight check.
	/// </summary>
	public double LineSpace;
    public ColorTextAlignType Align = ColorTextAlignType.LeftTop;
	/// <summary>
	/// For MaxWidth and MaxHeight, zero disables the limit; print and set_bmp_info test them only
	/// when non-zero.
	/// </summary>
	public double MaxWidth;
	public double MaxHeight;
	/// <summary>
	/// Six hex digits written as &lt;color=#...ff&gt; around each closed piece, so its alpha is
	/// always ff; each [rrggbb] code replaces it.
	/// </summary>
	private string NowColor ="ff0000";
	private float Size;
	/// <summary>
	/// The string "null" selects FontStylesList; any other value selects the linked style and is
	/// sent to the new piece through set_link.
	/// </summary>
	private string Link = "null";
	private string BmpName = "null";
	private Vector3 letterPos = Vector3.zero;//能后字母當前位置
	private Transform _current_text_mesh;//當前目標字符
    /// <summary>
    /// Height of all finished lines plus their LineSpace, which new_line also uses as the y of the
    /// next line.
    /// </summary>
    private double _height;
    /// <summary>
    /// Widest line seen so far; a wrap sets it to MaxWidth.
    /// </summary>
    private double _width;
    /// <summary>
    /// Tallest piece on the current line, measured from a one-space sample in create_text; new_line
    /// adds it to _height and resets it.
    /// </summary>
    private double _ling_height;
    private double _ling_width;//當前行文字長度
    private double line_point_top;
    private double line_point_bottom;
    /// <summary>
    /// Index of the next character in myString; is_tag_format moves it past colour codes and print
    /// steps it back after a wrap.
    /// </summary>
    private int _p;
    /// <summary>
    /// Set by new_line and read-and-cleared by the next is_tag_format call, so only the first
    /// character read on a new line can be skipped as a space.
    /// </summary>
    private bool IsNewLineing;
    public virtual void print(){
        ColorText self = this;
        bool IsNewLine = false;
        for(int i=myString.Length;_p<i;_p++){
            // Stops when MaxHeight is non-zero and another line would overflow it; the remaining
            // characters are never shown.
            if(MaxHeight==0?false:!(get_total_height()+LineSpace+_ling_height<=MaxHeight))break;
            Tag _tag = self.is_tag_format(myString[(_p)]);
            if(_tag==Tag.None){
                TextMesh mesh =  ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh)));
                string old_text = mesh.text;
                // Text stays untagged while it grows so the renderer bounds measure only the
                // glyphs.
                mesh.text = RuntimeServices.op_Addition(mesh.text, myString[(_p)]);
                //判斷是否换行
                Bounds bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
                // Line width is the piece's start plus its width: a piece at x 2.0 with width 1.5
                // gives 3.5, which against MaxWidth 3 forces a wrap.
                _ling_width = letterPos.x+bounds.max.x-bounds.min.x;
                _width = System.Math.Max(_width,_ling_width);
                if(MaxWidth==0?false: !(_ling_width<=MaxWidth)){
                    // On overflow the piece goes back to its text before this character, closed
                    // with its colour tag, and a new line and piece are opened.
                    string turn_back_text = RuntimeServices.op_Addition("<color=#",NowColor); turn_back_text = RuntimeServices.op_Addition(turn_back_text,"ff>"); turn_back_text = RuntimeServices.op_Addition(turn_back_text,old_text); turn_back_text = RuntimeServices.op_Addition(turn_back_text,"</color>");
                    mesh.text =  turn_back_text;
                    _width = MaxWidth;
                    _ling_width = 0;
                    self.new_line();
                    self.create_text();
                    // Undoes the loop's _p++ so the same character is read again on the new line;
                    // if it is a space it is then skipped.
                    _p--;
                }
            } else if(_tag==Tag.Create){
				self.create_text();
			} else if(_tag==Tag.CreateNewLine){
				// is_tag_format has already moved to the new line, so this piece starts at the
				// line's left edge.
				self.create_text();
			}else if(_tag== Tag.Skip){
				continue;
			}else if(_tag==Tag.Bmp){
				// A bitmap is never a link, so the pieces opened around it use the plain style.
				Link ="null";
				self.create_text();
				self.create_bmp();
			}  
        }
        // Closes the last piece, which no later call would tag.
        if(_current_text_mesh){
			string total_text = RuntimeServices.op_Addition("<color=#",NowColor); total_text = RuntimeServices.op_Addition(total_text,"ff>"); total_text = RuntimeServices.op_Addition(total_text,((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text); total_text = RuntimeServices.op_Addition(total_text,"</color>");
			((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = total_text;
        }
        self.align_text();
        self.reflash_box_click();
    }
    /// <summary>
    /// Only for link pieces: sizes the BoxCollider to the rendered bounds, centred half a width
    /// right and half a height down from the piece's origin.
    /// </summary>
    private void reflash_box_click(){
        if(_current_text_mesh==null)return;
        if(System.String.Compare(_current_text_mesh.name,"link")==0){
            Bounds bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
            BoxCollider collider = ((BoxCollider)_current_text_mesh.GetComponent(typeof(BoxCollider)));
            collider.center = new Vector3((bounds.max.x-bounds.min.x)/2,-(bounds.max.y-bounds.min.y)/2,(float)0);
            collider.size = bounds.max-bounds.min;
        }
    }
    private void create_bmp(){

		ColorText self = this;
		// BmpName has the form type:value; only type "Vip" builds an image, others pass null and
		// set_bmp_info does nothing because length stays 0.
		if(BmpName!=string.Empty?BmpName!=(string)null:false){
			string[] splitstr = new string[]{":"};
            string[] value = BmpName.Split(splitstr,StringSplitOptions.RemoveEmptyEntries);
			Transform bmp = null;
			if(value[(0)]=="Vip"){
					bmp = (Transform)(UnityEngine.Object.Instantiate(BmpList));
		            TextMesh text2 = ((TextMesh)bmp.Find("HeroVIPValueText").GetComponent(typeof(TextMesh)));
		            text2.text= value[(1)];
			}
			self.set_bmp_info(value[(0)],bmp);
		}
	}
    private void set_bmp_info(string _type, Transform _bmp){
        ColorText self = this;
        float length= 0;
        if (_type == "Vip") {
                length = _bmp.Find("HeroVIPValue").renderer.bounds.size.x;
        }
				// Treats the image like a character: wraps first if it would not fit under
				// MaxWidth, then places it at letterPos and moves letterPos past its width.
				if(length!=0){
					_ling_width = letterPos.x+length;
					if(MaxWidth==0?false: !(_ling_width<MaxWidth)){
						_ling_width = 0;
						self.new_line();
					}
					_bmp.parent = _parent;
					_bmp.localPosition = letterPos;
					letterPos.x = letterPos.x+length;
					((Component)_bmp).gameObject.layer=((Component)_parent).gameObject.layer;
					// The image's direct children also take _parent's layer, as the text pieces
					// do.
					IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(_bmp);
					while (enumerator.MoveNext()) {
						object current = enumerator.Current;
						if(!(current is Transform)){
							current = RuntimeServices.Coerce(current,typeof(Transform));
						}
						Transform child = (Transform)current;
						((Component)child).gameObject.layer=((Component)_parent).gameObject.layer;
						//每一次遍历需调用update函数刷新enumerator
						UnityRuntimeServices.Update(enumerator, child);
					}
					// Cleared so create_text opens a fresh piece after the image without advancing
					// letterPos again for the empty piece opened before it.
					_current_text_mesh=null;
					self.create_text();
				}
		}
	
    /// <summary>
    /// Closes the current piece, if any, by tagging its text and moving letterPos.x past its width,
    /// then clones a style prefab as the new current piece at letterPos under _parent.
    /// </summary>
    private void create_text(){

		ColorText self = this;
		if(_current_text_mesh){
			Bounds bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
			string text= RuntimeServices.op_Addition("<color=#",NowColor); text= RuntimeServices.op_Addition(text,"ff>"); text= RuntimeServices.op_Addition(text,((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text); text= RuntimeServices.op_Addition(text,"</color>");
			((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = text;
			letterPos.x = letterPos.x +(bounds.max.x-bounds.min.x);
			self.reflash_box_click();
		}
	
	if(string.Compare(Link,"null")==0){
		_current_text_mesh=(Transform)(UnityEngine.Object.Instantiate(FontStylesList[(0)]));
		_current_text_mesh.name="null";
	
	}else{
		_current_text_mesh=(Transform)(UnityEngine.Object.Instantiate(LinkedFontStylesList[(0)]));

		_current_text_mesh.SendMessage("set_link",Link,SendMessageOptions.DontRequireReceiver);
		_current_text_mesh.name="link";

				
	}

	_current_text_mesh.gameObject.layer=((Component)_parent).gameObject.layer;
	// Material and texture are set on the shared material, so every piece using TextMaterial shows
	// TextTexture.
	_current_text_mesh.renderer.sharedMaterial = TextMaterial;
	_current_text_mesh.transform.parent=_parent;
	_current_text_mesh.renderer.sharedMaterial.mainTexture=TextTexture;
	((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).characterSize=Size;
	_current_text_mesh.transform.localPosition = letterPos;
	((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text=" ";
	// A single space is rendered to measure the line height before any character is added; the
	// text is emptied right after.
	Bounds blank_bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
	_ling_height=System.Math.Max(blank_bounds.max.y-blank_bounds.min.y,_ling_height);
	((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text=string.Empty;
	
	}
    /// <summary>
    /// Sets letterPos.x to minus the current piece's width because the create_text that print calls
    /// next adds that width back, leaving x at 0 (2.5 wide gives -2.5, then 0). y moves to the new
    /// _height: line height 0.5 and LineSpace 0.1 take it from 0 to 0.6.
    /// </summary>
    private void new_line(){
        IsNewLineing = true;
        if(_current_text_mesh){
			string text= RuntimeServices.op_Addition("<color=#",NowColor); text= RuntimeServices.op_Addition(text,"ff>"); text= RuntimeServices.op_Addition(text,((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text); text= RuntimeServices.op_Addition(text,"</color>");
			((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = text;
            Bounds bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
            _height += _ling_height+LineSpace;
            _ling_height = 0;
            letterPos.x = (float)(-(bounds.max.x-bounds.min.x));

            letterPos.y = (float)_height;
        }
    }
	
    /// <summary>
    /// Closes the current piece as create_text does but leaves none open, so the create_text print
    /// calls next does not close the same piece twice.
    /// </summary>
    private void create_color_text(){
        ColorText self = this;
        if(_current_text_mesh){
			 Bounds bounds = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;			
			string text= RuntimeServices.op_Addition("<color=#",NowColor); text= RuntimeServices.op_Addition(text,"ff>"); text= RuntimeServices.op_Addition(text,((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text); text= RuntimeServices.op_Addition(text,"</color>");
			((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = text;
            letterPos.x = letterPos.x +(bounds.max.x-bounds.min.x);
            self.reflash_box_click();
            _current_text_mesh=null;
        }
    }
    /// <summary>
    /// Reads the character at _p: "[rrggbb]" closes the current piece and starts one in that colour
    /// (the loop's _p++ steps past the ']'); "\n" starts a line; a space opening a wrapped line is
    /// skipped; the first text opens the first piece.
    /// </summary>
    private Tag is_tag_format(char _c){
        bool wrapped = IsNewLineing;
        IsNewLineing = false;
        if(_c=='\n'){
            new_line();
            return Tag.CreateNewLine;
        }
        // A '[' without six hex digits and ']' right after it falls through and prints as text.
        // The old piece is closed before NowColor changes so it keeps its colour.
        if(_c=='[' && System.Text.RegularExpressions.Regex.IsMatch(myString.Substring(_p),"^\\[[0-9a-fA-F]{6}\\]")){
            create_color_text();
            NowColor = myString.Substring(_p+1,6);
            _p += 7;
            return Tag.Create;
        }
        if(wrapped && _c==' ') return Tag.Skip;
        if(_current_text_mesh==null) create_text();
        return Tag.None;
    }
    public virtual double get_total_height()
    {
        // Finished lines plus the current line's height.
        return _height+_ling_height;
    }
    public virtual double get_total_width()
    {
        return _width;
    }
    private void align_text()
    {
        ColorText self = this;
        // Center with _width 4 and total height 1 shifts every child by (-2, -0.5).
        switch(Align){ case ColorTextAlignType.LeftTop:
				self.change_text_content_location(new Vector2((float)0,(float)0));
				break;
			case ColorTextAlignType.CenterTop:
				self.change_text_content_location(new Vector2((float)(-_width/2),(float)0));
				break;
			case ColorTextAlignType.RightTop:
				self.change_text_content_location(new Vector2((float)(-_width),(float)0));
				break;
			case ColorTextAlignType.LeftCenter:
				self.change_text_content_location(new Vector2((float)0,(float)(-get_total_height()/2)));
				break;
			case ColorTextAlignType.Center:
				self.change_text_content_location(new Vector2((float)(-_width/2),(float)(-get_total_height()/2)));
				break;
			case ColorTextAlignType.RightCenter:
				self.change_text_content_location(new Vector2((float)(-_width),(float)(-get_total_height()/2)));
				break;
			case ColorTextAlignType.LeftBottom:
				self.change_text_content_location(new Vector2((float)0,(float)(-get_total_height())));
				break;
			case ColorTextAlignType.CenterBottom:
				self.change_text_content_location(new Vector2((float)(-_width/2),(float)(-get_total_height())));
				break;
			case ColorTextAlignType.RightBottom:
				self.change_text_content_location(new Vector2((float)(-_width),(float)(-get_total_height())));
				break; }
	
	}
	
    /// <summary>
    /// Adds _v to the local position of every child of _parent, text pieces and images alike,
    /// writing x and y in separate steps.
    /// </summary>
    private void change_text_content_location(Vector2 _v)
    {
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(_parent);
		while (enumerator.MoveNext()) {
			object current = enumerator.Current;
			if(!(current is Transform)){
				current = RuntimeServices.Coerce(current, typeof (Transform));
			}
			Transform child = (Transform)current;
			float x = child.localPosition.x+_v.x;
			Vector3 _local = child.localPosition;
			_local.x = x;
			child.localPosition = _local;
			//每一次遍历需调用update函数刷新enumerator
			UnityRuntimeServices.Update(enumerator, child);
			float y = child.localPosition.y+_v.y;
			Vector3 _local0 = child.localPosition;
			_local0.y = y;
			child.localPosition = _local0;
			UnityRuntimeServices.Update(enumerator, child);
		}
	}
}
