/*
 * Loads enemy data for a battle and builds the display data for that battle. There are four kinds
 * of battle, chosen by the code passed to getPoint. getPoint stores the code in mark and requests
 * an enemy group by id. getEnemyGroup reads the group's 3x3 grid of slot strings into enemy ids
 * and requests those enemies. DataReady receives the loaded enemies into enemysample, totals their
 * fight power, and sends an init payload from getAgaintInfo and then a show call to the against
 * object. The remaining methods turn the shared state (enemysample, enemygroup, enemySkill,
 * heroSO, mark) into rich-text tooltips and lineup objects.
 */
using System;

using haxe.lang;

/// <summary>
/// The class exists once, through instance(). Its fields are filled in stages by getPoint,
/// getEnemyGroup and DataReady, so the helper methods only give full results after those steps have
/// run.
/// </summary>
public class HxEnemyManager : global::haxe.lang.HxObject
{
	/// <summary>
	/// Backing store for instance(); it stays null until the first call.
	/// </summary>
	public static HxEnemyManager m_instance;
    /// <summary>
    /// Read from the point data's ShowTips field when mark is 1, and passed into the ChapterInfo
    /// object.
    /// </summary>
    public bool showTips;


    /// <summary>
    /// Holds playerName when mark is 1 and nodeName when mark is 4. getAgaintInfo wraps it in
    /// [u]...[/u] for display.
    /// </summary>
    public string firstPassName;

    /// <summary>
    /// Enemy ids collected by getEnemyGroup in grid order, rows first, with empty "[]" cells
    /// skipped. setenemyPower walks this list.
    /// </summary>
    public global::Array<object> enemyArr;


    /// <summary>
    /// Only written and read through the dynamic field accessors below.
    /// </summary>
    public string rewardId;


    /// <summary>
    /// Set to String.Empty by __hx_ctor and passed as the third value of the ChapterInfo object.
    /// </summary>
    public string chaptersfall;

    /// <summary>
    /// Sum of calFightPower over the loaded enemies. setenemyPower resets and rebuilds it, and
    /// getAgaintInfo reports it as a string.
    /// </summary>
    public int enemyPower;

    public virtual int getEnemyPower()
    {
        return this.enemyPower;
    }

