using System;

/// <summary>
/// What a click hands its handler: the sender, the name the handler tells clicks apart by, and
/// optional data.
/// </summary>
[Serializable]
public class MVCPassObject
{
	public object sender;
	public string name;
	public object data;

	public MVCPassObject(object _sender, string _name) : this(_sender, _name, null)
	{
	}

	public MVCPassObject(object _sender, string _name, object _data)
	{
		sender = _sender;
		name = _name;
		data = _data;
	}
}
