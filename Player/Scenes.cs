// The scenes of the build, made in code as the engine would load them from scene files: one short
// method a scene, only the components and field values the code needs.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	/// <summary>The scenes built since the start, in order.</summary>
	public static readonly List<int> Built = new List<int>();

	public static void Start()
	{
		Built.Clear();
		Host.LoadScene = Build;
		Prefabs();
		Application.LoadLevel(Game_Scence_Info.LoadingScenceNum);
	}

	/// <summary>What prefabs hold where their code relies on it: array lengths other than the placeholder's 6 elements, preset label texts, objects inside others.</summary>
	static void Prefabs()
	{
		// screen logic (M_*) is added at run time by ControlBase.BuildModel, never part of a prefab
		Host.InPrefabs = t => !t.Name.StartsWith("M_");
		foreach (string f in new[] { "RankingMenuClickEvents", "RankingMenuSprite", "RankingMenuBtn", "RankingMenuLabel" }) Host.ArrayLengths["V_Ranking." + f] = 8;
		Host.ArrayLengths["V_ViewPlayerInfo.TattoosGroup"] = 8;
		Host.ArrayLengths["V_GangFlag.ChooseChapterGangBtnClickEventx"] = 13;
		Host.ArrayLengths["V_Chat.TabBtns"] = Host.ArrayLengths["V_Chat.TabLabel"] = 5;
		Host.ArrayLengths["V_ActivityCommon.Btns"] = 9;
		foreach (string f in new[] { "IconsSprite", "IconsLabel", "IconsBtn" }) Host.ArrayLengths["V_LuckyTurnTable." + f] = 28;
		Host.ArrayLengths["V_TattooWear.EquipsGroup"] = 8;
		foreach (string f in new[] { "EquipMenuClickEvents", "EquipMenuBtn", "EquipMenuSprite", "EquipMenuLabel" }) Host.ArrayLengths["V_Sweep." + f] = 7;
		Host.LabelTexts["V_ExchangeTattoo.Amount"] = "1";
		Host.Parents["V_EquipStrengthen.CoolingTime"] = "V_EquipStrengthen.CoolTimeObj";
		foreach (string f in new[] { "ChapterBtnMenu", "HeroGroupMenu", "PerfectGatherObjGroup", "ArrowRightObjGroup", "ArrowDownObjGroup", "ChapterSpriteGroup", "ProgressExpGroup", "ProgressBarGroup", "ProgressObjGroup" }) Host.ArrayLengths["V_GatherHero." + f] = 13;
		Host.ArrayLengths["V_BattlePrepare.UserLineupObj"] = Host.ArrayLengths["V_BattlePrepare.EnemyLineupObj"] = Host.ArrayLengths["V_Lineup.HeroLineupObj"] = 9;
		Host.ArrayLengths["V_Puppet2DInfo.BuffObj"] = Host.ArrayLengths["V_Puppet2DInfo.Buff"] = 7;
		// the special open-server page has four sections, one open at a time (M_OpenActivityDaySpecial.ItemState)
		foreach (string f in new[] { "ActivityDes", "ContentNode", "ContentObj", "TitleBtn", "UnfinishBar", "TitleName" }) Host.ArrayLengths["V_OpenActivityDaySpecial." + f] = 4;
	}

	public static void Build(int scene)
	{
		Built.Add(scene);
		if (scene == Game_Scence_Info.LoadingScenceNum) Loading();
		else if (scene == Game_Scence_Info.ServerSelectScenceNum) ServerSelect();
		else if (scene == Game_Scence_Info.CreateRoleScenceNum) CreateRoleScene();
		else if (scene == Game_Scence_Info.GameMainScenceNum) MainScene();
		else if (scene == Game_Scence_Info.Low_Mem_ScenceNum) LowMem();
		else throw new ArgumentException("no scene " + scene);
	}

	/// <summary>GameStart and LoadingSence on one object; the services go with it.</summary>
	static void Loading()
	{
		GameObject go = Host.Create("GameStart", null, typeof(GameStart), typeof(LoadingSence));
		go.GetComponent<LoadingSence>().LoadScenePre = Host.Prefab("LoadScenePre", typeof(LoadSceneBackground), typeof(TGameSDKCallBack), typeof(IOSAndroidMsgReceiver));
		Services(go.transform);
		go.SetActive(true);
	}

	/// <summary>Server select: the sign-in state machine, the login screen and its pop-ups.</summary>
	static void ServerSelect()
	{
		GameObject go = Host.Create("ServerSelect", null, typeof(SignInOut_State_Machine), typeof(Version_Check_Window_Show));
		Version_Check_Window_Show version = go.GetComponent<Version_Check_Window_Show>();
		version.VersionCheckTip = Host.Prefab("Version_Check_Tip");
		version.InviteCode = Host.Prefab("InviteCode");
		version.MaintenanceObj = Host.Prefab("Maintenance");
		Services(go.transform);
		GameObject notice = Host.Create("Notice", go.transform);
		GameObject ui = Host.Create("MainLogin", go.transform, typeof(MainLogin));
		MainLogin login = ui.GetComponent<MainLogin>();
		login.ServerList = Host.Prefab("ServerList", typeof(ServerListInit)).transform;
		login.ServerList.GetComponent<ServerListInit>().ServerItemT = Host.Prefab("ServerItemT", typeof(ServerItem)).transform;
		login.NoticeItem = Host.Prefab("NoticeItem", typeof(FeedbackItem)).transform;
		login.NoticeList.parent = notice.transform;
		login.NoticeConfirm.transform.parent = notice.transform;
		Main_Login_Register panel = login.LoginPanel;
		Under(panel.LoginObj, panel.Login_CloseBtn, panel.Login_LoginBtn, panel.Login_RegisterBtn, panel.Login_UserName, panel.Login_Password);
		Under(panel.RegisterObj, panel.Register_CloseBtn, panel.Register_Confirm, panel.Register_UserName, panel.Register_Password);
		panel.LoginObj.SetActive(false);
		panel.RegisterObj.SetActive(false);
		ui.SetActive(true);
		go.SetActive(true);
	}

	/// <summary>Role creation.</summary>
	static void CreateRoleScene()
	{
		GameObject go = Host.Create("CreateRole", null, typeof(CreateRole));
		CreateRole role = go.GetComponent<CreateRole>();
		role.RoleBtns = First(role.RoleBtns, 3);
		role.TweenPos = First(role.TweenPos, 3);
		Services(go.transform);
		go.SetActive(true);
	}

	/// <summary>The main scene: the UI root with its layers, the logic's host, the socket, the fight, the task scene and the ghostlands pass screen over it.</summary>
	static void MainScene()
	{
		GameObject root = Host.Create("UI Root", null, typeof(UIRoot));
		root.tag = "UIRoot";
		GameObject cam = Host.Create("Camera", root.transform, typeof(Camera), typeof(UICamera), typeof(AutoFixCamera));
		cam.tag = "MainCamera";
		GameObject core = Host.Create("MainCore", root.transform, typeof(MainCore));
		MainCore mainCore = core.GetComponent<MainCore>();
		mainCore.Layout = new[] { new ObjGameObject { Name = "Model", GameObj = Host.Create("Model", core.transform) } };
		mainCore.Layout[0].GameObj.SetActive(true);
		mainCore.Layer = new Transform[8];
		for (int i = 0; i < 8; i++)
		{
			mainCore.Layer[i] = Host.Create("Layer" + (i + 1), core.transform).transform;
			mainCore.Layer[i].gameObject.SetActive(true);
		}
		Services(root.transform);

		GameObject logic = Host.Create("CoreMain", null, typeof(CoreMain), typeof(CreatePerfab), typeof(EventOut), typeof(DataOut));
		GameObject socket = Host.Create("Socket", null, typeof(ModulesSocketIn), typeof(SynServerTime), typeof(SocketClient));
		GameObject fight = Host.Create("Fight", null, typeof(AnimaitonMain), typeof(FightMain));
		GameObject task = Host.Create("MainTaskScence", null, typeof(UIDuplicate));
		GameObject ghost = Host.Create("GhostlandScene", root.transform, typeof(UIGhostlandScene));
		UIGhostlandScene pass = ghost.GetComponent<UIGhostlandScene>();
		Under(pass.Panel, pass.PassName, pass.StarDown, pass.FiveStarDown, pass.CurrentNode, pass.FreeCount, pass.QuitBtn, pass.RefreshBtn, pass.FiveStarBtn);
		Under(pass.Panel, pass.NodeStar);
		pass.Panel.SetActive(false);
		cam.SetActive(true);
		core.SetActive(true);
		root.SetActive(true);
		logic.SetActive(true);
		socket.SetActive(true);
		fight.SetActive(true);
		task.SetActive(true);
		ghost.SetActive(true);
	}

	static void LowMem()
	{
		GameObject go = Host.Create("Low_Mem_Scence", null, typeof(Low_Mem_Scence));
		Services(go.transform);
		go.SetActive(true);
	}

	/// <summary>The first n of a blank array's elements (a scene holds as many as its code uses).</summary>
	static T[] First<T>(T[] all, int n) where T : Component
	{
		for (int i = n; i < all.Length; i++) UnityEngine.Object.DestroyImmediate(all[i].gameObject);
		return all[..n];
	}

	static void Under(GameObject parent, params Component[] parts)
	{
		foreach (Component c in parts) c.transform.parent = parent.transform;
	}

	/// <summary>The services every scene holds: loading cover, tips, reconnect tip, sound.</summary>
	static void Services(Transform parent)
	{
		GameObject loading = Host.Create("CommonLoading", parent, typeof(CommonLoading));
		loading.GetComponent<CommonLoading>().normalLoading.SetActive(false);
		loading.GetComponent<CommonLoading>().battleLoading.SetActive(false);
		foreach (GameObject cover in new[] { loading.GetComponent<CommonLoading>().normalLoading, loading.GetComponent<CommonLoading>().battleLoading }) cover.AddComponent<UISprite>(); // the covers' art
		loading.SetActive(true);
		GameObject tips = Host.Create("CommonSystemTips", parent, typeof(CommonSystemTips));
		tips.GetComponent<CommonSystemTips>().TipsText = Host.Prefab("TipsText", typeof(UILabel));
		tips.SetActive(true);
		GameObject reconnect = Host.Create("Reconnect_Tip_Show", parent, typeof(Reconnect_Tip_Show));
		reconnect.GetComponent<Reconnect_Tip_Show>().ReconnectTip = Host.Prefab("Reconnect_Tip", typeof(ReconnectTips));
		reconnect.SetActive(true);
		Host.Create("SoundAndMusic", parent, typeof(SoundAndMusic)).SetActive(true);
	}
}
