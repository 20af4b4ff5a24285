/*
 * Goes from the version label and server notice to role creation. There an empty name gets its
 * notice within one second of game time, and a named role reaches the main screen with the name,
 * money and VIP that the replies give. Restart then runs the program anew against the same server
 * and persistent folder. The second entry therefore reaches the main screen directly, and the
 * create-role scene is not among the built scenes.
 */
using Xunit;

public class WayInTests
{
	[Fact]
	public void NewAccountMakesARoleAndReachesTheMainScreenThenComesBackStraightIn()
	{
		using var play = new Play();
		Assert.True(play.Until(() => play.Shows("label=\"ver 1.0.0\"")));
		play.Commands.Click("ServerSelect/MainLogin/ServerBtn");
		Assert.True(play.Until(() => play.Shows("NoticeItem(Clone)/Question  label=\"欢迎！\"")));
		play.Commands.Click("ServerSelect/MainLogin/EnterGame");
		Assert.True(play.Until(() => play.Line("CreateRole/EnterGameBtn") != null));

		play.Commands.Type("CreateRole/RoleName", "");
		play.Commands.Click("CreateRole/EnterGameBtn");
		Assert.True(play.Until(() => play.Shows("角色名字不能为空"), 1));

		play.Commands.Type("CreateRole/RoleName", "Hero");
		play.Commands.Click("CreateRole/RoleBtns1");
		play.Commands.Click("CreateRole/EnterGameBtn");
		Assert.True(play.Until(() => play.TopBar("NameLevleText") == "勇者  Lv.1"));
		Assert.Equal("5000", play.TopBar("MoneyText"));
		Assert.Equal("VIP0", play.TopBar("VipText"));

		play.Restart();
		Assert.True(play.Until(() => play.Line("MainLogin/ServerBtn") != null));
		play.Commands.Click("ServerSelect/MainLogin/ServerBtn");
		Assert.True(play.Until(() => play.Shows("label=\"1\"")));
		play.Commands.Click("ServerSelect/MainLogin/EnterGame");
		Assert.True(play.Until(() => play.TopBar("NameLevleText") == "勇者  Lv.1"));
		Assert.DoesNotContain(Game_Scence_Info.CreateRoleScenceNum, Scenes.Built);
	}
}
