/// <summary>
/// Message sent to observers: the sender, the name that NotificationCenter calls as the method, and
/// optional data that defaults to null.
/// </summary>
public class Notification
{
	public object sender;
	public string name;
	public object data;
	
	public Notification(object _Sender , string _Name)
	{
		sender = _Sender;
		name = _Name;
		data = null;
	}
	
	public Notification(object _Sender , string _Name , object _Data)
	{
		sender = _Sender;
		name = _Name;
		data = _Data;
	}
	
}
