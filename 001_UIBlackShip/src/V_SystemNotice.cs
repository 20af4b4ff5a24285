/// <summary>
/// View holding the label for a flying system notice; behaviour comes from ViewBase.
/// </summary>
public class V_SystemNotice : ViewBase  {
	public UILabel FlyNoticeText;
}
