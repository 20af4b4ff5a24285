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
		Application.LoadLevel(Game_Scence_Info.LoadingScenceNum);
	}

	public static void Build(int scene)
	{
		Built.Add(scene);
		switch (scene)
		{
			case 0: Loading(); break;
			default: throw new ArgumentException("no scene " + scene);
		}
	}

	/// <summary>Scene 0: GameStart and LoadingSence on one object; the services go with it.</summary>
	static void Loading()
	{
		GameObject go = Host.Create("GameStart", null, typeof(GameStart), typeof(LoadingSence));
		go.GetComponent<LoadingSence>().LoadScenePre = Host.Prefab("LoadScenePre", typeof(LoadSceneBackground), typeof(TGameSDKCallBack), typeof(IOSAndroidMsgReceiver));
		Services(go.transform);
		go.SetActive(true);
	}

	/// <summary>The services every scene holds: loading cover, tips, reconnect tip, sound.</summary>
	static void Services(Transform parent)
	{
		GameObject loading = Host.Create("CommonLoading", parent, typeof(CommonLoading));
		loading.GetComponent<CommonLoading>().normalLoading.SetActive(false);
		loading.GetComponent<CommonLoading>().battleLoading.SetActive(false);
		loading.SetActive(true);
		Host.Create("CommonSystemTips", parent, typeof(CommonSystemTips)).SetActive(true);
		GameObject reconnect = Host.Create("Reconnect_Tip_Show", parent, typeof(Reconnect_Tip_Show));
		reconnect.GetComponent<Reconnect_Tip_Show>().ReconnectTip.SetActive(false);
		reconnect.SetActive(true);
		Host.Create("SoundAndMusic", parent, typeof(SoundAndMusic)).SetActive(true);
	}
}
