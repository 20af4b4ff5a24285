/// <summary>
/// Nine anchors in row order, top to bottom and left to right; the value is row times 3 plus
/// column, so RightCenter is 1 times 3 plus 2, giving 5.
/// </summary>
public enum ColorTextAlignType 
{
	LeftTop = 0,//左上 
	CenterTop,//中上
	RightTop, //右上
	
	LeftCenter,//左中
	Center,//中间
	RightCenter,//右中

	LeftBottom,//左下 
	CenterBottom,//中下
	RightBottom, //右下
}
