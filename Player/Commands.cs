// The Player's typed commands: screen, click PATH, type PATH TEXT, wait SECONDS, quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Turns each typed line into actions on the live object tree and writes any reply to output;
/// click, type and wait each end by calling Frame, so their effects show in the next screen
/// listing.
/// </summary>
public class Commands
{
	readonly TextWriter output;
	/// <summary>
	/// Advances the game by one frame; it is public because the caller's idle loop also steps
	/// frames between commands.
	/// </summary>
	public readonly Action Frame;

	public Commands(TextWriter output, Action frame)
	{
		this.output = output;
		Frame = frame;
	}

	/// <summary>Runs one command line; false on quit.</summary>
	public bool Run(string line)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#")) return true;
		// Splits off only the command word, so rest keeps its inner spaces: "type UI Root/Name
		// hello world" gives "type" and "UI Root/Name hello world".
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1].Trim() : string.Empty;
		switch (words[0])
		{
			case "quit":
				return false;
			case "screen":
				foreach (string l in Screen()) output.WriteLine(l);
				output.WriteLine("--");
				break;
			case "wait":
				// Invariant culture makes "0.5" read the same on every locale; a wait with no
				// number passes an empty string to float.Parse, which throws out of Run.
				Wait(float.Parse(rest, System.Globalization.CultureInfo.InvariantCulture));
				break;
			case "click":
				Click(rest);
				break;
			case "type":
				// Tries each space, left to right, as the end of the path and keeps the first
				// prefix that names an object. With "UI Root/In x y", "UI" finds nothing but "UI
				// Root/In" does, so the text is "x y". If no prefix matches, the whole of rest is
				// the path and the text is empty.
				int cut = rest.IndexOf(' ');
				while (cut >= 0 && Find(rest.Substring(0, cut)) == null) cut = rest.IndexOf(' ', cut + 1); // a path may hold spaces ("UI Root/...")
				Type(cut < 0 ? rest : rest.Substring(0, cut), cut < 0 ? string.Empty : rest.Substring(cut + 1));
				break;
			default:
				output.WriteLine("unknown command: " + words[0]);
				break;
		}
		// Flushes after every command except quit, so the reply is written out before Run returns.
		output.Flush();
		return true;
	}

	public void Wait(float seconds)
	{
		// Rounds the frame count up: 0.1 s at a frame time of 0.04 gives ceil(2.5) = 3 frames, and
		// zero or negative seconds run none.
		for (int n = (int)System.Math.Ceiling(seconds / Host.FrameTime); n > 0; n--) Frame();
	}

	public void Click(string path)
	{
		GameObject go = Find(path);
		if (go == null) { output.WriteLine("no such object: " + path); return; }
		// With DontRequireReceiver, an object that has no OnClick method produces no error.
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Frame();
	}

	public void Type(string path, string text)
	{
		GameObject go = Find(path);
		// Uses the first UIInput or UIProgressBar on the object. An input wins when both are
		// present, and text meant for a bar must parse as an invariant-culture float.
		UIInput input = go == null ? null : go.GetComponents<UIInput>().FirstOrDefault();
		UIProgressBar bar = go == null ? null : go.GetComponents<UIProgressBar>().FirstOrDefault();
		if (input == null && bar == null) { output.WriteLine("no input at: " + path); return; }
		if (input != null) input.value = text; else bar.value = float.Parse(text, System.Globalization.CultureInfo.InvariantCulture); // a slider, as a drag sets it
		Frame();
	}

	/// <summary>Each active object that shows or takes something, one line each, with its path.</summary>
	public List<string> Screen()
	{
		var lines = new List<string>();
		foreach (GameObject root in Host.Roots())
			Walk(root.transform, Name(root.transform), lines);
		return lines;
	}

	void Walk(Transform t, string path, List<string> lines)
	{
		// Returning before the children are walked hides the whole subtree of an inactive object.
		if (!t.gameObject.activeSelf) return;
		var parts = new List<string>();
		foreach (Component c in t.gameObject.GetComponents<Component>())
		{
			if (c is UILabel label) parts.Add("label=\"" + label.text + "\"");
			else if (c is UISprite sprite) parts.Add("sprite=" + sprite.spriteName);
			else if (c is UIInput input) parts.Add("input=\"" + input.value + "\"");
			else if (c is UIToggle toggle) parts.Add("toggle=" + (toggle.value ? "on" : "off"));
			else if (c is UIProgressBar bar) parts.Add("value=" + bar.value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// An object is marked clickable when any of its components has an instance OnClick,
			// public or not; the Contains check keeps the mark to one however many such components
			// there are.
			if (c != null && c.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null && !parts.Contains("[click]"))
				parts.Add("[click]");
		}
		if (parts.Count > 0) lines.Add(path + "  " + string.Join("  ", parts));
		// Children are walked even when this object printed no line, so deeper objects still
		// appear under their full path.
		foreach (Transform child in t)
			Walk(child, path + "/" + Name(child), lines);
	}

	/// <summary>An object's name in a path: a second sibling of the same name is "Name#2".</summary>
	static string Name(Transform t)
	{
		// Counts same-named siblings up to and including t, in the parent's child order or the
		// roots' order. The first "Btn" stays "Btn" and the second becomes "Btn#2". Inactive
		// siblings count too.
		IEnumerable<Transform> siblings = t.parent == null ? Host.Roots().Select(g => g.transform) : t.parent.Cast<Transform>();
		int n = 0;
		foreach (Transform s in siblings)
		{
			if (s.name == t.name) n++;
			if (s == t) break;
		}
		return n > 1 ? t.name + "#" + n : t.name;
	}

	/// <summary>
	/// Follows the path one name at a time from the roots, matching only active objects by the same
	/// Name form that Screen prints, so a path from a screen line can be given back to click or
	/// type. It returns null at the first part with no match.
	/// </summary>
	public static GameObject Find(string path)
	{
		IEnumerable<Transform> level = Host.Roots().Select(g => g.transform);
		Transform found = null;
		foreach (string part in path.Split('/'))
		{
			found = level.FirstOrDefault(t => t.gameObject.activeSelf && Name(t) == part);
			if (found == null) return null;
			level = found.Cast<Transform>();
		}
		return found == null ? null : found.gameObject;
	}
}
