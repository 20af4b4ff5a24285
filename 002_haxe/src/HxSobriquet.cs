/*
 * Manages a list of title entries ("knights") for the player. It sends init, activate, upgrade and
 * inherit requests to the server, and each reply is handled in a matching D-prefixed method that
 * turns server records and config rows into display rows pushed to the UI. Shared state lives on
 * the singleton: knights holds the server records, knightInfo the display rows and knightAttrsArr
 * the config for each row; DataReady fills the last two together, so they share an index.
 * setKnightsInfo recomputes a row's level, experience split, state and attribute text, and when
 * the active entry changes level or state it copies that level's bonuses into the static
 * sobriAddAttrArr and calls SetPowerChange on every lineup hero. UI input arrives through event_in
 * and all output leaves through nickNameOut, upgradeOut and InheritOut as event_out calls on root.
 */
using haxe.lang;
using System;
using System.Collections.Generic;

/// <summary>
/// Used as one shared instance returned by instance(). The reflection overrides near the end let
/// dynamic code read, write and call its members by name hash. The constructor sets no fields, so
/// init must run once before any list method is used; until then knights, knightInfo and
/// knightAttrsArr are null.
/// </summary>
public class HxSobriquet : HxObject
{
    /// <summary>
    /// Runs the static __hx_ctor, which is empty, so a fresh instance has every reference field
    /// unset until init assigns them.
    /// </summary>
    public HxSobriquet()
    {
        HxSobriquet.__hx_ctor(this);
    }

    /// <summary>
    /// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
    /// </summary>
    public HxSobriquet(EmptyObject empty)
    {
    }

    public static void __hx_ctor(HxSobriquet __temp_me278)
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call. It
    /// does not call init, so whoever first obtains the instance must call init before DataReady,
    /// DinitNickname or the event handlers touch the arrays.
    /// </summary>
    public static HxSobriquet instance()
    {
        if (HxSobriquet.m_instance == null)
        {
            HxSobriquet.m_instance = new HxSobriquet();
        }
        return HxSobriquet.m_instance;
    }

