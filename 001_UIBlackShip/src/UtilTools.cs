/*
 * Static helpers used across the UI. They read player values from the HxRoleUser singleton and
 * post loading-indicator notifications. They also map quality, gender and name keys to sprite
 * names or colour tags, size bar fills, and read or write line-based option files under dirPath.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class UtilTools
{
    [NonSerialized]
    public static bool CalriTor = false;

    [NonSerialized]
    public static bool MeldeRix = false;

    /// <summary>
    /// Prefix for the option files, joined to the file name by plain string concatenation, so it
    /// needs its own trailing separator. Null or empty disables both file helpers.
    /// </summary>
    [NonSerialized]
    public static string dirPath = null;

    [NonSerialized]
    public static int manualHeight = 960;

    [NonSerialized]
    public static float scaleParam = 0.002083333f;

    // Set by the top bar while the gang addition (GangWei) / gang prestige (GangLi) bonus shows; stages show their icons.
    public static bool GangWei = false;
    public static bool GangLi = false;

    /// <summary>
    /// Returns the filled pixel length of a bar pix wide: current/total, capped at 1, times pix,
    /// floored. For example, 30 of 120 with pix 200 gives 50, and 150 of 100 gives 200.
    /// </summary>
    public static int getBarScaleData(float current, float total, int pix)
    {
        float percent = current / total;
        // The check is written as "not less than or equal", so NaN from 0/0 and infinity from a
        // positive current over a zero total are both capped to 1. A negative ratio is not raised
        // and gives a negative width.
        if (!(percent <= 1))
        {
            percent = 1;
        }

        percent = percent * pix;
        return UnityEngine.Mathf.FloorToInt(percent);
    }

    public static int GetUserLevel()
    {
        return HxRoleUser.instance().getLevel();
    }

    public static int GetUserCopper()
    {
        return HxRoleUser.instance().getcopper();
    }

    public static int GetUserGeste()
    {
        return HxRoleUser.instance().getGeste();
    }

    public static int GetUserGold()
    {
        return HxRoleUser.instance().getgold();
    }

    public static int GetUserSex()
    {
        return HxRoleUser.instance().getsex();
    }

    /// <summary>
    /// Posts on the default center with a null sender. system_show_loading listeners receive State
    /// "Show" and a Screen flag taken from _showBg.
    /// </summary>
    public static void ShowLoading(bool _showBg)
    {
        DynamicObject eventData = new DynamicObject();
        Reflect.setField(eventData, "State", "Show");
        Reflect.setField(eventData, "Screen", _showBg);
        NotificationCenter.DefaultCenter().PostNotification(null, "system_show_loading", eventData);
    }

    /// <summary>
    /// Uses the same notification name as ShowLoading, but sends State "Hide" and no Screen field.
    /// </summary>
    public static void HideLoading()
    {
        DynamicObject eventData = new DynamicObject();
        Reflect.setField(eventData, "State", "Hide");
        NotificationCenter.DefaultCenter().PostNotification(null, "system_show_loading", eventData);
    }

    /// <summary>
    /// Any non-empty soul overrides gender. Gender 1 with soul "BAIHU" gives icons_1_r20_c42, while
    /// gender 1 with an empty soul gives icons_1_r14_c36.
    /// </summary>
    public static string GetUserIcon(int gender, string soul)
    {
        string resultName = string.Empty;
        // A null soul also differs from string.Empty, so it lands here, matches no case and
        // returns an empty name, as any unlisted soul does.
        if (string.Empty != soul)
        {
            string _soul = soul;
            if (_soul == "XUANWU")
            {
                resultName = "icons_1_r20_c38";
            }
            else if (_soul == "ZHUQUE")
            {
                resultName = "icons_1_r20_c40";
            }
            else if (_soul == "BAIHU")
            {
                resultName = "icons_1_r20_c42";
            }
            else if (_soul == "QINGLONG")
            {
                resultName = "icons_1_r20_c44";
            }
            else if (_soul == "YANDI")
            {
                resultName = "icons_1_r20_c46";
            }
        }
        else
        {
            int _Value = gender;
            if (_Value == 0)
            {
                resultName = "icons_1_r2_c38";
            }
            else if (_Value == 1)
            {
                resultName = "icons_1_r14_c36";
            }
            else if (_Value == 2)
            {
                resultName = "icons_1_r14_c38";
            }
        }

        return resultName;
    }

    /// <summary>
    /// Accepts a quality name or its number string, so "Purple" and "3" both give [ff00ff].
    /// Anything else, including null or lowercase names, falls back to [ffffff], because the
    /// comparison is case-sensitive.
    /// </summary>
    public static string GetLabelColorByQuality(string _quality)
    {
        string colorName = "[ffffff]";
        string _Value = _quality;
        if (_Value == "Green" || _Value == "1")
        {
            colorName = "[00ff00]";
        }
        else if (_Value == "Blue" || _Value == "2")
        {
            colorName = "[00c8ff]";
        }
        else if (_Value == "Purple" || _Value == "3")
        {
            colorName = "[ff00ff]";
        }
        else if (_Value == "Orange" || _Value == "4")
        {
            colorName = "[ff6400]";
        }
        else if (_Value == "Red" || _Value == "5")
        {
            colorName = "[ff0000]";
        }
        else if (_Value == "Gold" || _Value == "6")
        {
            colorName = "[ffd700]";
        }

        return colorName;
    }

    /// <summary>
    /// Takes the same keys as GetLabelColorByQuality, but Green or "1" has no case of its own. It
    /// shares the t_0008_green default with every unknown quality.
    /// </summary>
    public static string GetMapBorderByQuality(string _quality)
    {
        string colorFileName = "t_0008_green";
        string _Value = _quality;
        if (_Value == "Blue" || _Value == "2")
        {
            colorFileName = "t_0005_blue";
        }
        else if (_Value == "Purple" || _Value == "3")
        {
            colorFileName = "t_0006_Purple";
        }
        else if (_Value == "Orange" || _Value == "4")
        {
            colorFileName = "t_0003_orange";
        }
        else if (_Value == "Red" || _Value == "5")
        {
            colorFileName = "t_0007_red";
        }
        else if (_Value == "Gold" || _Value == "6")
        {
            colorFileName = "t_0004_gold";
        }

        return colorFileName;
    }

    /// <summary>
    /// Index 0 is empty, so level 0 and any level above 10 give an empty string. The level must not
    /// be negative, because only the upper bound is checked.
    /// </summary>
    public static string GetDrugLevel(int _level)
    {
        string[] _DrugLevel = new string[]{string.Empty, "一级", "二级", "三级", "四级", "五级", "六级", "七级", "八级", "九级", "十级"};
        return _level <= 10 ? _DrugLevel[_level] : _DrugLevel[0];
    }

    public static string GetIsSp(bool _flag)
    {
        return !_flag ? string.Empty : "碎片";
    }

    /// <summary>
    /// Returns the same three gender sprites as GetUserIcon, compared through the number's string
    /// form. Any other value returns null here instead of an empty string.
    /// </summary>
    public static string GetSpriteNameByGender(int _sex)
    {
        string _Value = _sex.ToString();
        if (_Value=="0")
        {
            return "icons_1_r2_c38";
        }
        else if (_Value=="1")
        {
            return "icons_1_r14_c36";
        }
        else if (_Value=="2")
        {
            return "icons_1_r14_c38";
        }

        return null;
    }

    /// <summary>
    /// Searches for substrings in the order listed, so the first key found wins. "shenshou" yields
    /// an empty string, while no match yields null.
    /// </summary>
    public static string GetBossIconBySampleId(string _name)
    {
        if (_name.IndexOf("panjinlian") != -1)
        {
            return "zy_0000_boss2";
        }
        else if (_name.IndexOf("shiwengong") != -1)
        {
            return "zy_0001_boss1";
        }
        else if (_name.IndexOf("shenshou") != -1)
        {
            return string.Empty;
        }

        return null;
    }

    /// <summary>
    /// Rewrites chosen lines of a text file in a buffer currentMaxLine lines long. currentLines
    /// holds 1-based line numbers, and currentValues holds the text for each at the same index. For
    /// example, lines {2, 5} with values {"a", "b"}, max 5 and a 3-line file give: line1, "a",
    /// line3, empty, "b".
    /// </summary>
    public static void writeFile_option(string _FileName, string[] currentValues, int[] currentLines, int currentMaxLine)
    {
        if (UtilTools.dirPath != null && UtilTools.dirPath.Length > 0)
        {
            string[] tempLines = new string[currentMaxLine];
            int c = default(int);
            int index = default(int);
            if (System.IO.File.Exists(Boo.Lang.Runtime.RuntimeServices.op_Addition(UtilTools.dirPath, _FileName)))
            {
                string[] tempFile = System.IO.File.ReadAllLines(Boo.Lang.Runtime.RuntimeServices.op_Addition(UtilTools.dirPath, _FileName), System.Text.Encoding.UTF8);
                // A file with at least currentMaxLine lines is used whole, so lines beyond
                // currentMaxLine are kept. A shorter file fills the start of the buffer, and its
                // null slots are written as empty lines.
                if (UnityScript.Lang.Extensions.get_length((System.Array)tempFile) >= currentMaxLine)
                {
                    tempLines = tempFile;
                }
                else
                {
                    for (c = 0; c < UnityScript.Lang.Extensions.get_length((System.Array)tempFile); c = c + 1)
                    {
                        tempLines[c] = tempFile[c];
                    }
                }
            }

            // Each line number must lie between 1 and the buffer length, and currentValues needs
            // at least as many entries as currentLines; otherwise the indexing throws.
            for (c = 0; c < UnityScript.Lang.Extensions.get_length((System.Array)currentLines); c = c + 1)
            {
                index = currentLines[c];
                tempLines[index - 1] = currentValues[c];
            }

            System.IO.File.WriteAllLines(Boo.Lang.Runtime.RuntimeServices.op_Addition(UtilTools.dirPath, _FileName), tempLines, System.Text.Encoding.UTF8);
        }
    }

    /// <summary>
    /// Returns every line of dirPath + _FileName, read as UTF-8. Returns null when dirPath is unset
    /// or empty or the file is absent; an existing empty file gives an empty array instead.
    /// </summary>
    public static string[] readFile_option(string _FileName)
    {
        string[] __temp_return = null;
        if (UtilTools.dirPath != null && UtilTools.dirPath.Length > 0 && System.IO.File.Exists(Boo.Lang.Runtime.RuntimeServices.op_Addition(UtilTools.dirPath, _FileName)))
        {
            string[] tempFile = System.IO.File.ReadAllLines(Boo.Lang.Runtime.RuntimeServices.op_Addition(UtilTools.dirPath, _FileName), System.Text.Encoding.UTF8);
            __temp_return = tempFile;
        }
        else
        {
            __temp_return = null;
        }

        return __temp_return;
    }
}
