/// <summary>
/// The game's text table. StreamingAssets/text.txt holds one "id TAB text" a line (UTF-8); it is
/// read once, on the first lookup. An unknown id, or a missing file, gives an empty string.
/// </summary>
public class HxTEXT : global::haxe.lang.HxObject {
	
	public HxTEXT() {
		global::HxTEXT.__hx_ctor(this);
	}
	
	
	public HxTEXT(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxTEXT __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxTEXT(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxTEXT();
	}
	
	
	public static global::System.Collections.Generic.Dictionary<int, string> texts;
	
	public static string OneString(int id) {
		if (global::HxTEXT.texts == null) {
			global::HxTEXT.texts = new global::System.Collections.Generic.Dictionary<int, string>();
			string path = global::haxe.lang.Runtime.concat(global::UnityEngine.Application.dataPath, "/StreamingAssets/text.txt");
			if (global::System.IO.File.Exists(path)) {
				foreach (string line in global::System.IO.File.ReadAllLines(path, global::System.Text.Encoding.UTF8)) {
					int tab = line.IndexOf('\t');
					int key = 0;
					if (tab > 0 && int.TryParse(line.Substring(0, tab), out key)) {
						global::HxTEXT.texts[key] = line.Substring(tab + 1);
					}
					
				}
				
			}
			
		}
		
		string text = null;
		return ( global::HxTEXT.texts.TryGetValue(id, out text) ? text : "" );
	}
	
	
}
