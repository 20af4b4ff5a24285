using System;

/// <summary>
/// Scene numbers of the build, and the scene now shown. The loading scene (GameStart + LoadingSence)
/// is the first one: every scene swap goes through it.
/// </summary>
[Serializable]
public class Game_Scence_Info
{
	public static int LoadingScenceNum = 0;
	public static int ServerSelectScenceNum = 1;
	public static int CreateRoleScenceNum = 2;
	public static int GameMainScenceNum = 3;
	public static int Low_Mem_ScenceNum = 4;

	/// <summary>
	/// Written when a scene swap starts or ends; read back as GameNowScence.
	/// </summary>
	public static int now_scence = 0;

	public static int GameNowScence
	{
		get { return now_scence; }
	}

	public static bool is_in_main_scence()
	{
		return GameNowScence == GameMainScenceNum;
	}
}