    /// <summary>
    /// Recomputes enemyPower from enemyArr and enemysample, then requests the enemies' skills. It
    /// needs enemysample loaded, which is why DataReady calls it right after storing the event
    /// payload.
    /// </summary>
    public virtual void setenemyPower()
    {
        // Collects one skill value per entry of enemyArr, in the same order, to pass to
        // loadSkillByIds.
        global::Array<object> arr = new global::Array<object>(new object[] { });
        this.enemyPower = 0;
        object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
        // The outer loop runs once per slot id, so an enemy id that fills two grid cells adds its
        // power twice and pushes its skill twice.
        for (int i = 0; global::haxe.lang.Runtime.compare(i, enemyArr.length) < 0; ++i)
        {
            // obj is reset for each id. If no sample matches, the skill pushed below is read from
            // this empty object and not from the previous enemy.
            obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
            // Every sample is checked, with no break. If two samples share an id, both add power,
            // and obj ends as the last match.
            for (int j = 0; global::haxe.lang.Runtime.compare(j, ((int)(global::haxe.lang.Runtime.getField_f(((object)(this.enemysample)), "length", 520590566, true)))) < 0; ++j)
            {
                // The slot id is turned into a string before the compare, so the sample "id" field
                // is compared to its string form.
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.toString(this.enemyArr[i]), global::haxe.lang.Runtime.getField(this.enemysample[j], "id", 23515, true)))
                {
                    obj = this.enemysample[j];
                    // The four stats go to HxConstant.calFightPower with five zero arguments and a
                    // final value of 1. Each call adds to the running total that was reset to 0
                    // above.
                    this.enemyPower += HxConstant.calFightPower(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "attack", 1611660232, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "defense", 509831552, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "hp", 23304, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "speed", 23697287, true)), 0, 0, 0, 0, 0, new global::haxe.lang.Null<int>(1, true));
                }

            }

            // One entry is pushed per enemyArr item, whether or not a sample matched.
            arr.push(global::haxe.lang.Runtime.getField(obj, "skill", 2115933585, true));

        }

        // The request object carries Id = LOAD_Skill_ID, the same Id field that DataReady checks
        // on incoming events, plus a string field set to "enemy".
        global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { 858745901 }), new global::Array<object>(new object[] { "enemy" }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_Skill_ID })), arr);
    }

    /// <summary>
    /// Turns a JSON array of reward entries into one coloured label string. Each entry's "code" is
    /// looked up with getItemSO, and the item's quality picks the colour for its name.
    /// </summary>
    public virtual string getRewards(string ran)
    {
        // ran must parse to an array. If it parses to anything else, the cast throws.
        global::Array arr = (global::Array)(global::haxe.Json.parse(ran));
        string label = "<s:0.05><c:ffffff>";
        // The loop bound is read through the dynamic "length" field of the parsed array.
        for (int i = 0; global::haxe.lang.Runtime.compare(i, ((int)(global::haxe.lang.Runtime.getField_f(((object)(arr)), "length", 520590566, true)))) < 0; ++i)
        {
            object temps = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "code", 1103409453, true)));

            // Each item adds the colour tag, a space and the name, with no separator between
            // items. For two items A and B the result is prefix + colourA + " A" + colourB + " B".
            label = global::haxe.lang.Runtime.concat(label, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(temps, "quality", 1145832639, true))))), " "), global::Std.@string(global::haxe.lang.Runtime.getField(temps, "name", 1224700491, true))));
        }

        return label;
    }


    /// <summary>
    /// Returns an empty string for any input.
    /// </summary>
    public virtual string getLegendStrategy(string str)
    {
        return "";
    }







    /// <summary>
    /// Builds the four-line strengthen description for heroSO at its current level p. Text 823 gets
    /// p, text 824 gets (p+1)*10 followed by "%", text 825 gets p+2, and text 826 gets the geste of
    /// strength map entry p. For p = 2 the numbers shown are 2, 30%, 4 and the geste of entry 2.
    /// </summary>
    public virtual string getStrengthenHeroStr()
    {
        string str = "";
        int strengthenPro = heroSO.strengthenPro;
        // Each replacement targets the token "$X$", including both dollar signs.
        str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(HxTEXT.OneString(823).Replace("$X$", global::haxe.lang.Runtime.toString(strengthenPro)), "\n"));
        // No newline follows the percentage, so text 825 continues on the same line after "% ".
        str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxTEXT.OneString(824), global::haxe.lang.Runtime.toString((strengthenPro + 1) * 10)), "% "));
        str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(HxTEXT.OneString(825).Replace("$X$", global::haxe.lang.Runtime.toString(strengthenPro + 2)), "\n"));
        // The strength map is indexed at the current level, so the map needs an entry at index
        // strengthenPro.
        str = global::haxe.lang.Runtime.concat(str, HxTEXT.OneString(826).Replace("$X$", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(heroSO.getStengthMap()[strengthenPro], "geste", 291501382, true))));
        return str;
    }

    /// <summary>
    /// Fills text 822 with the geste needed at the current strengthen level and the player's
    /// current geste. Here the tokens are "$X" and "$Y", without the trailing "$" used in
    /// getStrengthenHeroStr.
    /// </summary>
    public virtual string showStrengthTip()
    {
        return HxTEXT.OneString(822).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(heroSO.getStengthMap()[heroSO.strengthenPro], "geste", 291501382, true))).Replace("$Y", global::Std.@string(HxRoleUser.instance().getGeste()));
    }

    /// <summary>
    /// Builds lines of the form "name: old -&gt; new", one per stat, comparing strength map entry
    /// currLv-1 (the level now held) with entry currLv (the next level). Stats whose field is
    /// missing from the next entry are left out.
    /// </summary>
    public virtual string getStrengthenHeroAttr(Hx_Hero_HeroModel heroModel)
    {

        global::Array map = heroModel.getStengthMap();
        int currLv = heroModel.strengthenPro;
        object lastAtt = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
        object nextAtt = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
        object att = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));

        // The header starts red. Each stat line starts with "[000000]" and switches to green
        // before the new value.
        string tips = global::haxe.lang.Runtime.concat(global::HxChat.RED, global::HxTEXT.OneString(834));
        // At level 0 there is no earlier map entry, so every old value is 0. This keeps the code
        // from indexing map[-1].
        if (currLv == 0)
        {
            global::haxe.lang.Runtime.setField(lastAtt, "healthMulti", 1457003581, ((object)(0)));
            global::haxe.lang.Runtime.setField(lastAtt, "attackMulti", 939870609, ((object)(0)));
            global::haxe.lang.Runtime.setField(lastAtt, "armorMulti", 1714642810, ((object)(0)));
            global::haxe.lang.Runtime.setField(lastAtt, "speedMulti", 1126414706, ((object)(0)));
        }
        else
        {
            // For level 3, old values come from map[2] and new values from map[3].
            lastAtt = map[currLv - 1];
        }
        // Pairs of (field name, display text id). Their order sets the order of lines: health,
        // attack, armor, speed.
        global::Array<object> attrArr = new global::Array<object>(new object[] { new global::Array<object>(new object[] {"healthMulti", global::HxTEXT.OneString(817)}), new global::Array<object>(new object[] {"attackMulti", global::HxTEXT.OneString(818)}), new global::Array<object>(new object[] {"armorMulti", global::HxTEXT.OneString(819)}), new global::Array<object>(new object[] {"speedMulti", global::HxTEXT.OneString(820)})});
        // The map needs an entry at index currLv. At the top level, with no such entry, nextAtt
        // has no usable fields.
        nextAtt = map[currLv];
        for (int i = 0; global::haxe.lang.Runtime.compare(i, attrArr.length) < 0; ++i)
        {
            // Reads the stat from the next level entry by the field name at position 0 of the
            // pair.
            att = global::Reflect.field(nextAtt, global::haxe.lang.Runtime.toString(((global::Array<object>)((global::Array)attrArr[i]).cast<object>())[0]));
            if (att != null)
            {
                // The old value is read from lastAtt with the same field name. If that field is
                // missing there, Std.string prints whatever the lookup returned.
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::haxe.lang.Runtime.toString(((global::Array<object>)((global::Array)attrArr[i]).cast<object>())[1])), ": "), global::Std.@string(global::Reflect.field(lastAtt, global::haxe.lang.Runtime.toString(((global::Array<object>)((global::Array)attrArr[i]).cast<object>())[0])))), " -> "), global::HxChat.GREEN), global::Std.@string(att)), "\n"));
            }

        }

        return tips;

    }

    /// <summary>
    /// Shows the level change p -&gt; p+1 after text 856. For p = 4 it reads "4 -&gt;[00ff00] "
    /// then the green tag, then "5".
    /// </summary>
    public virtual string getStrengthenHeroLevel(Hx_Hero_HeroModel heroModel)
    {
        return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[000000]", global::HxTEXT.OneString(856)), global::haxe.lang.Runtime.toString(heroModel.strengthenPro)), " ->[00ff00] "), global::HxChat.GREEN), global::haxe.lang.Runtime.toString(heroModel.strengthenPro + 1));

    }

    /// <summary>
    /// Builds the payload sent with the battle init event. Both sides' fight power goes in as
    /// strings, then one mark-specific block, then both lineups. enemyPower has to be computed
    /// beforehand, which DataReady does by calling setenemyPower first.
    /// </summary>
    public virtual object getAgaintInfo()
    {

        // Starts with two array slots whose hashes match MyHeroInfo and EnemyHeroInfo set at the
        // end. Those slots are overwritten there.
        object a = (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { 630769616, 929467700 }), new global::Array<object>(new object[] { new global::Array<object>(new object[] { }), new global::Array<object>(new object[] { }) }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { })));
        // The player's total power comes from HxRoleUser with a default (null) flag argument.
        global::haxe.lang.Runtime.setField(a, "MyPower", 1022041305, global::Std.@string((global::HxRoleUser.instance().getSumFightPower(default(global::haxe.lang.Null<bool>)))));
        global::haxe.lang.Runtime.setField(a, "EnemyPower", 2018404541, global::Std.@string(enemyPower));

        // Only marks 1 to 4 add a block. Any other mark leaves just the powers and the two
        // lineups.
        if (this.mark == 1)
        {
            object tip = null;
			// The underline tags wrap the name given as playerName when getPoint ran with mark 1.
			string firstpass1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[u]", firstPassName), "[/u]");
			tip = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { 238374517, 1681708866, 2005054921 }), new global::Array<object>(new object[] { showTips, firstpass1, chaptersfall }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
            global::haxe.lang.Runtime.setField(a, "ChapterInfo", 1510556283, tip);
        }
        else if (this.mark == 2)
        { // Gather Hero Info

            object tip2 = null;

			// str1 and v2 both use attribute name index 1. str1 shows legend attribute value 2 and
			// v2 shows value 1, and they are stored in the object in the order v1, v2, str1.
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(heroSO.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), " +"), global::haxe.lang.Runtime.toString(heroSO.getLegendAttr(new global::haxe.lang.Null<int>(2, true))));
			string v1 = global::HxTEXT.OneString(827).Replace("$X$", global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(heroSO.getQuality()), heroSO.getName()));
			string v2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(heroSO.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), " +"), global::haxe.lang.Runtime.toString(heroSO.getLegendAttr(new global::haxe.lang.Null<int>(1, true))));

            tip2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { 279099613, 391342578, 1241810898 }), new global::Array<object>(new object[] { v1, v2, str1 }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
            global::haxe.lang.Runtime.setField(a, "GatherHeroInfo", 182638275, tip2);

        }
        else if (this.mark == 3)
        {

            object tip3 = null;

			// The level line and the per-stat lines are joined into one string for the second
			// field. The descriptive text from getStrengthenHeroStr goes in the first field.
			string vvv = global::haxe.lang.Runtime.concat(this.getStrengthenHeroLevel(heroSO),
				this.getStrengthenHeroAttr(heroSO));

			string v1 = this.getStrengthenHeroStr();

            tip3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { 601818600, 971871932 }), new global::Array<object>(new object[] { v1, vvv }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
            global::haxe.lang.Runtime.setField(a, "StrengthenHeroInfo", 1369557234, tip3);
        }
        else if (this.mark == 4)
        {
			// With mark 4, firstPassName holds the node name set in getPoint.
			string skjgss1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[u]", firstPassName), "[/u]");
			global::haxe.lang.Runtime.setField(a, "NodeName", 1278119309, skjgss1);
        }



        // Overwrites the placeholder array created at the top with the player's lineup.
        global::haxe.lang.Runtime.setField(a, "MyHeroInfo", 929467700, global::HxLineupControl.instance().getLineUpHeroSample());

		global::haxe.lang.Runtime.setField(a, "EnemyHeroInfo", 630769616, this.getLineupEnemy());
        return a;
    }

    /// <summary>
    /// Returns the first enemySkill entry whose id equals the argument, formatted as a coloured
    /// name, a newline, then the description in white. Returns an empty string when nothing
    /// matches.
    /// </summary>
    public virtual string getEnemySkill(string id)
    {
        string str = "";
        // enemySkill must not be null; init() sets it to an empty array, and the constructor does
        // not.
        for (int i = 0; global::haxe.lang.Runtime.compare(i, ((int)(global::haxe.lang.Runtime.getField_f(((object)(this.enemySkill)), "length", 520590566, true)))) < 0; ++i)
        {
            if (global::haxe.lang.Runtime.eq(id, global::haxe.lang.Runtime.getField(this.enemySkill[i], "id", 23515, true)))
            {
                str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.enemySkill[i], "quality", 1145832639, true))))), global::Std.@string(global::haxe.lang.Runtime.getField(this.enemySkill[i], "name", 1224700491, true))), "\n"), global::HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.getField(this.enemySkill[i], "desc", 1114005073, true)));
                break;
            }

        }

        return str;
    }


    /// <summary>
    /// Builds a hover card for one enemy. It returns an object whose Info field holds the tooltip
    /// text, and which also has HeroId and HeadMap when the id is found in enemysample. With no
    /// match, Info is an empty string and the other two fields are never set.
    /// </summary>
    public virtual object getEnemyAttById(string id, string _name)
    {
        object o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
        string tips = "";
        // Only the first sample with a matching id is used; the break below ends the search.
        for (int i = 0; global::haxe.lang.Runtime.compare(i, ((int)(global::haxe.lang.Runtime.getField_f(((object)(this.enemysample)), "length", 520590566, true)))) < 0; ++i)
        {
            if (global::haxe.lang.Runtime.eq(id, global::haxe.lang.Runtime.getField(this.enemysample[i], "id", 23515, true)))
            {
                object items = this.enemysample[i];
                // HeroId echoes the id that was asked for, and HeadMap takes the sample's
                // enemyPoint value.
                global::haxe.lang.Runtime.setField(o, "HeroId", 1020878485, id);
                global::haxe.lang.Runtime.setField(o, "HeadMap", 809973052, global::haxe.lang.Runtime.getField(items, "enemyPoint", 26397928, true));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "quality", 1145832639, true))))), _name), "\n\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(837)), HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.concat("Lv.", global::Std.@string(global::haxe.lang.Runtime.getField(items, "level", 1919096196, true))))), "\n"));
				tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW, HxTEXT.OneString(859)), HxConstant.getLabelColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "quality", 1145832639, true))))))
                    , HxConstant.getColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "quality", 1145832639, true)))))), "\n\n"));
                // "rates" holds a JSON string. The parsed object supplies the hit, dodgy, critical
                // and fatal ratios that getAttribute scales by level.
                object temps = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(items, "rates", 1680093587, true)));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW, HxTEXT.OneString(843)), HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.getField(items, "hp", 23304, true))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(845)), HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.getField(items, "attack", 1611660232, true))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(847)), HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.getField(items, "defense", 509831552, true))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(849)), HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.getField(items, "speed", 23697287, true))), "\n\n"));
                // The four rate lines ask getAttribute for codes 4, 2, 1 and 3 in that order:
                // fatal, dodgy, hit, critical.
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(844)), HxChat.WHITE), global::Std.@string(this.getAttribute(temps, ((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "level", 1919096196, true)))), 4))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(846)), HxChat.WHITE), global::Std.@string(this.getAttribute(temps, ((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "level", 1919096196, true)))), 2))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(848)), HxChat.WHITE), global::Std.@string(this.getAttribute(temps, ((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "level", 1919096196, true)))), 1))), "\n"));
                tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(850)), HxChat.WHITE), global::Std.@string(this.getAttribute(temps, ((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(items, "level", 1919096196, true)))), 3))), "\n\n"));
                // The skill line is only added for mark 1. It looks the sample's skill up in
                // enemySkill and gets an empty string if it is not there.
                if (this.mark == 1)
                {
                    tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(851)), this.getEnemySkill(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.enemysample[i], "skill", 2115933585, true)))), "\n"));
                }

                // flank is compared with the string "1", so a numeric 1 would not match this
                // check.
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(items, "flank", 42742104, true), "1"))
                {
                    tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxChat.YELLOW,HxTEXT.OneString(852)), HxChat.BLUE), HxTEXT.OneString(579)), "\n"));
                }

                break;
            }

        }

        // Info is always set, even when no sample matched.
        global::haxe.lang.Runtime.setField(o, "Info", 815031438, tips);
        return o;
    }

    /// <summary>
    /// Scales one rate ratio to a whole number as ratio * 100 * lv, truncated toward zero. Code 1
    /// reads hit, 2 dodgy, 3 critical and 4 fatal; any other code gives 0. For example, hit 0.25 at
    /// level 3 gives 75.
    /// </summary>
    public virtual int getAttribute(object obj, int lv, int id)
    {
        switch (id)
        {
            case 1:
                // The cast truncates, so small floating point errors in the product can give a
                // result one lower than the exact value.
                return ((int)(((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "hit", 5195347, true)) * 100 * lv))));
            case 2:
                return ((int)(((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "dodgy", 1572662507, true)) * 100 * lv))));
            case 3:
                return ((int)(((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "critical", 783813791, true)) * 100 * lv))));
            case 4:
                return ((int)(((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "fatal", 2069182468, true)) * 100 * lv))));
            default:
                return 0;
        }

    }





    /// <summary>
    /// Packs one enemy sample into a lineup card. The display name na is prefixed with the quality
    /// colour tag, and both a colour value and the raw quality are stored. The head image and model
    /// fields come straight from the sample.
    /// </summary>
    public virtual object getEnemyAtt(object obj, string na, string id)
    {
        object o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
        global::haxe.lang.Runtime.setField(o, "HeroName", 808064901, global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "quality", 1145832639, true))))), na));
        global::haxe.lang.Runtime.setField(o, "HeadMap", 809973052, global::haxe.lang.Runtime.getField(obj, "enemyPoint", 26397928, true));
        global::haxe.lang.Runtime.setField(o, "ModelName", 1124674164, global::haxe.lang.Runtime.getField(obj, "model", 207102889, true));
        global::haxe.lang.Runtime.setField(o, "HeroId", 1020878485, id);
        // Color uses getEColorbyIndex, unlike the label colour used for HeroName, though both are
        // keyed by the same quality.
        global::haxe.lang.Runtime.setField(o, "Color", 1569317187, HxConstant.getEColorbyIndex(((int)(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "quality", 1145832639, true))))));
        global::haxe.lang.Runtime.setField(o, "Quality", 295513247, global::haxe.lang.Runtime.getField(obj, "quality", 1145832639, true));
        return o;
    }
    /// <summary>
    /// Turns enemygroup's 3x3 grid into a list of lineup objects, one for each cell that is not
    /// "[]". Each object's TableId is the cell's position counted across rows, from 0 to 8.
    /// </summary>
    public virtual global::Array getLineupEnemy()
    {
        global::Array<object> arr = new global::Array<object>(new object[] { });
        int id = 0;
        // The grid size is fixed at 3 by 3, so enemygroup must have three rows of at least three
        // cells each.
        for (int i = 0; global::haxe.lang.Runtime.compare(i, 3) < 0; ++i)
        {
            for (int j = 0; global::haxe.lang.Runtime.compare(j, 3) < 0; ++j)
            {
                // A cell whose string form is exactly "[]" is empty and produces no object.
                if (!global::System.String.Equals(global::haxe.lang.Runtime.toString(((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(enemygroup, "__get", 1915412854, (new global::Array<object>(new object[] { i })))).cast<object>()))[j]), "[]"))
                {
                    // A filled cell is "id|...|name". Part 0 is the enemy id, and part 2, if
                    // present, replaces the sample's own name.
                    global::Array<object> rewards2 = ((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(enemygroup, "__get", 1915412854, (new global::Array<object>(new object[] { i })))).cast<object>()))[j], "split", 24046298, (new global::Array<object>(new object[] { "|" })))).cast<object>()));
                    object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { }), new global::Array<double>(new double[] { }));
					// TableId is the position counter. It still goes up for empty cells, so the
					// cell in row 1, column 2 gets 5 whatever is empty before it.
					global::haxe.lang.Runtime.setField(obj, "TableId", 580763497, id);
                    for (int i2 = 0; global::haxe.lang.Runtime.compare(i2, ((int)(global::haxe.lang.Runtime.getField_f(((object)(this.enemysample)), "length", 520590566, true)))) < 0; ++i2)
                    {
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.enemysample[i2], "id", 23515, true), global::haxe.lang.Runtime.toString(rewards2[0])))
                        {
                            // Without a third part, or with an empty one, the sample's own name is
                            // used.
                            if (rewards2.length < 3 || global::System.String.Equals(global::haxe.lang.Runtime.toString(rewards2[2]), ""))
                            {
                                global::haxe.lang.Runtime.setField(obj, "EquipHeroInfo", 219624504, this.getEnemyAtt(this.enemysample[i2], global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.enemysample[i2], "name", 1224700491, true)), global::haxe.lang.Runtime.toString(rewards2[0])));
                            }
                            else if (global::haxe.lang.Runtime.eq(rewards2.length, 3))
                            {
                                // Only a cell of exactly three parts with a non-empty third part
                                // uses that name. With more than three parts and a non-empty
                                // third, no EquipHeroInfo is set.
                                global::haxe.lang.Runtime.setField(obj, "EquipHeroInfo", 219624504, this.getEnemyAtt(this.enemysample[i2], global::haxe.lang.Runtime.toString(rewards2[2]), global::haxe.lang.Runtime.toString(rewards2[0])));
                            }

                            break;
                        }

                    }

                    // The object is pushed even when no sample matched its id. It then carries
                    // only TableId.
                    global::haxe.lang.Runtime.callField((((object)(arr))), "push", 1247875546, (new global::Array<object>(new object[] { obj })));

                }

                // Counts every cell, empty or filled, so TableId stays tied to grid position.
                id += 1;
            }

        }

        return arr;
    }

    /// <summary>
    /// Stores obj as enemygroup and gathers the enemy id of each filled cell into a new enemyArr.
    /// It then requests those enemies with LOAD_Enemy_ID, and DataReady matches that Id when the
    /// result arrives.
    /// </summary>
    public virtual void getEnemyGroup(object obj)
    {
        // enemyArr is rebuilt from scratch on each call, so ids from an earlier group are dropped.
        this.enemyArr = new global::Array<object>(new object[] { });
        this.enemygroup = obj;
        for (int i = 0; global::haxe.lang.Runtime.compare(i, 3) < 0; ++i)
        {
            for (int j = 0; global::haxe.lang.Runtime.compare(j, 3) < 0; ++j)
            {
                // Cells are read row by row through the dynamic "__get" call, in the same order
                // that getLineupEnemy uses.
                if (!global::System.String.Equals(global::haxe.lang.Runtime.toString(((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, (new global::Array<object>(new object[] { i })))).cast<object>()))[j]), "[]"))
                {
                    global::Array<object> rewards2 = ((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(((global::Array<object>)(((global::Array)global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, (new global::Array<object>(new object[] { i })))).cast<object>()))[j], "split", 24046298, (new global::Array<object>(new object[] { "|" })))).cast<object>()));

					// Only part 0 of "id|...|name" is kept, as a string.
					this.enemyArr.push(global::haxe.lang.Runtime.toString(rewards2[0]));

                }

            }

        }

        // The request object carries Id = LOAD_Enemy_ID, the value DataReady checks before storing
        // enemysample.
        HxDataManager.instance().loadEnemyById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_Enemy_ID })), enemyArr);

	}

    /// <summary>
    /// Handles data-load events whose EventThingsName.Id is LOAD_Enemy_ID. It stores EventParam as
    /// enemysample and then, for marks 1 to 4, recomputes power, sends the matching init event with
    /// getAgaintInfo's payload, and sends the show event with no payload. Events with other ids are
    /// ignored.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        // The event id sits one level down, under EventThingsName, and is compared with Runtime.eq
        // so number types do not have to match.
        object id = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);
        if (global::haxe.lang.Runtime.eq(id, HxDataManager.LOAD_Enemy_ID))
        {

            // enemysample must be in place before setenemyPower and getAgaintInfo run, because
            // both read it.
            this.enemysample = ((global::Array)(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
            if (mark == 1)
            {
                this.setenemyPower();
                // against must have been set through the dynamic setter before this point. It is
                // never assigned in this class's own methods.
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.BATTLE_INIT_ID, true), this.getAgaintInfo());
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.BATTLE_SHOW_ID, true), null);
            }
            else if (this.mark == 2)
            {
                this.setenemyPower();
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.JUYI_INIT_ID, true), this.getAgaintInfo());
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.JUYI_SHOW_ID, true), null);
                //引导
                string _protoId = this.heroSO.prototypeId;
                // After the gather-hero screen opens, the guide check runs with the hero's
                // prototype id and the GATHER_HERO condition.
                HxNewGuideView.instance().checkGuide(_protoId, new global::haxe.lang.Null<int>(HxGuideCondition.GATHER_HERO, true));
            }
            else if (this.mark == 3)
            {
                this.setenemyPower();
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.QIANGHUA_INIT_ID, true), this.getAgaintInfo());
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.QIANGHUA_SHOW_ID, true), null);
            }
            else if (this.mark == 4)
            {
                this.setenemyPower();
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.BATTLE_INIT_ID, true), this.getAgaintInfo());
                this.against.BattleOut(new global::haxe.lang.Null<int>(HxAgainstInfo.BATTLE_SHOW_ID, true), null);
            }
        }


    }

    /// <summary>
    /// Starts a battle flow. It records the mode m in mark and resolves which enemy group to load
    /// from po, whose shape depends on the mode. Modes 2 and 3 also set heroSO. mark is stored even
    /// for an unknown mode, but then nothing is loaded.
    /// </summary>
    public virtual void getPoint(int m, object po)
    {
        this.mark = m;
        // With mode 1, po is point data with point, playerName, ShowTips and difficulty fields.
        if (this.mark == 1)
        {
            object pointSO = global::HxDataManager.instance().getPointSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(po, "point", 1183822928, true)));

			this.firstPassName =  global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(po, "playerName", 734088780, true));//获取战斗数据时传来的NPC名字
            this.showTips = ((bool)(global::haxe.lang.Runtime.getField(po, "ShowTips", 238374517, true)));
            // The point's enemyGroups field is a JSON object keyed by difficulty. If po's
            // difficulty is 2, the value under key "2" becomes the group id.
            object temps = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(pointSO, "enemyGroups", 64655548, true)));
            // The request Id is LOAD_EnemyGroup_ID. DataReady does not handle that Id.
            global::HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_EnemyGroup_ID })), global::haxe.lang.Runtime.toString(global::Reflect.field(temps, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(po, "difficulty", 1200508475, true)))));
        }
        else if (this.mark == 2)
        {
            // With modes 2 and 3, po is a hero prototype id. The hero must exist in the hero
            // manager, or the .hmodel access fails.
            this.heroSO = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(po)).hmodel;
            string str = this.heroSO.getTollgateId();



            global::HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_EnemyGroup_ID })), str);


        }
        else if (this.mark == 3)
        {
            this.heroSO = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(po)).hmodel;
            string str = this.heroSO.getTollgateId();
            global::HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_EnemyGroup_ID })), str);
        }
        else if (this.mark == 4)
        {
			// With mode 4, po gives both the node name shown in the payload and the enemy group id
			// to load.
			this.firstPassName =  global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(po, "nodeName", 1920782701, true));
            global::HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[] { }), new global::Array<object>(new object[] { }), new global::Array<int>(new int[] { 16379 }), new global::Array<double>(new double[] { HxDataManager.LOAD_EnemyGroup_ID })), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(po, "enemyGroup", 1425525719, true)));
        }

    }


    /// <summary>
    /// Lazily creates the single manager on first call and returns the same object after that.
    /// </summary>
    public static HxEnemyManager instance()
    {
        if (m_instance == null)
        {
            m_instance = new HxEnemyManager();
        }
        return m_instance;
    }
    /// <summary>
    /// Sets enemysample and enemySkill to empty arrays. The constructor leaves them null, so init
    /// must run before any method that reads their length.
    /// </summary>
    public virtual void init()
    {
        this.enemysample = new global::Array<object>(new object[] { });
        this.enemySkill = new global::Array<object>(new object[] { });
    }

    //关卡随机的NPC信息
    public global::Array enemysample;

    //NPC组
    public object enemygroup;

	//NPC技能信息
    public global::Array enemySkill;

    /// <summary>
    /// The hero model for modes 2 and 3. The strengthen and legend text builders read from it.
    /// </summary>
    public global::Hx_Hero_HeroModel heroSO;

    /// <summary>
    /// Mode code 1 to 4 set by getPoint. It picks which block getAgaintInfo adds, which events
    /// DataReady sends, and whether getEnemyAttById shows the skill line.
    /// </summary>
    public int mark;

    public string juyiHeroid;

    /// <summary>
    /// Receiver of the init and show calls in DataReady. It is only set through __hx_setField.
    /// </summary>
    public global::HxAgainstInfo against;

    /// <summary>
    /// The normal constructor runs __hx_ctor. It does not call init.
    /// </summary>
    public HxEnemyManager()
    {
        global::HxEnemyManager.__hx_ctor(this);
    }


    /// <summary>
    /// Leaves every field at its default, with chaptersfall null, because __hx_ctor is skipped.
    /// </summary>
    public HxEnemyManager(global::haxe.lang.EmptyObject empty)
    {
    }


    /// <summary>
    /// Sets chaptersfall to an empty string and enemyPower to 0. Both constructor paths that call
    /// it get these defaults.
    /// </summary>
    public static void __hx_ctor(global::HxEnemyManager __temp_me105)
    {
        __temp_me105.chaptersfall = global::System.String.Empty;
        __temp_me105.enemyPower = 0;
    }


    /// <summary>
    /// Makes an instance through the constructor that skips __hx_ctor.
    /// </summary>
    public static object __hx_createEmpty()
    {
        return new global::HxEnemyManager(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY)));
    }


    /// <summary>
    /// The argument array is ignored, so every instance made here has the same defaults.
    /// </summary>
    public static object __hx_create(global::Array arr)
    {
        return new global::HxEnemyManager();
    }

    /// <summary>
    /// Float setter keyed by field hash. enemygroup, mark and enemyPower are handled here, with
    /// mark and enemyPower truncated to int. Other hashes fall through to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        switch (hash)
        {
            case 1103780855:
                {
                    return global::haxe.lang.Runtime.toDouble(this.enemygroup = ((object)(value)));
                }

            case 1213612045:
                {
                    return this.mark = ((int)(value));
                }

            case 27092125:
                {
                    return this.enemyPower = ((int)(value));
                }

            default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }

        }

    }


    /// <summary>
    /// General setter for each declared data field, keyed by field hash. It casts or converts the
    /// value to the field's type and returns the stored value; unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case 1349015666:
                {
                    return this.enemysample = ((global::Array)(value));
                }

            case 1103780855:
                {
                    return this.enemygroup = value;
                }

            case 268284417:
                {
                    return this.against = ((global::HxAgainstInfo)(value));
                }

            case 1213612045:
                {
                    return this.mark = global::haxe.lang.Runtime.toInt(value);
                }

            case 1529462800:
                {
                    return this.juyiHeroid = global::haxe.lang.Runtime.toString(value);
                }

            case 138736406:
                {
                    return this.heroSO = ((global::Hx_Hero_HeroModel)(value));
                }

            case 958508585:
                {
                    return this.enemySkill = ((global::Array)(value));
                }

            case 27092125:
                {
                    return this.enemyPower = global::haxe.lang.Runtime.toInt(value);
                }

            case 1334147009:
                {
                    return this.chaptersfall = global::haxe.lang.Runtime.toString(value);
                }

            case 443241770:
                {
                    return this.rewardId = global::haxe.lang.Runtime.toString(value);
                }

            case 1678065913:
                {
                    // The incoming untyped array is cast to an object array before it is stored in
                    // enemyArr.
                    return this.enemyArr = ((global::Array<object>)(((global::Array)(value)).cast<object>()));
                }

            case 594977804:
                {
                    return this.firstPassName = global::haxe.lang.Runtime.toString(value);
                }

            case 881037909:
                {
                    return this.showTips = ((bool)(value));
                }

            default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

        }

    }


    /// <summary>
    /// Getter keyed by field hash. Data fields return their value, and method names return a
    /// Closure bound to this instance that can be called later. Unknown hashes go to the base
    /// class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {

            case 1169898256:
                {
                    // The Closure keeps the method name and hash, and __hx_invokeField dispatches
                    // on that hash when it is called.
                    return new global::haxe.lang.Closure(this, ((string)("init")), (1169898256));
                }

            case 1349015666:
                {
                    return this.enemysample;
                }

            case 1103780855:
                {
                    return this.enemygroup;
                }

            case 268284417:
                {
                    return this.against;
                }

            case 1213612045:
                {
                    return this.mark;
                }

            case 1529462800:
                {
                    return this.juyiHeroid;
                }

            case 138736406:
                {
                    return this.heroSO;
                }

            case 958508585:
                {
                    return this.enemySkill;
                }

            case 27092125:
                {
                    return this.enemyPower;
                }

            case 1334147009:
                {
                    return this.chaptersfall;
                }

            case 443241770:
                {
                    return this.rewardId;
                }

            case 1678065913:
                {
                    return this.enemyArr;
                }

            case 594977804:
                {
                    return this.firstPassName;
                }

            case 881037909:
                {
                    return this.showTips;
                }

            case 644269018:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getPoint")), (644269018));
                }

            case 829040653:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getEnemyGroup")), (829040653));
                }

            case 1167135619:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getLineupEnemy")), (1167135619));
                }

            case 167314799:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getEnemyAtt")), (167314799));
                }

            case 172428454:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getAttribute")), (172428454));
                }

            case 282463905:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getEnemyAttById")), (282463905));
                }

            case 362023519:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getEnemySkill")), (362023519));
                }

            case 1216829912:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getAgaintInfo")), (1216829912));
                }

            case 1240788394:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getStrengthenHeroLevel")), (1240788394));
                }

            case 2012548043:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getStrengthenHeroAttr")), (2012548043));
                }

            case 1486661469:
                {
                    return new global::haxe.lang.Closure(this, ((string)("showStrengthTip")), (1486661469));
                }

            case 558828375:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getStrengthenHeroStr")), (558828375));
                }

            case 154289558:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getLegendStrategy")), (154289558));
                }

            case 2065656878:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getRewards")), (2065656878));

                }

            case 744791743:
                {
                    return new global::haxe.lang.Closure(this, ((string)("setenemyPower")), (744791743));

                }

            case 1578090707:
                {
                    return new global::haxe.lang.Closure(this, ((string)("getEnemyPower")), (1578090707));

                }

            case 1316815289:
                {
                    return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
                }


            default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

        }

    }


    /// <summary>
    /// Float getter for the three fields that have numeric forms; mark and enemyPower are widened
    /// to double.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {

            case 1103780855:
                {
                    return global::haxe.lang.Runtime.toDouble(this.enemygroup);
                }

            case 1213612045:
                {
                    return ((double)(this.mark));
                }

            case 27092125:
                {
                    return ((double)(this.enemyPower));
                }

            default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }

        }

    }

    /// <summary>
    /// Calls a method by hash, taking arguments from dynargs in declaration order and converting
    /// them to the declared types. Methods with results return them; void methods fall through to
    /// return null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs)
    {
        switch (hash)
        {

            case 1169898256:
                {
                    this.init();
                    break;
                }

            case 644269018:
                {
                    this.getPoint(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
                    break;
                }

            case 829040653:
                {
                    this.getEnemyGroup(dynargs[0]);
                    break;
                }

            case 1167135619:
                {
                    return this.getLineupEnemy();
                }

            case 167314799:
                {
                    return this.getEnemyAtt(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
                }

            case 172428454:
                {
                    return this.getAttribute(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
                }

            case 282463905:
                {
                    return this.getEnemyAttById(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }

            case 362023519:
                {
                    return this.getEnemySkill(global::haxe.lang.Runtime.toString(dynargs[0]));
                }

            case 1216829912:
                {
                    return this.getAgaintInfo();
                }

            case 1240788394:
                {
                    return this.getStrengthenHeroLevel(((global::Hx_Hero_HeroModel)(dynargs[0])));
                }

            case 2012548043:
                {
                    return this.getStrengthenHeroAttr(((global::Hx_Hero_HeroModel)(dynargs[0])));
                }

            case 1486661469:
                {
                    return this.showStrengthTip();
                }

            case 558828375:
                {
                    return this.getStrengthenHeroStr();
                }

            case 154289558:
                {
                    return this.getLegendStrategy(global::haxe.lang.Runtime.toString(dynargs[0]));
                }

            case 2065656878:
                {
                    return this.getRewards(global::haxe.lang.Runtime.toString(dynargs[0]));
                }

            case 744791743:
                {
                    this.setenemyPower();
                    break;
                }

            case 1578090707:
                {
                    return this.getEnemyPower();
                }

            case 1316815289:
                {
                    DataReady(dynargs[0]);
                    break;
                }

            default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }

        }

        // Reached only by the void methods, which break out of the switch.
        return null;
    }

    /// <summary>
    /// Adds the names of the 13 data fields, and then the base class adds its own. Methods are not
    /// listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("enemysample");
        baseArr.push("enemygroup");
        baseArr.push("against");
        baseArr.push("mark");
        baseArr.push("juyiHeroid");
        baseArr.push("heroSO");
        baseArr.push("enemySkill");
        baseArr.push("enemyPower");
        baseArr.push("chaptersfall");
        baseArr.push("rewardId");
        baseArr.push("enemyArr");
        baseArr.push("firstPassName");
        baseArr.push("showTips");
        base.__hx_getFields(baseArr);
    }

}
