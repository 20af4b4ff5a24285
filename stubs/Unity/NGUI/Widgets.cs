// Stand-in for NGUI's widgets (UIRect, UIWidget, UIBasicSprite, UISprite, UITexture, UILabel, UIAtlas, UIDrawCall, NGUIText): state holders, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public abstract class UIRect : MonoBehaviour
{
    [Serializable]
    public class AnchorPoint
    {
        [NonSerialized] public Transform target;
        public float relative;
        public int absolute;
    }

    public AnchorPoint leftAnchor = new AnchorPoint(), rightAnchor = new AnchorPoint(), bottomAnchor = new AnchorPoint(), topAnchor = new AnchorPoint();
    public abstract float alpha { get; set; }
}

// A draw call exists only where something is rendered; here nothing is, so widgets have none.
public class UIDrawCall : MonoBehaviour
{
    public int finalRenderQueue;
}

public class UIAtlas : MonoBehaviour { }

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public delegate void OnDimensionsChanged();

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mWidth = 100, mHeight = 100, mDepth;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [NonSerialized] public OnDimensionsChanged onChange;
    [NonSerialized] public UIDrawCall drawCall;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
    public virtual int width { get { return mWidth; } set { SetDimensions(value, mHeight); } }
    public virtual int height { get { return mHeight; } set { SetDimensions(mWidth, value); } }

    public virtual void SetDimensions(int w, int h)
    {
        if (w == mWidth && h == mHeight) return;
        mWidth = w; mHeight = h;
        if (onChange != null) onChange();
    }

    public virtual void MakePixelPerfect() { }
}

public abstract class UIBasicSprite : UIWidget { }

public class UISprite : UIBasicSprite
{
    [SerializeField] string mSpriteName = "";
    [NonSerialized] public UIAtlas atlas;

    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public class UITexture : UIBasicSprite
{
    [NonSerialized] public Texture mainTexture;

    // Pixel-perfect means the texture's own size.
    public override void MakePixelPerfect()
    {
        if (mainTexture != null) SetDimensions(mainTexture.width, mainTexture.height);
    }
}

// Lays the text out in a simple monospace model (a CJK character is fontSize wide, others half of it),
// wrapping at the widget's width; the height follows the text.
public class UILabel : UIWidget
{
    static readonly Regex Markup = new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]");
    static readonly Regex Url = new Regex(@"\[url=([^\]]*)\](.*?)\[/url\]", RegexOptions.Singleline);

    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 20;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
    public bool applyGradient;
    public Color effectColor = Color.black;
    public int spacingY;
    List<string> mLines = new List<string>();
    List<int> mStarts = new List<int>();
    Vector2 mPrinted;

    public string text { get { return mText; } set { mText = value ?? ""; Layout(); } }
    public int fontSize { get { return mFontSize; } set { mFontSize = value; Layout(); } }
    public override int width { get { return mWidth; } set { base.width = value; Layout(); } }
    public Vector2 printedSize { get { Layout(); return mPrinted; } }
    // The printed text's height in pixels (one line: the line height).
    public int lineHeight { get { Layout(); return (int)mPrinted.y; } }

    float CharWidth(char c) { return c >= 0x2E80 ? mFontSize : mFontSize * 0.5f; }

    void Layout()
    {
        mLines.Clear(); mStarts.Clear();
        float maxW = 0; int offset = 0;
        foreach (string raw in Markup.Replace(mText, "").Split('\n'))
        {
            int start = 0; float w = 0;
            for (int i = 0; i < raw.Length; i++)
            {
                float cw = CharWidth(raw[i]);
                if (mWidth > 0 && w + cw > mWidth && i > start) { mStarts.Add(offset + start); mLines.Add(raw.Substring(start, i - start)); maxW = Math.Max(maxW, w); start = i; w = 0; }
                w += cw;
            }
            mStarts.Add(offset + start); mLines.Add(raw.Substring(start)); maxW = Math.Max(maxW, w);
            offset += raw.Length + 1;
        }
        int n = mText.Length == 0 ? 0 : mLines.Count;
        mPrinted = new Vector2(maxW, n == 0 ? 0 : n * mFontSize + (n - 1) * spacingY);
        if (n > 0 && (int)mPrinted.y != mHeight) base.SetDimensions(mWidth, (int)mPrinted.y);
    }

    // The url of the [url=...] span under a world position (null when none).
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        Layout();
        Vector3 p = transform.InverseTransformPoint(worldPos);
        int col = (int)mPivot % 3, row = (int)mPivot / 3;
        float left = -mWidth * 0.5f * col, top = mHeight * 0.5f * row;
        int line = (int)Math.Floor((top - p.y) / (mFontSize + spacingY));
        if (line < 0 || line >= mLines.Count || p.x < left) return null;
        int index = mStarts[line];
        float x = left; string s = mLines[line]; int k = 0;
        while (k < s.Length && x + CharWidth(s[k]) < p.x) { x += CharWidth(s[k]); k++; }
        if (k >= s.Length) return null;
        index += k;
        // map the plain-text index back through the markup, span by span
        int plainPos = 0, last = 0;
        foreach (Match m in Url.Matches(mText))
        {
            plainPos += Markup.Replace(mText.Substring(last, m.Index - last), "").Length;
            int len = Markup.Replace(m.Groups[2].Value, "").Length;
            if (index >= plainPos && index < plainPos + len) return m.Groups[1].Value;
            plainPos += len;
            last = m.Index + m.Length;
        }
        return null;
    }
}
