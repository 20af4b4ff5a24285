/*
 * Starts the game with a selfConfig.txt whose third line is 0.25, written before the scenes begin.
 * It then checks the loading screen: a progress percentage, a tip taken from LoadingSence's
 * private ShowWords, the database field set, the music volume read from that line, and the
 * server-select scene being built.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void LoadingScreenShowsATipAndProgressThenAsksForServerSelect()
	{
		using var play = new Play(p => File.WriteAllLines(Path.Combine(p.Persistent, "selfConfig.txt"), new[] { "", "", "0.25" }));
		string[] tips = (string[])typeof(LoadingSence).GetField("ShowWords", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(new LoadingSence());

		Assert.True(play.Until(() => play.Line("GameStart/ProgressText") != null && play.Line("GameStart/ProgressText").Contains("%\"")));
		Assert.Contains(tips, t => play.Line("GameStart/Tips").Contains("\"" + t + "\""));
		Assert.NotNull(typeof(Sql_SH_Read_Write).GetField("db", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
		Assert.Equal(0.25f, SHUserInfo.NowBgMusicVolumn);
		Assert.True(play.Until(() => Scenes.Built.Contains(Game_Scence_Info.ServerSelectScenceNum)));
	}
}