    /// <summary>
    /// Copies one level's bonus values from obj into the shared slot array and then makes every
    /// lineup hero react to the change. Both DactivityNickname and setKnightsInfo pass
    /// sobriAddAttrArr as arr, so the slots always hold the bonuses of the entry that was last
    /// applied, not a sum over entries.
    /// </summary>
    public static void setHeroAddAttr(object obj, Array<int> arr)
    {
        Array heroes = Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(Null<bool>));
        Hx_Hero_Hero hero;
        int attrIndex;
        // Each row of this table is read at two columns: column 0 gives the field name looked up
        // on obj, and column 2 gives, as text, the slot in arr that receives the value.
        Array<object> attrKeys = HxHeroAttributeKey.legendChineseName;
        int keyIndex = 0;
        int keyCount = attrKeys.length;
        while (keyIndex < keyCount)
        {
            int i = keyIndex++;
            // Column 2 is stored as a string, so it is parsed with Std.parseInt and .value takes
            // the number out of the nullable result. For a row whose column 2 is "4", attrIndex
            // becomes 4.
            attrIndex = Std.parseInt(Runtime.toString(((Array)attrKeys[i])[2])).value;
            // The bonus is converted to int before it is stored. Example: a row with column 0
            // "crit" and column 2 "1", and obj.crit equal to 12, leaves arr[1] equal to 12.
            arr[attrIndex] = Runtime.toInt(Reflect.field(obj, Runtime.toString(((Array)attrKeys[i])[0])));
        }
        int heroIndex = 0;
        // heroes is the untyped Array, so its length is read through the runtime field lookup
        // rather than a typed property.
        int heroCount = (int)Runtime.getField_f(heroes, "length", 520590566, true);
        while (heroIndex < heroCount)
        {
            int j = heroIndex++;
            hero = (Hx_Hero_Hero)heroes[j];
            // Runs only after the whole copy loop has finished. Every hero gets SetPowerChange
            // with 0. The bonus values themselves are not passed to the heroes; they remain in
            // arr.
            hero.SetPowerChange(new Null<int>(0, true));
        }
        // The user info refresh comes last, after all heroes have been notified.
        HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
    }

    public static object __hx_createEmpty()
    {
        // Used by the runtime to make an instance without running the constructor body.
        return new HxSobriquet(EmptyObject.EMPTY);
    }

    public static object __hx_create(Array arr)
    {
        // The argument array is ignored; the instance is built through the normal constructor.
        return new HxSobriquet();
    }

    /// <summary>
    /// Returns the display name for a quality code, followed by GRAY and then c, so text written
    /// after the name returns to the caller's color. Only the codes "3", "4", "5" and "6" have
    /// names. Any other code, including null, leaves result empty, so the return is just GRAY
    /// followed by c. Example: q "5" with c GREEN gives text 744, then GRAY, then GREEN.
    /// </summary>
    public virtual string getTatooNameByqua(string q, string c)
    {
        string result = string.Empty;
        switch (q)
        {
            case "3":
                result = HxTEXT.OneString(742);
                break;

            case "4":
                result = HxTEXT.OneString(743);
                break;

            case "5":
                result = HxTEXT.OneString(744);
                break;

            case "6":
                result = HxTEXT.OneString(745);
                break;
        }
        // The color markers are appended even when no name was found.
        result = Runtime.concat(Runtime.concat(result, HxChat.GRAY), c);
        return result;
    }

    /// <summary>
    /// Builds the condition text for one entry. current holds the player's progress records, each
    /// with type and value. complete holds the config targets, each with type, complete and
    /// optional context. isOpen marks the entry as already activated, and level is the required
    /// player level. Every condition is written as a color marker, a sentence filled from a
    /// template, and a progress tag, all joined with no separator between conditions. DataReady
    /// stores the result in the row's Conditions field.
    /// </summary>
    public virtual string getCondition(Array current, Array complete, bool isOpen, int level)
    {
        string text = string.Empty;
        // When the player is below the required level, a red line naming that level is put in
        // front of everything else, and every later color choice in this method falls back to
        // GRAY.
        if (HxRoleUser.instance().getLevel() < level)
        {
            // The template's "LLLL" placeholder is replaced with the required level. The line ends
            // with a newline and GRAY, so what follows starts in gray even before its own color
            // marker.
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxChat.RED, HxTEXT.OneString(650).Replace("LLLL", Std.@string(level))), "\n"), HxChat.GRAY));
        }
        int currentIndex = 0;
        // Every current record is compared with every complete record. A type that appears twice
        // in complete is therefore rendered twice, and a type missing from either side is never
        // rendered.
        int currentCount = (int)Runtime.getField_f(current, "length", 520590566, true);
        while (currentIndex < currentCount)
        {
            int i = currentIndex++;
            int completeIndex = 0;
            int completeCount = (int)Runtime.getField_f(complete, "length", 520590566, true);
            while (completeIndex < completeCount)
            {
                int j = completeIndex++;
                // Records are paired only by equal type; their positions in the two arrays do not
                // matter.
                if (Runtime.eq(Runtime.getField(current[i], "type", 1292432058, true), Runtime.getField(complete[j], "type", 1292432058, true)))
                {
                    string progress;
                    string color;
                    // A condition counts as met when the entry is already open or when value is at
                    // least the target. Example: value 7 and target 5 is met; value 3 and target 5
                    // is not, unless isOpen is true.
                    if (isOpen || Runtime.compare(Runtime.getField(current[i], "value", 834174833, true), Runtime.getField(complete[j], "complete", 2143813817, true)) >= 0)
                    {
                        // A met condition is green, or gray while the player is still below the
                        // required level.
                        color = ((HxRoleUser.instance().getLevel() < level) ? HxChat.GRAY : HxChat.GREEN);
                        text = Runtime.concat(text, color);
                        // A met condition shows the target on both sides of the slash, so target 5
                        // gives 【5/5】 followed by text 740, whatever the recorded value is.
                        progress = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("【", Std.@string(Runtime.getField(complete[j], "complete", 2143813817, true))), "/"), Std.@string(Runtime.getField(complete[j], "complete", 2143813817, true))), "】"), HxTEXT.OneString(740));
                    }
                    else
                    {
                        // An unmet condition is white, or gray under the level gate.
                        color = ((HxRoleUser.instance().getLevel() < level) ? HxChat.GRAY : HxChat.WHITE);
                        text = Runtime.concat(text, color);
                        // An unmet condition shows real progress. Example: value 3 and target 5
                        // give 【3/5】 followed by text 741.
                        progress = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("【", Std.@string(Runtime.getField(current[i], "value", 834174833, true))), "/"), Std.@string(Runtime.getField(complete[j], "complete", 2143813817, true))), "】"), HxTEXT.OneString(741));
                    }
                    // The type picks a sentence template whose "X" placeholder is replaced with
                    // the target. Types not listed below append no sentence, so only the color
                    // marker and the progress tag appear for them.
                    object type = Runtime.getField(current[i], "type", 1292432058, true);
                    if (Runtime.eq(type, "LOYALTY_HERO"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(746).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "FARMINDUSTRY"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(747).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "GUESSNUMBER_WIN_COUNT"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(748).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "GUESSNUMBER_COUNT"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(749).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "TATTOO"))
                    {
                        // Three placeholders are filled: "X" with the target, "Y" with
                        // context.TATTOO_LEVEL, and "Z" with the quality name from
                        // getTatooNameByqua. The current color is passed to that call, so the text
                        // after the name returns to this condition's color.
                        text = Runtime.concat(text, HxTEXT.OneString(750).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))).Replace("Y", Runtime.toString(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "TATTOO_LEVEL", 47738610, true))).Replace("Z", this.getTatooNameByqua(Runtime.toString(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "TATTOO_QUALITY", 1608317357, true)), color)));
                    }
                    else if (Runtime.eq(type, "PERFECT_LOYALTY"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(751).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "CAMP_CON_WIN"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(752).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "GEM"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(753).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "HUOBING_RANK"))
                    {
                        // For this type a lower value is better, so the test is reversed: the
                        // condition is met when value is at most the target, or when the entry is
                        // open. Example: value 3 against target 10 is met. The progress tag built
                        // above is replaced here by a plain text 740 or 741, with no counts.
                        if (isOpen || Runtime.compare(Runtime.getField(current[i], "value", 834174833, true), Runtime.getField(complete[j], "complete", 2143813817, true)) <= 0)
                        {
                            text = Runtime.concat(text, HxChat.GREEN);
                            progress = HxTEXT.OneString(740);
                        }
                        else
                        {
                            text = Runtime.concat(text, HxChat.WHITE);
                            progress = HxTEXT.OneString(741);
                        }
                        // GRAY is appended after green or white, so under the level gate the later
                        // marker is the one in effect.
                        if (HxRoleUser.instance().getLevel() < level)
                        {
                            text = Runtime.concat(text, HxChat.GRAY);
                        }
                        // The sentence and progress are appended here because the break below
                        // skips the shared append at the end of the branch.
                        text = Runtime.concat(text, Runtime.concat(HxTEXT.OneString(754).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))), progress));
                        // Leaves the inner loop for this current record, so no later complete
                        // records are compared with it.
                        break;
                    }
                    else if (Runtime.eq(type, "HOOK_SPEED"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(755).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "SLAUGHTER_SLAVE"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(756).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "BUY_ENDURACNCE"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(757).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "BOSS_ATTACK_VALUE"))
                    {
                        // The boss is chosen by context.BOSS_ID. Only the ids "huodong:1" and
                        // "huodong:3" have sentences; any other id appends no sentence, but the
                        // progress tag is still added after the chain.
                        if (Runtime.eq(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:1"))
                        {
                            text = Runtime.concat(text, HxTEXT.OneString(758).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                        }
                        else if (Runtime.eq(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:3"))
                        {
                            text = Runtime.concat(text, HxTEXT.OneString(759).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                        }
                    }
                    else if (Runtime.eq(type, "BOSS_KILL"))
                    {
                        // Same choice by boss id as the attack-value case, using text 760 and 761.
                        if (Runtime.eq(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:1"))
                        {
                            text = Runtime.concat(text, HxTEXT.OneString(760).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                        }
                        else if (Runtime.eq(Runtime.getField(Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:3"))
                        {
                            text = Runtime.concat(text, HxTEXT.OneString(761).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                        }
                    }
                    else if (Runtime.eq(type, "PRACTICE_GANG"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(762).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "GOLD_FARMINDUSTRY"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(763).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "MAMMON"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(764).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "SAVE_GANG"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(765).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "OUT_WALL_BREAK"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(766).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "INNER_WALL_BREAK"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(767).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "ROLE_QUALITY"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(768).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "HUNT_SLAVE"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(769).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "SUPPRESS"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(770).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "SUPPRESS_GOLDCLEAR_CD"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(771).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    else if (Runtime.eq(type, "BUY_PHYSICAL"))
                    {
                        text = Runtime.concat(text, HxTEXT.OneString(772).Replace("X", Runtime.toString(Runtime.getField(complete[j], "complete", 2143813817, true))));
                    }
                    // Every matched type except the one that breaks out ends with its progress
                    // tag.
                    text = Runtime.concat(text, progress);
                }
            }
        }
        // Returns the empty string when the player meets the level and no types match.
        return text;
    }

    /// <summary>
    /// Formats an attribute object as one line per non-zero stat, in the fixed order ignore, crit,
    /// miss, health, attack, accuracy, armor, speed. Each line is the stat's display name, " +",
    /// the value and a newline, and the whole text starts with color. Example: crit 5 and health
    /// 120, all others 0, give color, then the crit name with " +5", a newline, then the health
    /// name with " +120" and a newline. When every stat is 0 the result is just color.
    /// </summary>
    public virtual string getAttr(object attr, string color)
    {
        string text = Runtime.concat(string.Empty, color);
        // A stat is skipped only when it compares equal to 0, so negative values are still listed,
        // with " +" in front of them.
        if (!Runtime.eq(Runtime.getField(attr, "ignore", 315144466, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("ignore"), " +"), Std.@string(Runtime.getField(attr, "ignore", 315144466, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "crit", 1103559770, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("crit"), " +"), Std.@string(Runtime.getField(attr, "crit", 1103559770, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "miss", 1214010108, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("miss"), " +"), Std.@string(Runtime.getField(attr, "miss", 1214010108, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "health", 2097555612, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("health"), " +"), Std.@string(Runtime.getField(attr, "health", 2097555612, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "attack", 1611660232, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("attack"), " +"), Std.@string(Runtime.getField(attr, "attack", 1611660232, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "accuracy", 2143618617, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("accuracy"), " +"), Std.@string(Runtime.getField(attr, "accuracy", 2143618617, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "armor", 629911167, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("armor"), " +"), Std.@string(Runtime.getField(attr, "armor", 629911167, true))), "\n"));
        }
        if (!Runtime.eq(Runtime.getField(attr, "speed", 23697287, true), 0))
        {
            text = Runtime.concat(text, Runtime.concat(Runtime.concat(Runtime.concat(HxHeroAttributeKey.getLegendName_cn("speed"), " +"), Std.@string(Runtime.getField(attr, "speed", 23697287, true))), "\n"));
        }
        return text;
    }

    /// <summary>
    /// Finds the highest level whose threshold is not above exp. _v is a level table keyed by the
    /// strings "1" to "99", each entry having exp, and, as used by callers, level and knightAtt.
    /// The result starts as entry "1", so exp below every threshold still returns level 1. Example
    /// with thresholds 1:0, 2:100, 3:300 and exp 150: levels 1 and 2 are accepted, level 3 breaks
    /// the loop, and entry 2 is returned.
    /// </summary>
    public virtual object getLevel(double exp, object _v)
    {
        string key = string.Empty;
        object result = Runtime.getField(_v, "1", 49, false);
        int levelIndex = 1;
        // The loop covers keys 1 to 99 only, so level 99 is the highest this method can return.
        while (levelIndex < 100)
        {
            int lv = levelIndex++;
            key = Std.@string(lv);
            object entry = Reflect.field(_v, key);
            // Stops at the first threshold above exp. Thresholds are therefore expected to rise
            // with the key; a lower threshold after a higher one would never be reached.
            if (Runtime.compare(exp, Runtime.getField(entry, "exp", 5049501, true)) < 0)
            {
                break;
            }
            result = entry;
        }
        return result;
    }

    public virtual void setKnightsInfo(int index, object obj)
    {
        // Refreshes display row index from the server record obj, using the level table in
        // knightAttrsArr at the same index. The two arrays must stay aligned for this to work. The
        // level is recalculated from obj.exp on every call.
        object level = this.getLevel(Runtime.toDouble(Runtime.getField(obj, "exp", 5049501, true)), Runtime.getField(this.knightAttrsArr[index], "knightAttrs", 91572565, true));
        // Exp is the experience gained inside the current level. Example: total 450 with a level
        // threshold of 300 gives Exp 150.
        Runtime.setField(this.knightInfo[index], "Exp", 3458173, Runtime.toDouble(Runtime.getField(obj, "exp", 5049501, true)) - Runtime.toDouble(Runtime.getField(level, "exp", 5049501, true)));
        Runtime.setField(this.knightInfo[index], "TotalExp", 1329061721, Runtime.getField(obj, "exp", 5049501, true));
        // State is 0 for an entry that is not open, 1 for an open entry that is not the active
        // one, and 2 for the active entry, which is the one whose sampleId equals currentKnightId.
        if ((bool)Runtime.getField(obj, "open", 1236534218, true))
        {
            if (Runtime.eq(this.currentKnightId, Runtime.getField(obj, "sampleId", 1287814821, true)))
            {
                // The bonus is applied again only when the row was not already active or its level
                // changed. This check reads the old State and Level, so it must run before either
                // is overwritten below.
                if (!Runtime.eq(Runtime.getField(this.knightInfo[index], "State", 389604849, true), 2) || !Runtime.eq(Runtime.getField(level, "level", 1919096196, true), Runtime.getField(this.knightInfo[index], "Level", 93357412, true)))
                {
                    // Applies the bonuses of the newly computed level, not the old one.
                    HxSobriquet.setHeroAddAttr(Runtime.getField(level, "knightAtt", 707696788, true), HxSobriquet.sobriAddAttrArr);
                }
                Runtime.setField(this.knightInfo[index], "State", 389604849, 2);
            }
            else
            {
                Runtime.setField(this.knightInfo[index], "State", 389604849, 1);
            }
        }
        else
        {
            Runtime.setField(this.knightInfo[index], "State", 389604849, 0);
        }
        // When Level is set and unchanged, the display fields below are already up to date, so the
        // method stops after updating State and the experience numbers. On the first call Level is
        // null, so the full refresh always runs.
        if (Runtime.getField(this.knightInfo[index], "Level", 93357412, true) != null && Runtime.eq(Runtime.getField(level, "level", 1919096196, true), Runtime.getField(this.knightInfo[index], "Level", 93357412, true)))
        {
            return;
        }
        // HeadPoint depends only on the level band: up to 15, 16 to 30, 31 to 50, and above 50.
        // Each band gets its own fixed pair of values.
        if (Runtime.compare(Runtime.getField(level, "level", 1919096196, true), 15) <= 0)
        {
            Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 88, 89 }), new Array<double>(new double[] { 564, 650 })));
        }
        else if (Runtime.compare(Runtime.getField(level, "level", 1919096196, true), 30) <= 0)
        {
            Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 88, 89 }), new Array<double>(new double[] { 795, 650 })));
        }
        else if (Runtime.compare(Runtime.getField(level, "level", 1919096196, true), 50) <= 0)
        {
            Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 88, 89 }), new Array<double>(new double[] { 564, 824 })));
        }
        else
        {
            Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 88, 89 }), new Array<double>(new double[] { 795, 824 })));
        }
        // Level is written before nextLevel is looked up, because that lookup uses Level + 1.
        Runtime.setField(this.knightInfo[index], "Level", 93357412, Runtime.getField(level, "level", 1919096196, true));
        // The current bonuses are shown in green.
        Runtime.setField(this.knightInfo[index], "CurrentAttr", 1564118506, this.getAttr(Runtime.getField(level, "knightAtt", 707696788, true), HxChat.GREEN));
        // The entry for Level + 1 is fetched before the level cap is checked. At level 99 the key
        // "100" is looked up, and its result is not used.
        object nextLevel = Reflect.field(Runtime.getField(this.knightAttrsArr[index], "knightAttrs", 91572565, true), Std.@string(Runtime.plus(Runtime.getField(this.knightInfo[index], "Level", 93357412, true), 1)));
        if (Runtime.compare(Runtime.getField(this.knightInfo[index], "Level", 93357412, true), 99) < 0)
        {
            // NextExp is the width of the current level. Example: threshold 300 at level 3 and 600
            // at level 4 give NextExp 300. The next level's bonuses are shown in gray.
            Runtime.setField(this.knightInfo[index], "NextExp", 1921827146, Runtime.toDouble(Runtime.getField(nextLevel, "exp", 5049501, true)) - Runtime.toDouble(Runtime.getField(level, "exp", 5049501, true)));
            Runtime.setField(this.knightInfo[index], "NextAttr", 1173651428, this.getAttr(Runtime.getField(nextLevel, "knightAtt", 707696788, true), HxChat.GRAY));
            return;
        }
        // At level 99 or above there is no next step, so NextExp is 0 and NextAttr is empty.
        Runtime.setField(this.knightInfo[index], "NextExp", 1921827146, 0);
        Runtime.setField(this.knightInfo[index], "NextAttr", 1173651428, string.Empty);
    }

    /// <summary>
    /// Joins each server record in knights with its config row in arr, matching sampleId against
    /// the row's id, and appends one display row and one config entry per match. Records with no
    /// config row are skipped in the first step. After that, the second lookup refreshes any
    /// existing display row with the same Id, including one just added.
    /// </summary>
    public virtual void DataReady(Array arr)
    {
        object info;
        object knightAttrs;
        object conditions;
        int arrayIndex;
        int knightIndex = 0;
        int knightCount = (int)Runtime.getField_f(this.knights, "length", 520590566, true);
        while (knightIndex < knightCount)
        {
            int k = knightIndex++;
            // Looks up the config row whose id equals this server record's sampleId; -1 means
            // there is no config row for it.
            arrayIndex = HxArraySort.GetArrayIndex(arr, Runtime.getField(this.knights[k], "sampleId", 1287814821, true), "id");
            if (arrayIndex != -1)
            {
                // A new display row starts empty and collects the static fields from the config
                // row, plus the player's gender.
                info = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.setField(info, "Id", 16379, Runtime.getField(this.knights[k], "sampleId", 1287814821, true));
                Runtime.setField(info, "Name", 869834347, Runtime.getField(arr[arrayIndex], "name", 1224700491, true));
                Runtime.setField(info, "Desc", 759138929, Runtime.getField(arr[arrayIndex], "desc", 1114005073, true));
                Runtime.setField(info, "Point", 1505567792, Runtime.getField(arr[arrayIndex], "point", 1183822928, true));
                Runtime.setField(info, "module", 1087583404, Runtime.getField(arr[arrayIndex], "module", 1087583404, true));
                Runtime.setField(info, "texture", 518047963, Runtime.getField(arr[arrayIndex], "texture", 518047963, true));
                Runtime.setField(info, "Gender", 1406199649, HxRoleUser.instance().getsex());
                // The conditions and the level table arrive as JSON strings in the config row, so
                // they are parsed into dynamic objects here once and kept.
                conditions = haxe.Json.parse(Runtime.toString(Runtime.getField(arr[arrayIndex], "conditions", 825785976, true)));
                knightAttrs = haxe.Json.parse(Runtime.toString(Runtime.getField(arr[arrayIndex], "knightAttrs", 91572565, true)));
                object value = null;
                object field = Runtime.getField(arr[arrayIndex], "level", 1919096196, true);
                // The config entry has three fields: the parsed level table, the parsed target
                // conditions, and the config row's required level.
                value = new DynamicObject(new Array<int>(new int[] { 91572565, 825785976, 1919096196 }), new Array<object>(new object[] { knightAttrs, conditions, field }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                // The config entry and the display row are pushed in the same step, which keeps
                // knightAttrsArr[i] and knightInfo[i] describing the same entry; inheritClick,
                // setKnightsInfo and DactivityNickname rely on this.
                Runtime.callField(this.knightAttrsArr, "push", 1247875546, new Array<object>(new object[]
                {
                    value
                }));
                Runtime.callField(this.knightInfo, "push", 1247875546, new Array<object>(new object[]
                {
                    info
                }));
                // Points at the row just pushed. arrayIndex is reused here, so the next lookup
                // overwrites it.
                arrayIndex = (int)Runtime.getField_f(this.knightInfo, "length", 520590566, true) - 1;
                // The level is read from knightAttrsArr at the row index, which holds the level
                // copied from the config entry that was looked up earlier.
                Runtime.setField(this.knightInfo[arrayIndex], "Conditions", 669614744, this.getCondition((Array)Runtime.getField(this.knights[k], "conditions", 825785976, true), (Array)Runtime.getField(this.knightAttrsArr[arrayIndex], "conditions", 825785976, true), (bool)Runtime.getField(this.knights[k], "open", 1236534218, true), Runtime.toInt(Runtime.getField(this.knightAttrsArr[arrayIndex], "level", 1919096196, true))));
                this.setKnightsInfo(arrayIndex, this.knights[k]);
            }
            // Finds the display row by Id. For a row added in this same pass, getCondition and
            // setKnightsInfo run a second time. On that second run setKnightsInfo finds Level
            // unchanged and returns after the State update, and it reapplies no bonus because
            // State is already 2 for the active entry.
            arrayIndex = HxArraySort.GetArrayIndex(this.knightInfo, Runtime.getField(this.knights[k], "sampleId", 1287814821, true), "Id");
            if (arrayIndex != -1)
            {
                Runtime.setField(this.knightInfo[arrayIndex], "Conditions", 669614744, this.getCondition((Array)Runtime.getField(this.knights[k], "conditions", 825785976, true), (Array)Runtime.getField(this.knightAttrsArr[arrayIndex], "conditions", 825785976, true), (bool)Runtime.getField(this.knights[k], "open", 1236534218, true), Runtime.toInt(Runtime.getField(this.knightAttrsArr[arrayIndex], "level", 1919096196, true))));
                this.setKnightsInfo(arrayIndex, this.knights[k]);
            }
        }
    }

    /// <summary>
    /// Handles the reply for a single-entry change: takes the first record from _v.knights and
    /// refreshes the matching display row. It does not check a result code, and it ignores any
    /// record with no display row.
    /// </summary>
    public virtual void DuseHunmingdan(object _v)
    {
        // __get with 0 reads the first element of the dynamic array.
        object obj = Runtime.callField(Runtime.getField(_v, "knights", 372344390, true), "__get", 1915412854, new Array<object>(new object[]
        {
            0
        }));
        int arrayIndex = HxArraySort.GetArrayIndex(this.knightInfo, Runtime.getField(obj, "sampleId", 1287814821, true), "Id");
        if (arrayIndex != -1)
        {
            this.setKnightsInfo(arrayIndex, obj);
        }
    }

    /// <summary>
    /// Handles the upgrade reply. The Bag loading indicator is released first on every path;
    /// event_in registers it before upgradeNickname sends the request.
    /// </summary>
    public virtual void DupgradeNickname(object _v)
    {
        HxLoading.Release(HxLoading.Bag, new Null<bool>(false, true));
        // Code 0 is success. content holds the updated record and the player's remaining exp.
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            object knight = Runtime.callField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true), "__get", 1915412854, new Array<object>(new object[]
            {
                0
            }));
            // The player's exp is stored before the views are refreshed, so later reads of getexp
            // see the new amount.
            HxRoleUser.instance().setexp(Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "exp", 5049501, true)));
            int arrayIndex = HxArraySort.GetArrayIndex(this.knightInfo, Runtime.getField(knight, "sampleId", 1287814821, true), "Id");
            if (arrayIndex != -1)
            {
                this.setKnightsInfo(arrayIndex, knight);
            }
            // Re-initializes the upgrade view with the new exp, then shows a notice and resends
            // the whole list, so the list shows the new level.
            this.upgradeOut(1, Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "exp", 5049501, true));
            HxMessageManager.Notice(HxTEXT.OneString(782), null);
            this.nickNameOut(1, this.knightInfo);
            return;
        }
        // Each negative code shows its own notice text. Any other non-zero code shows nothing.
        object obj = Runtime.getField(_v, "code", 1103409453, true);
        if (Runtime.eq(obj, -1))
        {
            HxMessageManager.Notice(HxTEXT.OneString(221), null);
            return;
        }
        if (Runtime.eq(obj, -2))
        {
            HxMessageManager.Notice(HxTEXT.OneString(775), null);
            return;
        }
        if (Runtime.eq(obj, -3))
        {
            HxMessageManager.Notice(HxTEXT.OneString(774), null);
            return;
        }
        if (Runtime.eq(obj, -4))
        {
            HxMessageManager.Notice(HxTEXT.OneString(812), null);
            return;
        }
        if (Runtime.eq(obj, -5))
        {
            HxMessageManager.Notice(HxTEXT.OneString(813), null);
        }
    }

    /// <summary>
    /// Handles the inherit reply. On success every returned record refreshes its display row, the
    /// purse is refreshed first, and the inherit view gets InheritFinished with a freshly built
    /// list. This handler releases no loading indicator.
    /// </summary>
    public virtual void DinheritNickname(object _v)
    {
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            int arrayIndex;
            Array array = (Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true);
            HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
            int index = 0;
            int count = (int)Runtime.getField_f(array, "length", 520590566, true);
            while (index < count)
            {
                int i = index++;
                arrayIndex = HxArraySort.GetArrayIndex(this.knightInfo, Runtime.getField(array[i], "sampleId", 1287814821, true), "Id");
                if (arrayIndex != -1)
                {
                    this.setKnightsInfo(arrayIndex, array[i]);
                }
            }
            HxMessageManager.Notice(HxTEXT.OneString(781), null);
            // InheritInit runs after the rows are refreshed, so the finished list shows the new
            // levels.
            this.InheritOut(7, this.InheritInit());
            return;
        }
        object obj = Runtime.getField(_v, "code", 1103409453, true);
        if (Runtime.eq(obj, -1))
        {
            HxMessageManager.Notice(HxTEXT.OneString(776), null);
            return;
        }
        if (Runtime.eq(obj, -3))
        {
            HxMessageManager.Notice(HxTEXT.OneString(774), null);
            return;
        }
        if (Runtime.eq(obj, -4))
        {
            // Code -4 shows a notice and then calls HxCharge.CallCharge.
            HxMessageManager.Notice(HxTEXT.OneString(22), null);
            HxCharge.CallCharge();
            return;
        }
        if (Runtime.eq(obj, -5))
        {
            // Codes -5 and -6 use the same texts, 777 and 778, that event_in shows when its own
            // checks block an inherit.
            HxMessageManager.Notice(HxTEXT.OneString(777), null);
            return;
        }
        if (Runtime.eq(obj, -6))
        {
            HxMessageManager.Notice(HxTEXT.OneString(778), null);
        }
    }

    /// <summary>
    /// Handles the activation reply. The Bag loading indicator, registered in event_in before the
    /// request, is released first on every path.
    /// </summary>
    public virtual void DactivityNickname(object _v)
    {
        HxLoading.Release(HxLoading.Bag, new Null<bool>(false, true));
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            // The id of the newly active entry, compared with each row's Id.
            string text = Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knightId", 1428411080, true));
            int index = 0;
            int count = (int)Runtime.getField_f(this.knightInfo, "length", 520590566, true);
            while (index < count)
            {
                // currentKnightId still holds the previous active id during this loop, because it
                // is only replaced after the loop.
                int i = index++;
                if (Runtime.eq(text, Runtime.getField(this.knightInfo[i], "Id", 16379, true)))
                {
                    // The new active row becomes State 2, and the bonuses of its current Level are
                    // applied through setHeroAddAttr.
                    Runtime.setField(this.knightInfo[i], "State", 389604849, 2);
                    object obj = Reflect.field(Runtime.getField(this.knightAttrsArr[i], "knightAttrs", 91572565, true), Std.@string(Runtime.getField(this.knightInfo[i], "Level", 93357412, true)));
                    HxSobriquet.setHeroAddAttr(Runtime.getField(obj, "knightAtt", 707696788, true), HxSobriquet.sobriAddAttrArr);
                }
                // The previous active row drops to State 1. This check runs after the one above in
                // the same iteration, so if the new id equals the old one, that row ends in State
                // 1.
                if (Runtime.eq(this.currentKnightId, Runtime.getField(this.knightInfo[i], "Id", 16379, true)))
                {
                    Runtime.setField(this.knightInfo[i], "State", 389604849, 1);
                }
            }
            // Stored last, so the loop above could still see the old id.
            this.currentKnightId = text;
            HxMessageManager.Notice(HxTEXT.OneString(780), null);
            // The whole list is resent so the view shows the changed states.
            this.nickNameOut(1, this.knightInfo);
            return;
        }
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), -1))
        {
            HxMessageManager.Notice(HxTEXT.OneString(773), null);
            return;
        }
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), -2))
        {
            HxMessageManager.Notice(HxTEXT.OneString(774), null);
            return;
        }
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), -3))
        {
            HxMessageManager.Notice(HxTEXT.OneString(790), null);
        }
    }

    /// <summary>
    /// Handles the reply to initNickname. On success it replaces knights with the server list and
    /// requests config for every sampleId not seen before. It then opens the window unless this was
    /// an init-game request. On failure only the non-init path releases the UserInfo indicator and
    /// shows a notice.
    /// </summary>
    public virtual void DinitNickname(object _v)
    {
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            Array array = (Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true);
            // The active id is taken from the reply, and setKnightsInfo and DactivityNickname
            // compare rows against it.
            this.currentKnightId = Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "knightId", 1428411080, true));
            Array<object> arr = new Array<object>(new object[0]);
            int index = 0;
            int count = (int)Runtime.getField_f(array, "length", 520590566, true);
            while (index < count)
            {
                int i = index++;
                // New ids are collected against the old knights before it is replaced below; the
                // order matters. On the first reply knights is empty, so every sampleId is
                // requested.
                if (HxArraySort.GetArrayIndex(this.knights, Runtime.getField(array[i], "sampleId", 1287814821, true), "sampleId") == -1)
                {
                    arr.push(Runtime.getField(array[i], "sampleId", 1287814821, true));
                }
            }
            // From here on, knights holds the server records that DataReady walks.
            this.knights = array;
            // Requests config for the new ids only. The request object carries
            // HxDataManager.LOAD_Knightsample under the same hash that other code here uses for
            // the Id field.
            HxDataManager.instance().loadKnightByIds(new DynamicObject(
            new Array<int>(new int[0]), new Array<object>(new object[0]),
            new Array<int>(new int[]
            {
                16379
            }), new Array<double>(new double[]
            {
                HxDataManager.LOAD_Knightsample
            })), arr);
            // isInitGame was set by initNickname. Only the non-init path opens the window; the
            // UserInfo indicator registered by MenuOpen is then released in UICreated.
            if (!this.isInitGame)
            {
                // The window creation object carries this instance and the HxWinIds.WIN_Sobriquet
                // id.
                object val = new DynamicObject(new Array<int>(new int[]
                {
                    3955238
                }), new Array<object>(new object[]
                {
                this
                }), new Array<int>(new int[]
                {
                    1570215671
                }), new Array<double>(new double[]
                {
                    HxWinIds.WIN_Sobriquet
                }));
                HxCreate.Create(val, default(Null<bool>));
                return;
            }
        }
        else if (!this.isInitGame)
        {
            // The failure path releases the indicator here, because UICreated will not run.
            HxLoading.Release(HxLoading.UserInfo, default(Null<bool>));
            HxMessageManager.Notice(HxTEXT.OneString(613), null);
        }
    }

    /// <summary>
    /// Sends an upgrade request for one entry. The JSON body is built by string concatenation, so
    /// configId goes in as given. Example: configId "k7" produces {"configId":"k7","exp": followed
    /// by the exp text and a closing brace. The reply arrives in DupgradeNickname.
    /// </summary>
    public virtual void upgradeNickname(string configId, double exp)
    {
        HxMessage hxMessage = new HxMessage();
        hxMessage.code = HxMessageCode.U_UPGRADE_KNIGHTHOOD;
        hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"configId\":\"", configId), "\",\"exp\":"), Runtime.toString(exp)), "}");
        HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
    }

    /// <summary>
    /// Sends the inherit request using the current selection fields passId, acceptId and
    /// isUserGold. isUserGold is sent as cost. User info is refreshed right after sending, without
    /// waiting for the reply in DinheritNickname.
    /// </summary>
    public virtual void inheritNickname()
    {
        HxMessage hxMessage = new HxMessage();
        hxMessage.code = HxMessageCode.U_INHERIT_KNIGHTHOOD;
        hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"passId\":\"", this.passId), "\",\"acceptId\":\""), this.acceptId), "\",\"cost\":"), Runtime.toString(this.isUserGold)), "}");
        HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
        HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
    }

    /// <summary>
    /// Sends an activation request, with body {"configId":"..."}. The reply arrives in
    /// DactivityNickname.
    /// </summary>
    public virtual void activityNickname(string configId)
    {
        HxMessage hxMessage = new HxMessage();
        hxMessage.code = HxMessageCode.U_ACTIVATING_KNIGHTHOOD;
        hxMessage.serverData = Runtime.concat(Runtime.concat("{\"configId\":\"", configId), "\"}");
        HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
    }

    /// <summary>
    /// Sends the init request. An unset argument counts as false. The flag is stored before
    /// sending, so DinitNickname can read it to decide whether to open the window.
    /// </summary>
    public virtual void initNickname(Null<bool> __temp_isInit277)
    {
        bool isInit = !__temp_isInit277.hasValue ? false : __temp_isInit277.value;
        this.isInitGame = isInit;
        HxMessage hxMessage = new HxMessage();
        hxMessage.code = HxMessageCode.U_INIT_KNIGHTHOOD;
        HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
    }

    /// <summary>
    /// The UserInfo loading indicator is registered before the request. For the non-init path it is
    /// released either in UICreated after the window opens or in DinitNickname on failure.
    /// </summary>
    public virtual void MenuOpen()
    {
        HxLoading.Register(HxLoading.UserInfo, default(Null<bool>));
        this.initNickname(default(Null<bool>));
    }

    /// <summary>
    /// Called once the window exists. It sends the row data first, releases the UserInfo indicator,
    /// and only then sends Show, so the view has data when it appears.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        this.nickNameOut(1, this.knightInfo);
        HxLoading.Release(HxLoading.UserInfo, default(Null<bool>));
        this.nickNameOut(2, null);
    }

    /// <summary>
    /// Builds the preview object for the inherit view from the current passId, acceptId and
    /// isUserGold. Seven name and level fields start as empty strings, and the branches below fill
    /// in whatever the selection allows.
    /// </summary>
    public virtual object inheritClick()
    {
        object passKnight = null;
        object acceptKnight = null;
        object acceptAttrs = null;
        object value = new DynamicObject(new Array<int>(new int[]
        {
            766230460,
            1012487539,
            1147769504,
            1284830122,
            1285227957,
            2102273409,
            2102671244
        }), new Array<object>(new object[]
        {
            string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
        }), new Array<int>(new int[0]), new Array<double>(new double[0]));
        int index = 0;
        int count = (int)Runtime.getField_f(this.knightInfo, "length", 520590566, true);
        while (index < count)
        {
            // Both rows are found in one pass. acceptAttrs is taken from knightAttrsArr at the
            // same index, which relies on the two arrays sharing an index.
            int i = index++;
            if (Runtime.eq(this.passId, Runtime.getField(this.knightInfo[i], "Id", 16379, true)))
            {
                passKnight = this.knightInfo[i];
                Runtime.setField(value, "passName", 766230460, Runtime.getField(this.knightInfo[i], "Name", 869834347, true));
            }
            if (Runtime.eq(this.acceptId, Runtime.getField(this.knightInfo[i], "Id", 16379, true)))
            {
                acceptKnight = this.knightInfo[i];
                acceptAttrs = Runtime.getField(this.knightAttrsArr[i], "knightAttrs", 91572565, true);
                Runtime.setField(value, "acceptName", 1012487539, Runtime.getField(this.knightInfo[i], "Name", 869834347, true));
            }
        }
        // While only one side is chosen, only that side's fields are filled, and no cost or
        // preview is computed.
        if (string.Equals(this.acceptId, string.Empty) || string.Equals(this.passId, string.Empty))
        {
            if (passKnight != null)
            {
                Runtime.setField(value, "passDes", 2102273409, Runtime.getField(passKnight, "CurrentAttr", 1564118506, true));
                Runtime.setField(value, "passLev", 2102671244, Std.@string(Runtime.getField(passKnight, "Level", 93357412, true)));
                Runtime.setField(value, "passIcon", 710882538, Runtime.getField(passKnight, "Point", 1505567792, true));
                Runtime.setField(value, "passId", 1848752908, this.passId);
            }
            if (acceptKnight != null)
            {
                Runtime.setField(value, "acceptDes", 1284830122, Runtime.getField(acceptKnight, "CurrentAttr", 1564118506, true));
                Runtime.setField(value, "acceptLev", 1285227957, Std.@string(Runtime.getField(acceptKnight, "Level", 93357412, true)));
                Runtime.setField(value, "acceptIcon", 957139617, Runtime.getField(acceptKnight, "Point", 1505567792, true));
            }
        }
        else
        {
            Runtime.setField(value, "passDes", 2102273409, Runtime.getField(passKnight, "CurrentAttr", 1564118506, true));
            Runtime.setField(value, "passLev", 2102671244, Std.@string(Runtime.getField(passKnight, "Level", 93357412, true)));
            Runtime.setField(value, "passIcon", 710882538, Runtime.getField(passKnight, "Point", 1505567792, true));
            // gold is the pass entry's TotalExp divided by 49731, floored, plus 1. Example:
            // TotalExp 100000 gives floor(2.01) + 1, that is "3". A TotalExp of 0 still gives "1".
            Runtime.setField(value, "gold", 1147769504, Std.@string((int)Math.Floor(Runtime.toDouble(Runtime.getField(passKnight, "TotalExp", 1329061721, true)) / 49731.0) + 1));
            // When both ids are equal, the accept side shows its own current state and no exp
            // preview is made. inheritExp keeps whatever value an earlier selection left in it.
            if (string.Equals(this.acceptId, this.passId))
            {
                Runtime.setField(value, "acceptDes", 1284830122, Runtime.getField(acceptKnight, "CurrentAttr", 1564118506, true));
                Runtime.setField(value, "acceptLev", 1285227957, Std.@string(Runtime.getField(acceptKnight, "Level", 93357412, true)));
                Runtime.setField(value, "acceptIcon", 957139617, Runtime.getField(acceptKnight, "Point", 1505567792, true));
                Runtime.setField(value, "acceptId", 1209509123, this.acceptId);
            }
            else
            {
                double totalExp;
                // With isUserGold equal to 1 the whole TotalExp of the pass entry is carried over;
                // otherwise half of it, floored. Example: pass 1001 and accept 500, without gold,
                // give floor(500.5) = 500, for a preview total of 1000 and inheritExp "500".
                if (this.isUserGold == 1)
                {
                    totalExp = Runtime.toDouble(Runtime.plus(Runtime.getField(passKnight, "TotalExp", 1329061721, true), Runtime.getField(acceptKnight, "TotalExp", 1329061721, true)));
                    // inheritExp is kept as text, because event_in compares it with "0" to block
                    // an inherit that would transfer nothing.
                    this.inheritExp = Std.@string(Runtime.getField(passKnight, "TotalExp", 1329061721, true));
                }
                else
                {
                    totalExp = Runtime.toDouble(Runtime.plus((int)Math.Floor(Runtime.toDouble(Runtime.getField(passKnight, "TotalExp", 1329061721, true)) / 2.0), Runtime.getField(acceptKnight, "TotalExp", 1329061721, true)));
                    this.inheritExp = Std.@string((int)Math.Floor(Runtime.toDouble(Runtime.getField(passKnight, "TotalExp", 1329061721, true)) / 2.0));
                }
                // The accept side's level is previewed by running the combined exp through its own
                // level table, so the result is capped at 99 like any other level.
                object level = this.getLevel(totalExp, acceptAttrs);
                Runtime.setField(value, "acceptDes", 1284830122, this.getAttr(Runtime.getField(level, "knightAtt", 707696788, true), HxChat.GREEN));
                Runtime.setField(value, "acceptLev", 1285227957, Std.@string(Runtime.getField(level, "level", 1919096196, true)));
                Runtime.setField(value, "acceptIcon", 957139617, Runtime.getField(acceptKnight, "Point", 1505567792, true));
            }
        }
        return value;
    }

    /// <summary>
    /// Linear search over knightInfo by Id; returns the first match, or null when none matches.
    /// </summary>
    public virtual object getCurrentSob(string id)
    {
        int index = 0;
        Array array = this.knightInfo;
        while (Runtime.compare(index, (int)Runtime.getField_f(array, "length", 520590566, true)) < 0)
        {
            object obj = array[index];
            index++;
            if (Runtime.eq(Runtime.getField(obj, "Id", 16379, true), id))
            {
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// Routes UI events. Only events whose EventNode is "Sobriquet" are handled, then they are
    /// split by the source view in EventFrom and the action in EventThingsName. Unknown sources or
    /// actions are ignored.
    /// </summary>
    public virtual void event_in(object _v)
    {
        if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Sobriquet"))
        {
            if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISobriquet"))
            {
                object obj = Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (Runtime.eq(obj, "Hide"))
                {
                    this.nickNameOut(3, null);
                    return;
                }
                if (Runtime.eq(obj, "Inherit"))
                {
                    // Opening the inherit view clears the previous selection and the gold option.
                    // The view is initialized with the opened entries before it is shown.
                    this.passId = string.Empty;
                    this.acceptId = string.Empty;
                    this.isUserGold = 0;
                    this.InheritOut(4, this.InheritInit());
                    this.InheritOut(1, null);
                    return;
                }
                if (Runtime.eq(obj, "Active"))
                {
                    // The Bag indicator is registered here and released in DactivityNickname;
                    // EventParam is used as the configId.
                    HxLoading.Register(HxLoading.Bag, new Null<bool>(false, true));
                    this.activityNickname(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
                    return;
                }
                if (Runtime.eq(obj, "Upgrade"))
                {
                    // The upgrade view is initialized with the player's current exp before it is
                    // shown.
                    this.upgradeOut(1, HxRoleUser.instance().getexp());
                    this.upgradeOut(2, null);
                    return;
                }
                if (Runtime.eq(obj, "Wing"))
                {
                    this.nickNameOut(1, this.knightInfo);
                    return;
                }
                if (Runtime.eq(obj, "FruitInit"))
                {
                    // EventParam is forwarded unchanged in the ShowFruitInfo message.
                    this.nickNameOut(5, Runtime.getField(_v, "EventParam", 811699763, true));
                    return;
                }
                if (Runtime.eq(obj, "Refresh"))
                {
                    this.nickNameOut(1, this.knightInfo);
                    return;
                }
                if (Runtime.eq(obj, "RequestInfo"))
                {
                    HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
                    return;
                }
            }
            else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIInherit"))
            {
                object obj = Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (Runtime.eq(obj, "ClickGold"))
                {
                    // The gold option is set first, because inheritClick reads it when it
                    // recomputes the preview.
                    this.isUserGold = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
                    this.InheritOut(3, this.inheritClick());
                    return;
                }
                if (Runtime.eq(obj, "Hide"))
                {
                    this.InheritOut(2, null);
                    return;
                }
                if (Runtime.eq(obj, "ClickName"))
                {
                    // EventParam.isInherit tells the two sides apart: true selects the receiving
                    // entry and refreshes the view through RightFruit, and false selects the
                    // giving entry and refreshes it through ShowChange.
                    if ((bool)Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "isInherit", 844341553, true))
                    {
                        this.acceptId = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true));
                        this.InheritOut(6, this.inheritClick());
                        return;
                    }
                    this.passId = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true));
                    this.InheritOut(3, this.inheritClick());
                    return;
                }
                else if (Runtime.eq(obj, "Inherit"))
                {
                    // The checks run in this order, and each one stops at the first failure: both
                    // sides chosen, the sides different, and a non-zero transfer as computed by
                    // inheritClick. Only after all of them pass is the amount shown for
                    // confirmation.
                    if (string.Equals(this.passId, string.Empty) || string.Equals(this.acceptId, string.Empty))
                    {
                        HxMessageManager.Notice(HxTEXT.OneString(779), null);
                        return;
                    }
                    if (string.Equals(this.acceptId, this.passId))
                    {
                        HxMessageManager.Notice(HxTEXT.OneString(777), null);
                        return;
                    }
                    if (string.Equals(this.inheritExp, "0"))
                    {
                        HxMessageManager.Notice(HxTEXT.OneString(778), null);
                        return;
                    }
                    this.InheritOut(5, this.inheritExp);
                    return;
                }
                else if (Runtime.eq(obj, "ComfirmInherit"))
                {
                    // The request is sent only after the view has confirmed; the reply arrives in
                    // DinheritNickname.
                    this.inheritNickname();
                    return;
                }
            }
            else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIUpgrade"))
            {
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    this.upgradeOut(3, null);
                    return;
                }
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade"))
                {
                    // The Bag indicator is released in DupgradeNickname. The entry id and exp
                    // amount come from EventParam.Id and EventParam.Exp.
                    HxLoading.Register(HxLoading.Bag, new Null<bool>(false, true));
                    this.upgradeNickname(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true)), Runtime.toDouble(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Exp", 3458173, true)));
                }
            }
        }
    }

    /// <summary>
    /// Lists the entries whose State is above 0, that is open entries, whether active or not, for
    /// the inherit view. Each item is a new object copying only the listed fields, so changes to
    /// these items do not reach knightInfo.
    /// </summary>
    public virtual Array InheritInit()
    {
        Array array = new Array<object>(new object[0]);
        object obj;
        int index = 0;
        int count = (int)Runtime.getField_f(this.knightInfo, "length", 520590566, true);
        while (index < count)
        {
            int i = index++;
            if (Runtime.compare(Runtime.getField(this.knightInfo[i], "State", 389604849, true), 0) > 0)
            {
                obj = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.setField(obj, "Id", 16379, Runtime.getField(this.knightInfo[i], "Id", 16379, true));
                Runtime.setField(obj, "Name", 869834347, Runtime.getField(this.knightInfo[i], "Name", 869834347, true));
                Runtime.setField(obj, "Point", 1505567792, Runtime.getField(this.knightInfo[i], "Point", 1505567792, true));
                Runtime.setField(obj, "module", 1087583404, Runtime.getField(this.knightInfo[i], "module", 1087583404, true));
                Runtime.setField(obj, "Level", 93357412, Runtime.getField(this.knightInfo[i], "Level", 93357412, true));
                Runtime.setField(obj, "Conditions", 669614744, Runtime.getField(this.knightInfo[i], "Conditions", 669614744, true));
                Runtime.setField(obj, "CurrentAttr", 1564118506, Runtime.getField(this.knightInfo[i], "CurrentAttr", 1564118506, true));
                Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
                {
                    obj
                }));
            }
        }
        return array;
    }

    /// <summary>
    /// Sends an event to root for the upgrade view: mark 1 sends Init, 2 sends Show and 3 sends
    /// Hide, with param attached. Any other mark sends nothing. The object keys use the same hashes
    /// that event_in reads for EventFrom, EventNode, EventParam and EventThingsName, plus one more
    /// carrying "click".
    /// </summary>
    public virtual void upgradeOut(int mark, object param)
    {
        if (mark == 1)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxUpgrade",
                "Sobriquet",
                "click",
                param,
                "Init"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 2)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxUpgrade",
                "Sobriquet",
                "click",
                param,
                "Show"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark != 3)
        {
            return;
        }
        Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
        {
            new DynamicObject(new Array<int>(new int[]
            {
                346197636,
                434762524,
                501799892,
                811699763,
                1171064394
            }), new Array<object>(new object[]
            {
            "HxUpgrade",
            "Sobriquet",
            "click",
            param,
            "Hide"
            }), new Array<int>(new int[0]), new Array<double>(new double[0]))
        }));
    }

    /// <summary>
    /// Sends an event to root for the inherit view, using the same object shape as upgradeOut.
    /// Marks 1 to 7 send Show, Hide, ShowChange, Init, Exp, RightFruit and InheritFinished in that
    /// order. Any other mark sends nothing.
    /// </summary>
    public virtual void InheritOut(int mark, object param)
    {
        if (mark == 1)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "Show"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 2)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "Hide"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 3)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "ShowChange"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 4)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "Init"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 5)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "Exp"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 6)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxInherit",
                "Sobriquet",
                "click",
                param,
                "RightFruit"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark != 7)
        {
            return;
        }
        Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
        {
            new DynamicObject(new Array<int>(new int[]
            {
                346197636,
                434762524,
                501799892,
                811699763,
                1171064394
            }), new Array<object>(new object[]
            {
            "HxInherit",
            "Sobriquet",
            "click",
            param,
            "InheritFinished"
            }), new Array<int>(new int[0]), new Array<double>(new double[0]))
        }));
    }

    /// <summary>
    /// Sends an event to root for the list view. Marks 1 to 5 send Init, Show, Hide, Inherit and
    /// ShowFruitInfo. Any other mark sends nothing.
    /// </summary>
    public virtual void nickNameOut(int mark, object param)
    {
        if (mark == 1)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxSobriquet",
                "Sobriquet",
                "click",
                param,
                "Init"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 2)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxSobriquet",
                "Sobriquet",
                "click",
                param,
                "Show"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 3)
        {
            // Before the hide event is sent, HxMainMenu is asked to toggle the "SHmain" camera.
            HxMainMenu.instance().cameraCloseOrOpen("SHmain");
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxSobriquet",
                "Sobriquet",
                "click",
                param,
                "Hide"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark == 4)
        {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
            {
                new DynamicObject(new Array<int>(new int[]
                {
                    346197636,
                    434762524,
                    501799892,
                    811699763,
                    1171064394
                }), new Array<object>(new object[]
                {
                "HxSobriquet",
                "Sobriquet",
                "click",
                param,
                "Inherit"
                }), new Array<int>(new int[0]), new Array<double>(new double[0]))
            }));
            return;
        }
        if (mark != 5)
        {
            return;
        }
        Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
        {
            new DynamicObject(new Array<int>(new int[]
            {
                346197636,
                434762524,
                501799892,
                811699763,
                1171064394
            }), new Array<object>(new object[]
            {
            "HxSobriquet",
            "Sobriquet",
            "click",
            param,
            "ShowFruitInfo"
            }), new Array<int>(new int[0]), new Array<double>(new double[0]))
        }));
    }

    /// <summary>
    /// Resets the instance to an empty state. It must run before any method that reads knights,
    /// knightInfo or knightAttrsArr. It also resets the static bonus slots to nine zeros, so
    /// bonuses applied earlier are dropped; the heroes are not notified here.
    /// </summary>
    public virtual void init()
    {
        this.knights = new Array<object>(new object[0]);
        this.knightInfo = new Array<object>(new object[0]);
        this.knightAttrsArr = new Array<object>(new object[0]);
        this.currentKnightId = string.Empty;
        HxSobriquet.sobriAddAttrArr = new Array<int>(new int[9]);
        HxSobriquet.ShowWing = true;
    }

    public virtual void destory()
    {
    }

    /// <summary>
    /// Numeric writes by hash reach only root and isUserGold; every other hash is passed to the
    /// base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        if (hash == 1269755426)
        {
            return Runtime.toDouble(this.root = value);
        }
        if (hash != 31319189)
        {
            return base.__hx_setField_f(field, hash, value, handleProperties);
        }
        // The double is truncated to int when it is stored in isUserGold.
        return (double)(this.isUserGold = (int)value);
    }

    /// <summary>
    /// Dynamic writes by hash for the instance fields. The array fields are cast to Array, and the
    /// string fields are converted with Runtime.toString.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        if (hash == 1269755426)
        {
            return this.root = value;
        }
        if (hash == 372344390)
        {
            return this.knights = (Array)value;
        }
        if (hash == 695569441)
        {
            return this.currentKnightId = Runtime.toString(value);
        }
        if (hash == 1848752908)
        {
            return this.passId = Runtime.toString(value);
        }
        if (hash == 1209509123)
        {
            return this.acceptId = Runtime.toString(value);
        }
        if (hash == 31319189)
        {
            return this.isUserGold = Runtime.toInt(value);
        }
        if (hash == 2103447394)
        {
            return this.inheritExp = Runtime.toString(value);
        }
        if (hash == 1136997676)
        {
            return this.isInitGame = (bool)value;
        }
        if (hash == 1138492571)
        {
            return this.knightInfo = (Array)value;
        }
        if (hash != 178204684)
        {
            return base.__hx_setField(field, hash, value, handleProperties);
        }
        return this.knightAttrsArr = (Array)value;
    }

    /// <summary>
    /// Dynamic reads by hash: fields return their current value, and method names return a Closure
    /// bound to this instance. Hashes not listed here go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 612624596:
                return new Closure(this, "destory", 612624596);
            case 1269755426:
                return this.root;
            case 1169898256:
                return new Closure(this, "init", 1169898256);
            case 372344390:
                return this.knights;
            case 695569441:
                return this.currentKnightId;
            case 862117280:
                return new Closure(this, "nickNameOut", 862117280);
            case 1947772787:
                return new Closure(this, "InheritOut", 1947772787);
            case 1395682642:
                return new Closure(this, "upgradeOut", 1395682642);
            case 494746763:
                return new Closure(this, "InheritInit", 494746763);
            case 1088435754:
                return new Closure(this, "event_in", 1088435754);
            case 598001091:
                return new Closure(this, "getCurrentSob", 598001091);
            case 1848752908:
                return this.passId;
            case 1209509123:
                return this.acceptId;
            case 31319189:
                return this.isUserGold;
            case 2103447394:
                return this.inheritExp;
            case 1917549133:
                return new Closure(this, "inheritClick", 1917549133);
            case 944129524:
                return new Closure(this, "UICreated", 944129524);
            case 701820201:
                return new Closure(this, "MenuOpen", 701820201);
            case 1136997676:
                return this.isInitGame;
            case 1088783006:
                return new Closure(this, "initNickname", 1088783006);
            case 1580977245:
                return new Closure(this, "activityNickname", 1580977245);
            case 1430441609:
                return new Closure(this, "inheritNickname", 1430441609);
            case 990013482:
                return new Closure(this, "upgradeNickname", 990013482);
            case 1208408290:
                return new Closure(this, "DinitNickname", 1208408290);
            case 654283937:
                return new Closure(this, "DactivityNickname", 654283937);
            case 1041087173:
                return new Closure(this, "DinheritNickname", 1041087173);
            case 600659046:
                return new Closure(this, "DupgradeNickname", 600659046);
            case 1397178526:
                return new Closure(this, "DuseHunmingdan", 1397178526);
            case 1138492571:
                return this.knightInfo;
            case 178204684:
                return this.knightAttrsArr;
            case 1316815289:
                return new Closure(this, "DataReady", 1316815289);
            case 1523302738:
                return new Closure(this, "setKnightsInfo", 1523302738);
            case 1379542286:
                return new Closure(this, "getLevel", 1379542286);
            case 318295271:
                return new Closure(this, "getAttr", 318295271);
            case 193627685:
                return new Closure(this, "getCondition", 193627685);
            case 2072160298:
                return new Closure(this, "getTatooNameByqua", 2072160298);
            default:
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
        }
    }

    /// <summary>
    /// Numeric reads handle only root and isUserGold; others go to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        if (hash == 1269755426)
        {
            return Runtime.toDouble(this.root);
        }
        if (hash != 31319189)
        {
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
        }
        return (double)this.isUserGold;
    }

    /// <summary>
    /// Dynamic calls by hash: arguments are converted from dynargs to each method's parameter
    /// types, and methods with no result return null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        switch (hash)
        {
            case 612624596:
                this.destory();
                return null;
            case 1169898256:
                this.init();
                return null;
            case 862117280:
                this.nickNameOut(Runtime.toInt(dynargs[0]), dynargs[1]);
                return null;
            case 1947772787:
                this.InheritOut(Runtime.toInt(dynargs[0]), dynargs[1]);
                return null;
            case 1395682642:
                this.upgradeOut(Runtime.toInt(dynargs[0]), dynargs[1]);
                return null;
            case 494746763:
                return this.InheritInit();
            case 1088435754:
                this.event_in(dynargs[0]);
                return null;
            case 598001091:
                return this.getCurrentSob(Runtime.toString(dynargs[0]));
            case 1917549133:
                return this.inheritClick();
            case 944129524:
                this.UICreated(dynargs[0]);
                return null;
            case 701820201:
                this.MenuOpen();
                return null;
            case 1088783006:
                // An argument that is not set becomes an unset Null<bool>, which initNickname
                // treats as false.
                this.initNickname(Null<object>.ofDynamic<bool>(dynargs[0]));
                return null;
            case 1580977245:
                this.activityNickname(Runtime.toString(dynargs[0]));
                return null;
            case 1430441609:
                this.inheritNickname();
                return null;
            case 990013482:
                this.upgradeNickname(Runtime.toString(dynargs[0]), Runtime.toDouble(dynargs[1]));
                return null;
            case 1208408290:
                this.DinitNickname(dynargs[0]);
                return null;
            case 654283937:
                this.DactivityNickname(dynargs[0]);
                return null;
            case 1041087173:
                this.DinheritNickname(dynargs[0]);
                return null;
            case 600659046:
                this.DupgradeNickname(dynargs[0]);
                return null;
            case 1397178526:
                this.DuseHunmingdan(dynargs[0]);
                return null;
            case 1316815289:
                this.DataReady((Array)dynargs[0]);
                return null;
            case 1523302738:
                this.setKnightsInfo(Runtime.toInt(dynargs[0]), dynargs[1]);
                return null;
            case 1379542286:
                return this.getLevel(Runtime.toDouble(dynargs[0]), dynargs[1]);
            case 318295271:
                return this.getAttr(dynargs[0], Runtime.toString(dynargs[1]));
            case 193627685:
                return this.getCondition((Array)dynargs[0], (Array)dynargs[1], (bool)dynargs[2], Runtime.toInt(dynargs[3]));
            case 2072160298:
                return this.getTatooNameByqua(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
            default:
                return base.__hx_invokeField(field, hash, dynargs);
        }
    }

    /// <summary>
    /// Lists the ten instance fields for reflection. The static fields are not included.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("knights");
        baseArr.push("currentKnightId");
        baseArr.push("passId");
        baseArr.push("acceptId");
        baseArr.push("isUserGold");
        baseArr.push("inheritExp");
        baseArr.push("isInitGame");
        baseArr.push("knightInfo");
        baseArr.push("knightAttrsArr");
        base.__hx_getFields(baseArr);
    }

    /// <summary>
    /// Holds the single instance created by instance().
    /// </summary>
    public static HxSobriquet m_instance;

    /// <summary>
    /// One entry per row of knightInfo, at the same index, with the parsed level table
    /// (knightAttrs), the parsed target conditions, and the required level.
    /// </summary>
    public Array knightAttrsArr;

    /// <summary>
    /// Display rows built by DataReady and updated by setKnightsInfo. Each row holds Id, Name,
    /// Desc, Point, module, texture, Gender, Conditions, Exp, TotalExp, State, Level, HeadPoint,
    /// CurrentAttr, NextExp and NextAttr.
    /// </summary>
    public Array knightInfo;

    /// <summary>
    /// Set by initNickname; when true, DinitNickname neither opens the window nor reports a
    /// failure.
    /// </summary>
    public bool isInitGame;

    /// <summary>
    /// Text of the exp the pass entry would give, set by inheritClick only when both sides are
    /// chosen and different. The value "0" blocks an inherit.
    /// </summary>
    public string inheritExp;

    /// <summary>
    /// 1 carries the pass entry's full exp over; any other value carries half of it, floored. It is
    /// sent as cost in inheritNickname.
    /// </summary>
    public int isUserGold;

    /// <summary>
    /// Id of the receiving entry in an inherit; an empty string means it is not chosen yet.
    /// </summary>
    public string acceptId;

    /// <summary>
    /// Id of the giving entry in an inherit; an empty string means it is not chosen yet.
    /// </summary>
    public string passId;

    /// <summary>
    /// Id of the active entry. A row whose Id matches it, and which is open, gets State 2.
    /// </summary>
    public string currentKnightId;

    /// <summary>
    /// Set to true by init; nothing else here reads or writes it.
    /// </summary>
    public static bool ShowWing;

    /// <summary>
    /// Nine int slots holding the bonuses last written by setHeroAddAttr. The slot order comes from
    /// column 2 of HxHeroAttributeKey.legendChineseName.
    /// </summary>
    public static Array<int> sobriAddAttrArr;

    /// <summary>
    /// Server records from the last successful init reply. Each record has sampleId, exp, open and
    /// conditions.
    /// </summary>
    public Array knights;

    /// <summary>
    /// Receives every event_out call from nickNameOut, upgradeOut and InheritOut. It is set only
    /// through the reflective setters.
    /// </summary>
    public object root;

    private static Dictionary<string, int> bf;
}
