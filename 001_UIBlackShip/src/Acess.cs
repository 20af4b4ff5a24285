/// <summary>
/// Explicit values keep the numbers fixed when read from outside.
/// </summary>
public enum Acess
{
	php_event = 0, //后台事件
	all_event = 1, //所有(对游戏体验起作用的)
}
