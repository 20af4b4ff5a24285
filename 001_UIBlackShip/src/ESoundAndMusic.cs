/// <summary>
/// Values 0 to 2 are background music and 3 is a sound effect.
/// </summary>
public enum ESoundAndMusic{
	
	//amBackGround 
	Scence_1 = 0, //实例化界面 （背景音乐）
	Scence_2 = 1,//山顶洞人山居（背景音乐）
	Scence_3 = 2,//高山流水（背景音乐）
	
	//amSound 
	Fight = 3,//战场开始
}
