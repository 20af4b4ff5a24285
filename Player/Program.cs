// The program's start: plays the engine player's part. It reads the settings, makes rr.db from
// rr.sql, loads the first scene and runs frames at a fixed rate, taking typed commands between frames.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string settings = "Player/settings.json";
		for (int i = 0; i + 1 < args.Length; i++)
			if (args[i] == "--settings") settings = args[i + 1];
		Settings.Load(settings).Apply();
		Scenes.Start();

		var input = new BlockingCollection<string>();
		var reader = new Thread(() => { string l; while ((l = Console.ReadLine()) != null) input.Add(l); input.CompleteAdding(); });
		reader.IsBackground = true;
		reader.Start();
		var clock = Stopwatch.StartNew();
		long frames = 0;
		var commands = new Commands(Console.Out, () =>
		{
			Host.Step();
			frames++;
			long due = (long)(frames * Host.FrameTime * 1000) - clock.ElapsedMilliseconds;
			if (due > 0) Thread.Sleep((int)due);
		});
		while (!input.IsCompleted)
		{
			if (input.TryTake(out string line, 0))
			{
				if (!commands.Run(line)) break;
			}
			else commands.Frame();
		}
		return 0;
	}
}
