using System;

/// <summary>
/// The game's table layout; repositionNow lays the rows out again at the end of the frame.
/// </summary>
[Serializable]
public class UITableMy : UITable
{
}
