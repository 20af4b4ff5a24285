/*
 * Holds one hero's state and works out its combat numbers. setProto loads a prototype record
 * (proto) that supplies base stats, multipliers, skills and text. Equipment slots, tattoo slots,
 * an optional soul, star level, growth and strengthening then add to those values. getSumAttribute
 * combines level-based base values from HxDataManager, equipment and tattoo bonuses, legend
 * bonuses from Hx_Hero_HeroManager and four flat arrays into one integer per attribute key. It
 * caches each result until PowerChange, a level-up display, a legend change or the static reset
 * flag drops the cache. The __hx_* members let the Haxe runtime read, write and call members by
 * name hash, and they go straight to the fields without the PowerChange bookkeeping that most
 * mutators do.
 */
using haxe.lang;

public class Hx_Hero_HeroModel : haxe.lang.HxObject {
    public static string EmptyUV;
    
    /// <summary>
    /// Static request to drop every hero's cached attribute sums. ResetStatus sets it. The first
    /// getSumAttribute call that finds it true sets it back to false and turns it into a new
    /// resetVersion, so it never stays true past that call.
    /// </summary>
    public static bool resetStatus;
    
    /// <summary>
    /// Starts at 0, as every seenResetVersion does, so a new instance keeps its cache until the
    /// first reset request is consumed. Two ResetStatus(true) calls before any read bump it only
    /// once.
    /// </summary>
    private static int resetVersion;
    
    /// <summary>
    /// Last reset version this instance has acted on. It is not listed in __hx_getFields or the
    /// reflective accessors, so only getSumAttribute reads or writes it.
    /// </summary>
    private int seenResetVersion;
    
    /// <summary>
    /// Validity flags for sumAttArr, one per attribute key from 0 to 8. To invalidate,
    /// getSumAttribute swaps in a fresh all-false array, so every cached value is dropped at once
    /// rather than one key at a time.
    /// </summary>
    public Array<bool> sumAttArrBool;
    
    /// <summary>
    /// Results cached by getSumAttribute, indexed by attribute key. A stored value counts only
    /// while its flag in sumAttArrBool is true. Old values are never zeroed, so reading this array
    /// directly can return stale numbers.
    /// </summary>
    public Array<int> sumAttArr;
    
    /// <summary>
    /// Row index of attr_name within HxHeroAttributeKey.legendChineseName. getLegendAttrName sets
    /// it in the same block that resolves attr_name.
    /// </summary>
    public int attr_Type;
    
    /// <summary>
    /// Legend attribute name cached by getLegendAttrName. The empty string means not resolved yet.
    /// If every nicknameAttribute value is zero, it stays empty and the lookup runs again on each
    /// call.
    /// </summary>
    public string attr_name;
    
    /// <summary>
    /// Two integers that getGatherPoint parses from proto.point on first use. null means not parsed
    /// yet. setProto does not reset it, so the pair already parsed survives a prototype change.
    /// </summary>
    public Array GatherPoint;
    
    /// <summary>
    /// Strengthening table parsed from the prototype's strengthMap JSON by setProto.
    /// getStrengthMulti reads row strengthenPro - 1 of it.
    /// </summary>
    public Array strengthMap;
    
    /// <summary>
    /// Strengthening level, counted from 1 when used as a row number. 0 means no strengthening
    /// bonus, and getStrengthMulti returns 0 for it.
    /// </summary>
    public int strengthenPro;
    
    public int iconPos;
    
    /// <summary>
    /// Set to true as a side effect of isRole when prototypeId is one of the three player
    /// prototypes. Nothing in this class sets it back to false.
    /// </summary>
    public bool isRoleUser;
    
    /// <summary>
    /// Nine flat bonuses indexed by attribute key. setSoul fills them from the current soul's
    /// soulAttr and zeroes them when the soul is removed. Both stat methods add them after the
    /// multiplier step, so growth and strengthening never scale them.
    /// </summary>
    public Array<int> AddtionAttributs;
    
    /// <summary>
    /// Skill id list parsed from the prototype's skillAttacks JSON by getSkillIds and getSkillId.
    /// While a soul is set, those methods overwrite entry 1 with the soul's skill id.
    /// </summary>
    public Array<object> skillAttacks;
    
    /// <summary>
    /// Career index. setProto parses it from the prototype's career field, and it indexes the
    /// static career and skill-point tables in Hx_Hero_HeroManager. Until a prototype is loaded it
    /// is 3.
    /// </summary>
    public int car;
    
    /// <summary>
    /// Added to m_growth only by getGrowth, which getQuality uses. Defaults to 20. The four role
    /// multiplier getters scale by m_growth alone, without this offset.
    /// </summary>
    public int baseGrowth;
    
    public double buyHeroGold;
    
    /// <summary>
    /// Prototype record from HxDataManager.getHeroSO. It is an empty dynamic object until setProto
    /// replaces it. Most plain getters in this class read one field of it and convert the value.
    /// </summary>
    public object proto;
    
    /// <summary>
    /// Seven equipment slots. An empty slot holds an empty dynamic object, not null.
    /// getEquipAddAttribute skips such a slot because it has no id field, and TakeOffEquipAll skips
    /// it because it has no protoId.
    /// </summary>
    public Array m_equipList;
    
    /// <summary>
    /// Nine tattoo slots. Unlike equipment slots, an empty slot here is null, and
    /// getTattooAddAttribute skips it.
    /// </summary>
    public Array m_tattooList;
    
    public bool m_isLock;
    
    public bool isBuy;
    
    /// <summary>
    /// Gates getLegendAttr, unless its argument forces it, and adds the nickname prefix in
    /// getallName.
    /// </summary>
    public bool isLegend;
    
    /// <summary>
    /// Soul record that setSoul looks up from HxDataManager by soulId. Its skill field replaces
    /// skillAttacks[1] and names the skill in getSkillName.
    /// </summary>
    public object soul;
    
    /// <summary>
    /// Both "SIMING" and the empty string mean no soul in every check in this class. setSoul stores
    /// "SIMING" for the no-soul case.
    /// </summary>
    public string soulId;
    
    public string m_skillId;
    
    public int m_lineupPos;
    
    public int m_hp;
    
    /// <summary>
    /// Growth as set by setGrowth. For role heroes it scales the attack, armor, health and speed
    /// multipliers: base / 20 × m_growth is added to the base.
    /// </summary>
    public double m_growth;
    
    /// <summary>
    /// Star level. It doubles the legend bonus once per star, sets the open tattoo slot count and
    /// chooses between the first two skills in getSkillId.
    /// </summary>
    public int m_star;
    
    /// <summary>
    /// Key of the prototype record. Three specific values mark the player role (see isRole), which
    /// switches name, quality and multiplier logic.
    /// </summary>
    public string prototypeId;
    
    public double userId;
    
    public string id;
    
    /// <summary>
    /// Dirty flag for the cached attribute sums. Mutators set it, and the next getSumAttribute that
    /// misses or bypasses the cache clears it after dropping every cached entry. Reflective writes
    /// through __hx_setField do not set it.
    /// </summary>
    public bool PowerChange;
    
    /// <summary>
    /// Runs __hx_ctor so that every list, cache array and default exists before use. __hx_create
    /// also comes through here.
    /// </summary>
    public Hx_Hero_HeroModel() {
        Hx_Hero_HeroModel.__hx_ctor(this);
    }
    
    /// <summary>
    /// Skips all setup. m_equipList, m_tattooList, proto and the cache arrays stay null until
    /// something assigns them. __hx_createEmpty uses this form so the runtime can fill the fields
    /// itself.
    /// </summary>
    public Hx_Hero_HeroModel(haxe.lang.EmptyObject empty) {
    }
    
    
    /// <summary>
    /// Runs once before the type is first used. resetStatus starts false, so no reset is pending at
    /// startup.
    /// </summary>
    static Hx_Hero_HeroModel() {
        Hx_Hero_HeroModel.EmptyUV = string.Empty;
        Hx_Hero_HeroModel.resetStatus = false;
    }
    
    
    /// <summary>
    /// Default state for a new hero: no soul ("SIMING"), star 0, lineup and icon position -1, car 3
    /// and baseGrowth 20. The cache and bonus arrays have nine entries each, indexed by attribute
    /// key.
    /// </summary>
    public static void __hx_ctor(Hx_Hero_HeroModel __temp_me377) {
        __temp_me377.attr_Type = 0;
        __temp_me377.attr_name = string.Empty;
        __temp_me377.GatherPoint = null;
        __temp_me377.strengthenPro = 0;
        __temp_me377.iconPos = -1;
        __temp_me377.isRoleUser = false;
        __temp_me377.car = 3;
        __temp_me377.m_isLock = false;
        __temp_me377.isBuy = false;
        __temp_me377.isLegend = false;
        __temp_me377.soulId = "SIMING";
        __temp_me377.m_lineupPos = -1;
        __temp_me377.m_star = 0;
        __temp_me377.id = string.Empty;
        __temp_me377.baseGrowth = 20;
        // proto stays an empty dynamic object until setProto loads the real record for
        // prototypeId.
        __temp_me377.proto = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        __temp_me377.skillAttacks = new Array<object>(new object[]{});
        // Seven empty placeholder objects, one per equipment part. SetEquipList(null) rebuilds the
        // same shape later.
        __temp_me377.m_equipList = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
        // Nine tattoo slots, all null. clearTattooList rebuilds the same shape.
        __temp_me377.m_tattooList = new Array<object>(new object[]{default(object), default(object), default(object), default(object), default(object), default(object), default(object), default(object), default(object)});
        __temp_me377.AddtionAttributs = new Array<int>(new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
        __temp_me377.strengthMap = new Array<object>(new object[]{});
        __temp_me377.sumAttArr = new Array<int>(new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
        __temp_me377.sumAttArrBool = new Array<bool>(new bool[]{false, false, false, false, false, false, false, false, false});
        __temp_me377.PowerChange = false;
    }
    
    
    /// <summary>
    /// Only sets the static flag. Each instance clears its cache lazily on its next
    /// getSumAttribute, so calling ResetStatus(false) before any read cancels a pending request.
    /// </summary>
    public static void ResetStatus(bool b) {
        Hx_Hero_HeroModel.resetStatus = b;
    }
    
    
    /// <summary>
    /// Builds an uninitialised instance through the EmptyObject constructor so the runtime can
    /// assign fields one by one.
    /// </summary>
    public static object __hx_createEmpty() {
        return new Hx_Hero_HeroModel(haxe.lang.EmptyObject.EMPTY);
    }
    
    
    /// <summary>
    /// Ignores arr and returns a fully initialised default hero.
    /// </summary>
    public static object __hx_create(Array arr) {
        return new Hx_Hero_HeroModel();
    }
    
    
    /// <summary>
    /// Reads eight summed attributes through getSumAttribute, so each may come from the cache, and
    /// passes them with the star level to HxConstant.calFightPower. The argument order is attack,
    /// defence, health, speed, crit, ignore, hit rate, miss, the same order getAttributes uses. The
    /// last optional argument is left null.
    /// </summary>
    public virtual int calFightPower() {
        int attack = this.getSumAttribute(HxHeroAttributeKey.ATTR_ATTACK);
        int defence = this.getSumAttribute(HxHeroAttributeKey.ATTR_DEFENCE);
        int health = this.getSumAttribute(HxHeroAttributeKey.ATTR_HP_MAX);
        int speed = this.getSumAttribute(HxHeroAttributeKey.ATTR_SPEED);
        int hitRate = this.getSumAttribute(HxHeroAttributeKey.ATTR_HIT_RATE);
        int miss = this.getSumAttribute(HxHeroAttributeKey.ATTR_MISS);
        int crit = this.getSumAttribute(HxHeroAttributeKey.ATTR_CRIT_RATE);
        int ignore = this.getSumAttribute(HxHeroAttributeKey.ATTR_IGNORES);
        return HxConstant.calFightPower(attack, defence, health, speed, crit, ignore, hitRate, miss, this.m_star, default(haxe.lang.Null<int>));
    }
    
    
    /// <summary>
    /// Builds a fresh dynamic object with Attack, Armor, Hp, Speed, Accuracy, Miss, Crit and
    /// Ignore. It neither reads nor fills the getSumAttribute cache. When the flag is absent or
    /// true, it also adds the four multipliers and a FightPower computed from these same fields.
    /// Flat bonuses come from fixed indices 1 to 8 of the four flat arrays. Equipment, tattoo and
    /// legend terms use HxHeroAttributeKey constants.
    /// </summary>
    public virtual object getAttributes(haxe.lang.Null<bool> __temp_mark371) {
        // A missing argument counts as true, so a plain call returns the extra fields too.
        bool withExtras = !( __temp_mark371.hasValue ) ? (true) : (__temp_mark371.@value);
        // Legend bonuses shared by all heroes, indexed by attribute key, added inside the
        // multiplied sum for the four main stats.
        Array<int> allHeroLegendAttrs = Hx_Hero_HeroManager.instance().getAllHeroLegendAttrs();
        int attack = 0;
        // Base values depend only on the player level that HxDataManager holds, not on this hero's
        // prototype.
        object heroBaseAttriByLevel = HxDataManager.instance().getheroBaseAttriByLevel();
        int level = this.getLevel();
        object obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        // The local named attack holds each base value in turn and is reused for armor, health and
        // speed below.
        attack = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(heroBaseAttriByLevel, "attack", ((int) (1611660232) ), true));
        // Factor is (multiplier + strengthening)/1.827/100 + 1, applied to base + equipment +
        // tattoo + legend, then floored. Flat bonuses are added after, unscaled. Example:
        // multiplier 183 with no strengthening gives about 2.0016; a sum of 150 gives
        // floor(300.25) = 300; a flat 10 makes 310.
        global::haxe.lang.Runtime.setField(obj, "Attack", ((int) (346320872) ), ((object) (((int) (global::System.Math.Floor((double) (((this.getAttackMulti() + this.getStrengthMulti("attackMulti")) / 1.827 / 100 + 1) * (this.getEquipAddAttribute(HxHeroAttributeKey.ATTR_ATTACK) + this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_ATTACK) + attack + allHeroLegendAttrs[HxHeroAttributeKey.ATTR_ATTACK]))))) + this.AddtionAttributs[1] + HxSobriquet.sobriAddAttrArr[1] + HxDrugSoulAndHeart.drugSoulAddAttrArr[1] + HxArtifact.artifactAddAttrArr[1])));
        attack = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(heroBaseAttriByLevel, "armor", ((int) (629911167) ), true));
        // Armor uses the same formula with the defence key and armor multipliers, so a change to
        // one of these lines should be matched in getSumAttribute's defence branch.
        global::haxe.lang.Runtime.setField(obj, "Armor", ((int) (951656031) ), ((object) (((int) (global::System.Math.Floor((double) (((this.getArmorMulti() + this.getStrengthMulti("armorMulti")) / 1.827 / 100 + 1) * (this.getEquipAddAttribute(HxHeroAttributeKey.ATTR_DEFENCE) + this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_DEFENCE) + attack + allHeroLegendAttrs[HxHeroAttributeKey.ATTR_DEFENCE]))))) + this.AddtionAttributs[2] + HxSobriquet.sobriAddAttrArr[2] + HxDrugSoulAndHeart.drugSoulAddAttrArr[2] + HxArtifact.artifactAddAttrArr[2])));
        attack = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(heroBaseAttriByLevel, "health", ((int) (2097555612) ), true));
        // The Hp field follows the same formula with the health base value and the HP key.
        global::haxe.lang.Runtime.setField(obj, "Hp", ((int) (16168) ), ((object) (((int) (global::System.Math.Floor((double) (((this.getHealthMulti() + this.getStrengthMulti("healthMulti")) / 1.827 / 100 + 1) * (this.getEquipAddAttribute(HxHeroAttributeKey.ATTR_HP_MAX) + this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_HP_MAX) + attack + allHeroLegendAttrs[HxHeroAttributeKey.ATTR_HP_MAX]))))) + this.AddtionAttributs[3] + HxSobriquet.sobriAddAttrArr[3] + HxDrugSoulAndHeart.drugSoulAddAttrArr[3] + HxArtifact.artifactAddAttrArr[3])));
        attack = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(heroBaseAttriByLevel, "speed", ((int) (23697287) ), true));
        // Speed divides by 9.1335 instead of 1.827, so one point of multiplier raises speed
        // roughly a fifth as much. Multiplier 183 gives a factor of about 1.2004, and a sum of 100
        // floors to 120.
        global::haxe.lang.Runtime.setField(obj, "Speed", ((int) (345442151) ), ((object) (((int) (global::System.Math.Floor((double) (((this.getSpeedMulti() + this.getStrengthMulti("speedMulti")) / 9.1335 / 100 + 1) * (this.getEquipAddAttribute(HxHeroAttributeKey.ATTR_SPEED) + this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_SPEED) + attack + allHeroLegendAttrs[HxHeroAttributeKey.ATTR_SPEED]))))) + this.AddtionAttributs[4] + HxSobriquet.sobriAddAttrArr[4] + HxDrugSoulAndHeart.drugSoulAddAttrArr[4] + HxArtifact.artifactAddAttrArr[4])));
        double accuracy = ((double) (0) );
        // Rate stats take the prototype value per thousand, scale it by 1.4 raised to (level - 20)
        // / 8, and cap it at 0.3. Example: value 100 at level 36 gives 0.1 × 1.4² = 0.196, under
        // the cap. A level below 20 gives a negative exponent and a smaller rate.
        double accuracyRaw = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "accuracy", ((int) (2143618617) ), true)) / 1000 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(level - 20.0)) ) / 8.0);
        accuracy = ( (accuracyRaw < 0.3) ) ? (accuracyRaw) : (0.3);
        int accuracyTattoo = this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_HIT_RATE);
        // The capped rate and the tattoo bonus are added before the int cast, which truncates:
        // rate 0.196 with tattoo 4 gives 4. Unlike getSumAttribute, no equipment or legend term
        // enters the rate fields here.
        global::haxe.lang.Runtime.setField(obj, "Accuracy", ((int) (1500955225) ), ((object) ((((int) (accuracy + accuracyTattoo)) + this.AddtionAttributs[5] + HxSobriquet.sobriAddAttrArr[5] + HxDrugSoulAndHeart.drugSoulAddAttrArr[5] + HxArtifact.artifactAddAttrArr[5]))));
        double miss = ((double) (0) );
        // Miss follows the Accuracy pattern with the prototype miss value, the miss tattoo key and
        // flat index 6.
        double missRaw = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "miss", ((int) (1214010108) ), true)) / 1000 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(level - 20.0)) ) / 8.0);
        miss = ( (missRaw < 0.3) ) ? (missRaw) : (0.3);
        int missTattoo = this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_MISS);
        global::haxe.lang.Runtime.setField(obj, "Miss", ((int) (859143964) ), ((object) ((((int) (miss + missTattoo)) + this.AddtionAttributs[6] + HxSobriquet.sobriAddAttrArr[6] + HxDrugSoulAndHeart.drugSoulAddAttrArr[6] + HxArtifact.artifactAddAttrArr[6]))));
        double crit = ((double) (0) );
        // Crit follows the same pattern with flat index 7.
        double critRaw = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "crit", ((int) (1103559770) ), true)) / 1000 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(level - 20.0)) ) / 8.0);
        crit = ( (critRaw < 0.3) ) ? (critRaw) : (0.3);
        int critTattoo = this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_CRIT_RATE);
        global::haxe.lang.Runtime.setField(obj, "Crit", ((int) (748693626) ), ((object) ((((int) (crit + critTattoo)) + this.AddtionAttributs[7] + HxSobriquet.sobriAddAttrArr[7] + HxDrugSoulAndHeart.drugSoulAddAttrArr[7] + HxArtifact.artifactAddAttrArr[7]))));
        double ignore = ((double) (0) );
        // Ignore follows the same pattern with flat index 8.
        double ignoreRaw = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "ignore", ((int) (315144466) ), true)) / 1000 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(level - 20.0)) ) / 8.0);
        ignore = ( (ignoreRaw < 0.3) ) ? (ignoreRaw) : (0.3);
        int ignoreTattoo = this.getTattooAddAttribute(HxHeroAttributeKey.ATTR_IGNORES);
        global::haxe.lang.Runtime.setField(obj, "Ignore", ((int) (1197288754) ), ((object) ((((int) (ignore + ignoreTattoo)) + this.AddtionAttributs[8] + HxSobriquet.sobriAddAttrArr[8] + HxDrugSoulAndHeart.drugSoulAddAttrArr[8] + HxArtifact.artifactAddAttrArr[8]))));
        // The extra fields use the plain multiplier getters, without the strengthening term that
        // the stat formulas above add.
        if (withExtras) {
            global::haxe.lang.Runtime.setField(obj, "AttackMulti", ((int) (473424241) ), ((object) (this.getAttackMulti())));
            global::haxe.lang.Runtime.setField(obj, "ArmorMulti", ((int) (1558471578) ), ((object) (this.getArmorMulti())));
            global::haxe.lang.Runtime.setField(obj, "SpeedMulti", ((int) (970243474) ), ((object) (this.getSpeedMulti())));
            global::haxe.lang.Runtime.setField(obj, "HealthMulti", ((int) (990557213) ), ((object) (this.getHealthMulti())));
            // FightPower is computed from the values just stored in obj, so it reflects this
            // call's numbers, not any cached sums. It can differ from calFightPower, whose rate
            // sums also include equipment and legend terms.
            global::haxe.lang.Runtime.setField(obj, "FightPower", ((int) (1016240181) ), ((object) (HxConstant.calFightPower(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Attack", ((int) (346320872) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Armor", ((int) (951656031) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Hp", ((int) (16168) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Speed", ((int) (345442151) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Crit", ((int) (748693626) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Ignore", ((int) (1197288754) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Accuracy", ((int) (1500955225) ), true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "Miss", ((int) (859143964) ), true))) ), this.m_star, default(haxe.lang.Null<int>)))));
        }
        return obj;
    }
    
    
    /// <summary>
    /// Returns one summed attribute by key. It computes the value from base values, equipment,
    /// tattoos, legend bonuses and the flat arrays, and caches it per key. The reset and dirty
    /// checks run before the cache test, so a pending invalidation is honoured even when a cached
    /// value exists.
    /// </summary>
    public virtual int getSumAttribute(int attType) {
        // resetStatus is static. The instance that sees it first turns it into a new reset
        // version, and every instance clears its cache once when it sees a version it has not seen.
        if (Hx_Hero_HeroModel.resetStatus) {
            Hx_Hero_HeroModel.resetStatus = false;
            Hx_Hero_HeroModel.resetVersion++;
        }
        // Two ResetStatus(true) calls before any read produce one version bump, because the first
        // read consumes the flag.
        if (this.seenResetVersion != Hx_Hero_HeroModel.resetVersion) {
            this.seenResetVersion = Hx_Hero_HeroModel.resetVersion;
            this.sumAttArrBool = new Array<bool>(new bool[]{false, false, false, false, false, false, false, false, false});
        }
        // The cache is used only while no level-up display is showing, PowerChange is false and
        // the hero manager reports no legend change. Otherwise all nine flags are dropped, not
        // just this key's, so later reads of other keys recompute too.
        if (((bool) (((bool) (((bool) (!( HxRoleUser.instance().showLevelup ) )) && ((bool) (!( this.PowerChange )) ))) && ((bool) (!( Hx_Hero_HeroManager.instance().IsLegendChanged() )) ))) ) {
            // A cache hit returns here and leaves PowerChange untouched.
            if (((bool) (this.sumAttArrBool[attType]) )) {
                return this.sumAttArr[attType];
            }
        }
        else {
            this.sumAttArrBool = new Array<bool>(new bool[]{false, false, false, false, false, false, false, false, false});
        }
        // PowerChange can be cleared once the flags are dropped. Other keys still recompute on
        // their next read because their flags are now false.
        this.PowerChange = false;
        int result = 0;
        // Equipment, tattoo and legend terms are fetched for every key, including the growth and
        // combat-power keys that never use them.
        int equipAddAttribute = this.getEquipAddAttribute(attType);
        int tattooAddAttribute = this.getTattooAddAttribute(attType);
        int allHeroLegendAttr = Hx_Hero_HeroManager.instance().getAllHeroLegendAttr(attType);
        int baseValue = 0;
        // HP, attack, defence and speed share one formula. Base value for the player level +
        // equipment + tattoo + legend is multiplied by (multiplier + strengthening)/1.827/100 + 1
        // and floored. Speed divides by 9.1335 instead. Example: attack multiplier 183, sum 150
        // gives 300 before flat bonuses.
        if (((int) (attType) == HxHeroAttributeKey.ATTR_HP_MAX) ) {
            baseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getheroBaseAttriByLevel(), "health", ((int) (2097555612) ), true));
            result = ((int) (global::System.Math.Floor(((((double) (this.getHealthMulti())) + ((double) (this.getStrengthMulti("healthMulti")))) / 1.827 / 100 + 1) * ((double) ((equipAddAttribute + tattooAddAttribute + baseValue + allHeroLegendAttr))))) );
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_ATTACK) ) {
            baseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getheroBaseAttriByLevel(), "attack", ((int) (1611660232) ), true));
            result = ((int) (global::System.Math.Floor(((((double) (this.getAttackMulti())) + ((double) (this.getStrengthMulti("attackMulti")))) / 1.827 / 100 + 1) * ((double) ((equipAddAttribute + tattooAddAttribute + baseValue + allHeroLegendAttr))))) );
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_DEFENCE) ) {
            baseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getheroBaseAttriByLevel(), "armor", ((int) (629911167) ), true));
            result = ((int) (global::System.Math.Floor(((((double) (this.getArmorMulti())) + ((double) (this.getStrengthMulti("armorMulti")))) / 1.827 / 100 + 1) * ((double) ((equipAddAttribute + tattooAddAttribute + baseValue + allHeroLegendAttr))))) );
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_SPEED) ) {
            baseValue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getheroBaseAttriByLevel(), "speed", ((int) (23697287) ), true));
            // Speed's divisor differs from the other three, so its factor for the same multiplier
            // is much closer to 1.
            result = ((int) (global::System.Math.Floor(((((double) (this.getSpeedMulti())) + ((double) (this.getStrengthMulti("speedMulti")))) / 9.1335 / 100 + 1) * ((double) ((equipAddAttribute + tattooAddAttribute + baseValue + allHeroLegendAttr))))) );
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_HIT_RATE) ) {
            // Rate keys read the prototype through getAccuracy, getMiss, getCrit and getIgnore,
            // scale by 1.4^((level - 20)/8) and cap at 0.3. Equipment, tattoo and legend terms are
            // then added before truncation. Example: prototype 100 at level 20 gives 0.1; with
            // equipment 3 and tattoo 2, (int)5.1 = 5.
            double hitRate = ((double) (0) );
            double hitRaw = this.getAccuracy() / 1000.0 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(this.getLevel() - 20.0)) ) / 8.0);
            hitRate = ( (hitRaw < 0.3) ) ? (hitRaw) : (0.3);
            result = ((int) (hitRate + equipAddAttribute + tattooAddAttribute + allHeroLegendAttr));
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_MISS) ) {
            double missRate = ((double) (0) );
            // Same scaling and cap as the hit-rate branch, applied to the prototype miss value.
            double missRaw = this.getMiss() / 1000.0 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(this.getLevel() - 20.0)) ) / 8.0);
            missRate = ( (missRaw < 0.3) ) ? (missRaw) : (0.3);
            result = ((int) (missRate + equipAddAttribute + tattooAddAttribute + allHeroLegendAttr));
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_CRIT_RATE) ) {
            double critRate = ((double) (0) );
            // Same scaling and cap, applied to the prototype crit value.
            double critRaw = this.getCrit() / 1000.0 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(this.getLevel() - 20.0)) ) / 8.0);
            critRate = ( (critRaw < 0.3) ) ? (critRaw) : (0.3);
            result = ((int) (critRate + equipAddAttribute + tattooAddAttribute + allHeroLegendAttr));
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_IGNORES) ) {
            double ignoreRate = ((double) (0) );
            // Same scaling and cap, applied to the prototype ignore value.
            double ignoreRaw = this.getIgnore() / 1000.0 * global::System.Math.Pow(1.4, ((int) (global::System.Math.Floor(this.getLevel() - 20.0)) ) / 8.0);
            ignoreRate = ( (ignoreRaw < 0.3) ) ? (ignoreRaw) : (0.3);
            result = ((int) (ignoreRate + equipAddAttribute + tattooAddAttribute + allHeroLegendAttr));
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_ATTACK_GROWTH) ) {
            // Growth keys return a multiplier from its getter, without strengthening. They get the
            // flat arrays below only if the key's value is under 9.
            result = this.getAttackMulti();
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_DEFENCE_GROWTH) ) {
            result = this.getArmorMulti();
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_SPEED_GROWTH) ) {
            result = this.getSpeedMulti();
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_HP_MAX_GROWTH) ) {
            result = this.getHealthMulti();
        }
        else if (((int) (attType) == HxHeroAttributeKey.ATTR_COMBAT_POWER) ) {
            // calFightPower reads eight other keys through this method. Those nested calls may
            // compute and cache their own entries during this call.
            result = this.calFightPower();
        }
        // Only keys 0 to 8 index the nine-entry flat arrays. A key that matches no branch above
        // ends with just these flat sums, or 0 if the key is 9 or more.
        if (((bool) (((int) (attType) < 9) )) ) {
            result += this.AddtionAttributs[attType];
            result += HxSobriquet.sobriAddAttrArr[attType];
            result += HxDrugSoulAndHeart.drugSoulAddAttrArr[attType];
            result += HxArtifact.artifactAddAttrArr[attType];
        }
        // Storing the result and its flag lets later calls for this key return it until the next
        // invalidation.
        this.sumAttArr[attType] = result;
        this.sumAttArrBool[attType] = true;
        return result;
    }
    
    
    /// <summary>
    /// Role heroes derive quality from getGrowth truncated to int; m_growth 12.7 + baseGrowth 20
    /// passes 32. Other heroes use the prototype's fixed quality field.
    /// </summary>
    public virtual int getQuality() {
        if (this.isRole()) {
            return HxConstant.getQualityByGrowth(((int) (this.getGrowth()) ));
        }
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "quality", ((int) (1145832639) ), true));
    }
    
    
    /// <summary>
    /// Adds each equipped item's own getSumAttribute for the key. A slot counts as an item when it
    /// has an id field, so the empty placeholder objects contribute nothing. Any slot object with
    /// an id must be an Hx_Equip for the cast to hold.
    /// </summary>
    public virtual int getEquipAddAttribute(int parma1) {
        int total = 0;
        Hx_Equip equip = default(Hx_Equip);
        int i = 0;
        int length = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_equipList, "length", ((int) (520590566) ), true));
        while (( (i < length) )) {
            int index = i++;
            if (Reflect.hasField(this.m_equipList[index], "id")) {
                equip = ((Hx_Equip) (this.m_equipList[index]) );
                total += equip.getSumAttribute(new haxe.lang.Null<int>(parma1, true));
            }
        }
        return total;
    }
    
    
    /// <summary>
    /// Returns the legend bonus only when the key belongs to this hero's legend attribute. It
    /// resolves the raw attribute name with getLegendAttrName(0), then looks for a
    /// legendChineseName row whose entry 2 equals the key and entry 0 equals that name.
    /// getLegendAttr is called without an argument, so a non-legend hero gets 0 either way.
    /// </summary>
    public virtual int getLegendByKey(int key) {
        int i = 0;
        string legendAttrName = this.getLegendAttrName(new haxe.lang.Null<int>(0, true));
        for (Array<object> names = HxHeroAttributeKey.legendChineseName; i < names.length; i++) {
            if (global::haxe.lang.Runtime.eq(((Array) (names[i]) )[2], ((object) (key) )) && global::haxe.lang.Runtime.eq(((Array) (names[i]) )[0], legendAttrName)) {
                return this.getLegendAttr(default(haxe.lang.Null<int>));
            }
        }
        return 0;
    }
    
    
    /// <summary>
    /// Adds all eight nicknameAttribute values from the prototype JSON, then scales the total.
    /// Argument 1 multiplies by 8; any other value multiplies by 2 to the star level, so a total of
    /// 5 at star 3 gives 40. null counts as 0. Without isLegend, only arguments 1 and 2 get past
    /// the first check.
    /// </summary>
    public virtual int getLegendAttr(haxe.lang.Null<int> __temp_param372) {
        int cheatNum = !( __temp_param372.hasValue ) ? (0) : (__temp_param372.@value);
        if (((bool) (((bool) (((bool) (!( this.isLegend )) ) && ((int) (cheatNum) != 1) )) && ((int) (cheatNum) != 2) )) ) {
            return 0;
        }
        // The JSON text is parsed again on every call; nothing here keeps the parsed object.
        object nicknameObj = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "nicknameAttribute", ((int) (777811662) ), true)));
        int rate = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(nicknameObj, "ignore", ((int) (315144466) ), true), global::haxe.lang.Runtime.getField(nicknameObj, "crit", ((int) (1103559770) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "miss", ((int) (1214010108) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "health", ((int) (2097555612) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "attack", ((int) (1611660232) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "accuracy", ((int) (2143618617) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "armor", ((int) (629911167) ), true)), global::haxe.lang.Runtime.getField(nicknameObj, "speed", ((int) (23697287) ), true)));
        if (((int) (cheatNum) == 1) ) {
            return rate * 8;
        }
        // Star 0 gives a factor of 1, and each star doubles it.
        return ((int) (rate * ((int) (global::System.Math.Pow((double) (2), ((double) (((int) (this.m_star) )))))) ));
    }
    
    
    /// <summary>
    /// Sets PowerChange whatever the argument, so the next getSumAttribute drops every cached sum.
    /// </summary>
    public virtual void SetPowerChange(haxe.lang.Null<int> __temp_type373) {
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Resolves and caches the legend attribute as the first non-zero nicknameAttribute field,
    /// checked in the order ignore, crit, miss, health, attack, accuracy, armor, speed. A record
    /// with crit 3 and attack 5 gives crit. Argument 0 or null returns the raw name; any other
    /// value returns HxHeroAttributeKey.getLegendName_cn of it.
    /// </summary>
    public virtual string getLegendAttrName(haxe.lang.Null<int> __temp_mark374) {
        int cheatNum = !( __temp_mark374.hasValue ) ? (0) : (__temp_mark374.@value);
        if (string.Equals(( (string) (this.attr_name) ), string.Empty)) {
            object obj = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "nicknameAttribute", ((int) (777811662) ), true)));
            if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "ignore", ((int) (315144466) ), true), ((int) (0) ))) {
                this.attr_name = "ignore";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "crit", ((int) (1103559770) ), true), ((int) (0) ))) {
                this.attr_name = "crit";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "miss", ((int) (1214010108) ), true), ((int) (0) ))) {
                this.attr_name = "miss";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "health", ((int) (2097555612) ), true), ((int) (0) ))) {
                this.attr_name = "health";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "attack", ((int) (1611660232) ), true), ((int) (0) ))) {
                this.attr_name = "attack";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "accuracy", ((int) (2143618617) ), true), ((int) (0) ))) {
                this.attr_name = "accuracy";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "armor", ((int) (629911167) ), true), ((int) (0) ))) {
                this.attr_name = "armor";
            }
            else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "speed", ((int) (23697287) ), true), ((int) (0) ))) {
                this.attr_name = "speed";
            }
            // This runs only while attr_name is empty, so attr_Type is looked up once per resolved
            // name. Later calls reuse both fields.
            this.attr_Type = HxArraySort.GetArrayIndex(HxHeroAttributeKey.legendChineseName, this.attr_name, ".0");
        }
        if (((int) (cheatNum) == 0) ) {
            return this.attr_name;
        }
        return HxHeroAttributeKey.getLegendName_cn(this.attr_name);
    }
    
    
    public virtual int getlegendCount() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "legendCount", ((int) (1656266946) ), true));
    }
    
    
    /// <summary>
    /// The ignore, crit, miss and accuracy multipliers are returned as stored in the prototype;
    /// unlike the attack, armor, health and speed multipliers, no growth scaling applies.
    /// </summary>
    public virtual int getIgnoreMulti() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "ignoreMulti", ((int) (870850567) ), true));
    }
    
    
    /// <summary>
    /// The raw prototype values of the four rate stats. getSumAttribute scales these by level and
    /// caps them.
    /// </summary>
    public virtual int getIgnore() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "ignore", ((int) (315144466) ), true));
    }
    
    
    public virtual int getCritMulti() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "critMulti", ((int) (520681407) ), true));
    }
    
    
    public virtual int getCrit() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "crit", ((int) (1103559770) ), true));
    }
    
    
    public virtual int getMissMulti() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "missMulti", ((int) (321672669) ), true));
    }
    
    
    public virtual int getMiss() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "miss", ((int) (1214010108) ), true));
    }
    
    
    /// <summary>
    /// Read by callers only; none of this class's formulas uses the accuracy multiplier.
    /// </summary>
    public virtual int getAccuracyMulti() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "accuracyMulti", ((int) (1210041728) ), true));
    }
    
    
    public virtual int getAccuracy() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "accuracy", ((int) (2143618617) ), true));
    }
    
    
    /// <summary>
    /// Role heroes scale the prototype multiplier by growth: floor(base / 20 × m_growth + base).
    /// Base 100 with m_growth 10 gives 150, and m_growth 0 leaves 100. Other heroes get the
    /// prototype value unchanged.
    /// </summary>
    public virtual int getSpeedMulti() {
        if (this.isRole()) {
            return ((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "speedMulti", ((int) (1126414706) ), true))) / 20 * this.m_growth), global::haxe.lang.Runtime.getField(this.proto, "speedMulti", ((int) (1126414706) ), true))))) );
        }
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "speedMulti", ((int) (1126414706) ), true));
    }
    
    
    public virtual int getSpeed() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "speed", ((int) (23697287) ), true));
    }
    
    
    /// <summary>
    /// Same growth scaling on healthMulti: base 40 with m_growth 5 gives floor(10 + 40) = 50 for a
    /// role hero.
    /// </summary>
    public virtual int getHealthMulti() {
        if (this.isRole()) {
            return ((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "healthMulti", ((int) (1457003581) ), true))) / 20 * this.m_growth), global::haxe.lang.Runtime.getField(this.proto, "healthMulti", ((int) (1457003581) ), true))))) );
        }
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "healthMulti", ((int) (1457003581) ), true));
    }
    
    
    public virtual int getCarrerIndex() {
        return this.car;
    }
    
    
    public virtual int getHealth() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "health", ((int) (2097555612) ), true));
    }
    
    
    /// <summary>
    /// Same growth scaling on armorMulti. It feeds the defence formula and the ArmorMulti field of
    /// getAttributes.
    /// </summary>
    public virtual int getArmorMulti() {
        if (this.isRole()) {
            return ((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "armorMulti", ((int) (1714642810) ), true))) / 20 * this.m_growth), global::haxe.lang.Runtime.getField(this.proto, "armorMulti", ((int) (1714642810) ), true))))) );
        }
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "armorMulti", ((int) (1714642810) ), true));
    }
    
    
    /// <summary>
    /// A real soul, neither "SIMING" nor empty, supplies the model through its modleRes field;
    /// otherwise the prototype's resourcePath is used. The soul record is fetched again from
    /// HxDataManager by soulId rather than taken from the soul field.
    /// </summary>
    public virtual string getModel() {
        if (((bool) (((bool) (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) ) && ((bool) (!( string.Equals(( (string) (this.soulId) ), string.Empty) )) )) )) {
            return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(HxDataManager.instance().getSoul(this.soulId), "modleRes", ((int) (1346432613) ), true));
        }
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "resourcePath", ((int) (297069971) ), true));
    }
    
    
    public virtual int getArmor() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "armor", ((int) (629911167) ), true));
    }
    
    
    /// <summary>
    /// Same growth scaling on attackMulti. Base 60 with m_growth 4 gives floor(12 + 60) = 72 for a
    /// role hero.
    /// </summary>
    public virtual int getAttackMulti() {
        if (this.isRole()) {
            return ((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "attackMulti", ((int) (939870609) ), true))) / 20 * this.m_growth), global::haxe.lang.Runtime.getField(this.proto, "attackMulti", ((int) (939870609) ), true))))) );
        }
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "attackMulti", ((int) (939870609) ), true));
    }
    
    
    /// <summary>
    /// Reads field type from row strengthenPro - 1 of strengthMap, so strengthenPro 2 reads row 1.
    /// An empty map, level 0 or a missing field all give 0. The value is turned into text and
    /// parsed, so both numeric and text JSON values are accepted.
    /// </summary>
    public virtual int getStrengthMulti(string type) {
        if (((bool) (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.strengthMap, "length", ((int) (520590566) ), true), ((int) (0) )))) || ((int) (this.strengthenPro) == 0) )) ) {
            return 0;
        }
        object obj = Reflect.field(this.strengthMap[this.strengthenPro - 1], type);
        if (((object) (obj) != null)) {
            return Std.parseInt(global::haxe.lang.Runtime.toString(obj)).@value;
        }
        return 0;
    }
    
    
    public virtual Array getStengthMap() {
        return this.strengthMap;
    }
    
    
    public virtual int getAttack() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "attack", ((int) (1611660232) ), true));
    }
    
    
    /// <summary>
    /// Parses proto.point once as "x,y" into two ints and keeps them. The text must have at least
    /// two comma-separated parts. Setting GatherPoint back to null makes the next call parse again.
    /// </summary>
    public virtual Array getGatherPoint() {
        if (this.GatherPoint == null) {
            Array<object> parts = ((Array<object>) (((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.proto, "point", ((int) (1183822928) ), true), "split", ((int) (24046298) ), new Array<object>(new object[]{","})))).cast<object>()) );
            this.GatherPoint = new Array<object>(new object[]{Std.parseInt(global::haxe.lang.Runtime.toString(parts[0])).toDynamic(), Std.parseInt(global::haxe.lang.Runtime.toString(parts[1])).toDynamic()});
        }
        return this.GatherPoint;
    }
    
    
    /// <summary>
    /// With a real soul and a false or missing isProto, returns the soul's map string from HxSoul;
    /// otherwise the prototype's headPoint.
    /// </summary>
    public virtual string getPoint(haxe.lang.Null<bool> __temp_isProto375) {
        bool isProto = !( __temp_isProto375.hasValue ) ? (false) : (__temp_isProto375.@value);
        if (((bool) (((bool) (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) ) && ((bool) (!( string.Equals(( (string) (this.soulId) ), string.Empty) )) )) && !( isProto )) ) {
            return HxSoul.instance().getSoulMap(this.soulId);
        }
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "headPoint", ((int) (1510532880) ), true));
    }
    
    
    /// <summary>
    /// Every hero reports the player's level. All base values and rate formulas therefore move
    /// together when that level changes, which the showLevelup check in getSumAttribute accounts
    /// for.
    /// </summary>
    public virtual int getLevel() {
        return HxRoleUser.instance().getLevel();
    }
    
    
    /// <summary>
    /// Writes m_hp, the same field getHP returns. It does not set PowerChange or touch the cached
    /// HP sum.
    /// </summary>
    public virtual void setHPMax(int _hp) {
        this.m_hp = _hp;
    }
    
    
    public virtual int getHP() {
        return this.m_hp;
    }
    
    
    /// <summary>
    /// Only a real change sets PowerChange, so repeated equal writes keep the cache.
    /// </summary>
    public virtual void setGrowth(double _growth) {
        if (_growth == this.m_growth) {
            return;
        }
        this.PowerChange = true;
        this.m_growth = _growth;
    }
    
    
    /// <summary>
    /// m_growth 12.5 with baseGrowth 20 returns 32.5.
    /// </summary>
    public virtual double getGrowth() {
        return this.m_growth + this.baseGrowth;
    }
    
    
    /// <summary>
    /// Always sets PowerChange, even when the star is unchanged.
    /// </summary>
    public virtual void setStar(int _s) {
        this.PowerChange = true;
        this.m_star = _s;
    }
    
    
    public virtual int getStar() {
        return this.m_star;
    }
    
    
    /// <summary>
    /// Sums getAttributeValueByKey(key) over the tattoo slots, calling it by name through the
    /// runtime. null slots are skipped, so a cleared list returns 0.
    /// </summary>
    public virtual int getTattooAddAttribute(int param1) {
        int total = 0;
        object tattoo = default(object);
        int i = 0;
        int length = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_tattooList, "length", ((int) (520590566) ), true));
        while (( (i < length) )) {
            int index = i++;
            tattoo = this.m_tattooList[index];
            if (((object) (tattoo) == null)) {
                continue;
            }
            total += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(tattoo, "getAttributeValueByKey", ((int) (571334429) ), new Array<object>(new object[]{param1})));
        }
        return total;
    }
    
    
    /// <summary>
    /// Puts the item in the slot its Epart() returns and replaces whatever was there. The replaced
    /// item is not returned or stored anywhere.
    /// </summary>
    public virtual void AddEquip(Hx_Equip equip) {
        this.m_equipList[equip.Epart()] = equip;
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Clears only the first slot whose id equals the argument, putting back an empty placeholder
    /// object and setting PowerChange. If no slot matches, nothing changes and PowerChange is left
    /// as it was.
    /// </summary>
    public virtual void removeEquip(string id) {
        object equip = default(object);
        int i = 0;
        int length = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_equipList, "length", ((int) (520590566) ), true));
        while (( (i < length) )) {
            int index = i++;
            equip = this.m_equipList[index];
            if (((bool) (((bool) (!( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(equip, "id", 23515, true), default(object)) )) ) && ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(equip, "id", 23515, true), id)) )) )) {
                this.m_equipList[index] = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                this.PowerChange = true;
                return;
            }
        }
    }
    
    
    /// <summary>
    /// Replaces the list with a new one of nine null slots instead of emptying the old array, so a
    /// caller still holding the old array keeps its contents.
    /// </summary>
    public virtual void clearTattooList() {
        this.m_tattooList = new Array<object>(new object[]{default(object), default(object), default(object), default(object), default(object), default(object), default(object), default(object), default(object)});
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Stores the given array itself. Later edits to that array by the caller change this hero's
    /// tattoos without setting PowerChange.
    /// </summary>
    public virtual void setTattooList(Array tatoo) {
        this.m_tattooList = tatoo;
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Returns the live array; writing into it bypasses the PowerChange bookkeeping of addTattoo
    /// and removeTattoo.
    /// </summary>
    public virtual Array tattooList() {
        return this.m_tattooList;
    }
    
    
    /// <summary>
    /// Casts whatever the slot holds; an empty slot gives null.
    /// </summary>
    public virtual HxTattoo getTattooByPos(int param1) {
        return ((HxTattoo) (this.m_tattooList[param1]) );
    }
    
    
    public virtual void removeTattoo(int param1) {
        this.m_tattooList[param1] = default(object);
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Sets amount to 1 on the passed tattoo object itself before storing it, so the caller's
    /// instance is changed as well.
    /// </summary>
    public virtual void addTattoo(int param1, HxTattoo param2) {
        param2.amount = 1;
        this.m_tattooList[param1] = param2;
        this.PowerChange = true;
    }
    
    
    /// <summary>
    /// Star 0 gives 2 open slots, star 3 gives 8.
    /// </summary>
    public virtual int openTattooGrid() {
        return (this.m_star + 1) * 2;
    }
    
    
    /// <summary>
    /// Linear search by id over all slots. When nothing matches, it sets PowerChange and returns
    /// null.
    /// </summary>
    public virtual Hx_Equip getEquipById(string Id) {
        int i = 0;
        int length = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_equipList, "length", ((int) (520590566) ), true));
        while (( (i < length) )) {
            int index = i++;
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_equipList[index], "id", 23515, true), Id)) {
                return ((Hx_Equip) (this.m_equipList[index]) );
            }
        }
        this.PowerChange = true;
        return default(Hx_Equip);
    }
    
    
    /// <summary>
    /// Pushes every slot that holds an object with protoId into the bag's goods array. It then
    /// sorts that array numerically, descending, by proto.itemIndex and then strenthLevel. Finally
    /// it resets this hero to seven empty slots through SetEquipList(null), which sets PowerChange.
    /// Empty placeholders have no protoId and are not moved.
    /// </summary>
    public virtual void TakeOffEquipAll() {
        Array allGood = HxBagControl.instance().getAllGood();
        object equip = default(object);
        int i = 0;
        int length = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_equipList, "length", ((int) (520590566) ), true));
        while (( (i < length) )) {
            int index = i++;
            if (((bool) (((bool) (!( global::haxe.lang.Runtime.eq(this.m_equipList[index], default(object)) )) ) && ((bool) (!( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_equipList[index], "protoId", ((int) (2089727203) ), true), default(object)) )) )) )) {
                equip = this.m_equipList[index];
                global::haxe.lang.Runtime.callField(allGood, "push", ((int) (1247875546) ), new Array<object>(new object[]{equip}));
            }
        }
        HxArraySort.sortArrayByKeys(allGood, new Array<object>(new object[]{"proto.itemIndex", "strenthLevel"}), new Array<int>(new int[]{HxArraySort.NUMERIC | HxArraySort.DESC, HxArraySort.NUMERIC | HxArraySort.DESC, HxArraySort.NUMERIC | HxArraySort.DESC}));
        // The reset must come after the loop, because the loop reads the old slots that this call
        // replaces.
        this.SetEquipList(default(object));
    }
    
    
    /// <summary>
    /// Merges item records into the slots. A record whose id matches an equipped item is passed to
    /// GoodsParser.fill with that existing object. Unmatched records are collected first, then
    /// built with GetGoods(sampleId), filled and placed at their Epart() slot. A null arr skips the
    /// matching, and the placement loop then has nothing to do.
    /// </summary>
    public virtual void updateAllEqu(Array arr) {
        Array temp = new Array<object>(new object[]{});
        if (((object) (arr) != null)) {
            int i = 0;
            
            for (; ( (global::haxe.lang.Runtime.compare(i, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr, "length", ((int) (520590566) ), true))) < 0) ); ++i) {
                int j = 0;
                bool GoodCon = false;
                for (; ( (global::haxe.lang.Runtime.compare(j, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_equipList, "length", ((int) (520590566) ), true))) < 0) ); ++j) {
                    // A null slot ends the whole method at once. Records not yet checked and every
                    // collected new item are then dropped.
                    if (((object) (this.m_equipList[j]) == null)) {
                        return;
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_equipList[j], "id", ((int) (23515) ), true), global::haxe.lang.Runtime.getField(arr[i], "id", ((int) (23515) ), true))) {
                        GoodCon = true;
                        Hx_Goods_GoodsParser.fill(arr[i], this.m_equipList[j]);
                        break;
                    }
                }
                // A record is collected only after it has been compared with every slot without a
                // match.
                if (!( GoodCon )) {
                    global::haxe.lang.Runtime.callField(temp, "push", ((int) (1247875546) ), new Array<object>(new object[]{arr[i]}));
                }
            }
        }
        int k = 0;
        
        for (; ( (global::haxe.lang.Runtime.compare(k, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "length", ((int) (520590566) ), true))) < 0) ); ++k) {
            // The new item's type comes from the record's sampleId, and its slot from Epart()
            // after filling, replacing any item already there.
            Hx_Equip goods = ((Hx_Equip) (Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(temp[k], "sampleId", ((int) (1287814821) ), true))) );
            Hx_Goods_GoodsParser.fill(temp[k], goods);
            this.m_equipList[goods.Epart()] = goods;
        }
    }
    
    
    /// <summary>
    /// null restores seven empty placeholder objects. Any other value must be an array and is
    /// stored as is, not copied. Either way PowerChange is set.
    /// </summary>
    public virtual void SetEquipList(object val) {
        if (((object) (val) == null)) {
            this.m_equipList = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
        }
        else {
            this.m_equipList = ((Array) (val) );
        }
        this.PowerChange = true;
    }
    
    
    public virtual Array equipList() {
        return this.m_equipList;
    }
    
    
    public virtual int getLineupPos() {
        return this.m_lineupPos;
    }
    
    
    public virtual void setLineupPos(int _pos) {
        this.m_lineupPos = _pos;
    }
    
    
    /// <summary>
    /// True only for the three listed prototype ids. A true result also sets isRoleUser, which
    /// later calls never reset.
    /// </summary>
    public virtual bool isRole() {
        if (string.Equals(this.prototypeId, "hero101") || string.Equals(this.prototypeId, "hero102") || string.Equals(this.prototypeId, "hero103")) {
            this.isRoleUser = true;
            return true;
        }
        return false;
    }
    
    
    public virtual bool isLock() {
        return this.m_isLock;
    }
    
    
    public virtual void SetLock(bool @bool) {
        this.m_isLock = @bool;
    }
    
    
    public virtual void SetSkillId(string val) {
    }
    
    
    public virtual int GetGesteCount() {
        return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto, "gesteCount", ((int) (1614012841) ), true));
    }
    
    
    public virtual string GetIntro() {
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "intro", ((int) (1042336364) ), true));
    }
    
    
    /// <summary>
    /// Reloads skillAttacks from the prototype JSON when the list is empty or there is no "SIMING"
    /// soul, then puts the soul's skill id in entry 1 when a real soul is set. Returns the entry at
    /// index, or null when index is past the end.
    /// </summary>
    public virtual string getSkillIds(int index) {
        if (((bool) (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.skillAttacks, "length", ((int) (520590566) ), true), ((int) (0) )))) || ((bool) (string.Equals(( (string) (this.soulId) ), "SIMING")) )) )) {
            this.skillAttacks = ((Array<object>) (((Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "skillAttacks", ((int) (1591618074) ), true))))).cast<object>()) );
        }
        // This needs soul to hold a record with a skill field, which setSoul ensures for a real
        // soulId found by HxDataManager.
        if (((bool) (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) && ((bool) (!( string.Equals(( (string) (this.soulId) ), string.Empty) )) )) ) {
            this.skillAttacks[1] = HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.soul, "skill", ((int) (2115933585) ), true))).getId();
        }
        if (index < global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.skillAttacks, "length", ((int) (520590566) ), true))) {
            return global::haxe.lang.Runtime.toString(this.skillAttacks[index]);
        }
        return default(string);
    }
    
    
    /// <summary>
    /// Same refresh as getSkillIds. isProto forces a reload from the prototype and skips the soul
    /// override. Star 3 returns entry 1; every other star returns entry 0.
    /// </summary>
    public virtual string getSkillId(haxe.lang.Null<bool> __temp_isProto376) {
        bool isProto = !( __temp_isProto376.hasValue ) ? (false) : (__temp_isProto376.@value);
        if (((bool) (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.skillAttacks, "length", ((int) (520590566) ), true), ((int) (0) )))) || ((bool) (string.Equals(( (string) (this.soulId) ), "SIMING")) )) || ((bool) (isProto) )) ) {
            this.skillAttacks = ((Array<object>) (((Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "skillAttacks", ((int) (1591618074) ), true))))).cast<object>()) );
        }
        if (((bool) (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) && ((bool) (!( string.Equals(( (string) (this.soulId) ), string.Empty) )) ) && !( isProto )) ) {
            this.skillAttacks[1] = HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.soul, "skill", ((int) (2115933585) ), true))).getId();
        }
        if (((int) (this.m_star) == 3) ) {
            return global::haxe.lang.Runtime.toString(this.skillAttacks[1]);
        }
        return global::haxe.lang.Runtime.toString(this.skillAttacks[0]);
    }
    
    
    /// <summary>
    /// Indexes the static career table by car, which setProto sets from the prototype.
    /// </summary>
    public virtual string getCareer() {
        return global::haxe.lang.Runtime.toString(global::Hx_Hero_HeroManager.m_carrerType[this.car]);
    }
    
    
    public virtual string getTollgateId() {
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "tollgateId", ((int) (442182081) ), true));
    }
    
    
    /// <summary>
    /// Same indexing by car into the static skill-point table.
    /// </summary>
    public virtual object getSkillPoint() {
        return global::Hx_Hero_HeroManager.m_skillPoint[this.car];
    }
    
    
    /// <summary>
    /// A real soul names its skill through HxSkillManager; otherwise the prototype's skillname is
    /// used.
    /// </summary>
    public virtual string getSkillName() {
        if (((bool) (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) && ((bool) (!( string.Equals(( (string) (this.soulId) ), string.Empty) )) )) ) {
            return HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.soul, "skill", ((int) (2115933585) ), true))).name();
        }
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "skillname", ((int) (1604756572) ), true));
    }
    
    
    /// <summary>
    /// Role heroes show the player's nickname instead of the prototype name.
    /// </summary>
    public virtual string getName() {
        if (this.isRole()) {
            return HxRoleUser.instance().nickName;
        }
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "name", ((int) (1224700491) ), true));
    }
    
    
    public virtual string getNickName() {
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "nickName", ((int) (117974926) ), true));
    }
    
    
    public virtual object getAddtionAttributes() {
        return this.AddtionAttributs;
    }
    
    
    public virtual object getSoul() {
        return this.soul;
    }
    
    
    public virtual string getSoulId() {
        return this.soulId;
    }
    
    
    /// <summary>
    /// A real id (not null, empty or "SIMING") sets PowerChange only if it differs, stores soulId,
    /// loads the soul record and copies its soulAttr values into AddtionAttributs. Any other value
    /// resets to "SIMING" and zeroes all nine flat bonuses, setting PowerChange if a soul was set
    /// before.
    /// </summary>
    public virtual void setSoul(object Id) {
        if (((bool) (((bool) (!( global::haxe.lang.Runtime.eq(Id, default(object)) )) ) && ((bool) (!( global::haxe.lang.Runtime.eq(Id, string.Empty) )) )) && !( global::haxe.lang.Runtime.eq(Id, "SIMING") )) ) {
            if (!( global::haxe.lang.Runtime.eq(this.soulId, Id) )) {
                this.PowerChange = true;
            }
            this.soulId = global::haxe.lang.Runtime.toString(Id);
            this.soul = HxDataManager.instance().getSoul(this.soulId);
            // With no record found, soulId has already changed but AddtionAttributs keeps the
            // previous soul's values.
            if (((object) (this.soul) == null)) {
                return;
            }
            object attrStr = global::haxe.lang.Runtime.getField(this.soul, "soulAttr", ((int) (1540286660) ), true);
            int soulKey = default(int);
            object list = HxHeroAttributeKey.legendChineseName;
            int i = 0;
            int len = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(list, "length", ((int) (520590566) ), true));
            while (( (i < len) )) {
                int index = i++;
                // Each legendChineseName row gives the attribute key as text in entry 2 and the
                // soulAttr field name in entry 0. The key picks which flat bonus receives that
                // field's value.
                soulKey = Std.parseInt(global::haxe.lang.Runtime.toString(((Array<object>) (((Array) (global::haxe.lang.Runtime.callField(list, "__get", ((int) (1915412854) ), new Array<object>(new object[]{index})))).cast<object>()) )[2])).@value;
                this.AddtionAttributs[soulKey] = global::haxe.lang.Runtime.toInt(Reflect.field(attrStr, global::haxe.lang.Runtime.toString(((Array<object>) (((Array) (global::haxe.lang.Runtime.callField(list, "__get", ((int) (1915412854) ), new Array<object>(new object[]{index})))).cast<object>()) )[0])));
            }
        }
        else {
            if (!( string.Equals(( (string) (this.soulId) ), "SIMING") )) {
                this.PowerChange = true;
            }
            this.soulId = "SIMING";
            this.AddtionAttributs = new Array<int>(new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
        }
    }
    
    
    /// <summary>
    /// Role heroes get a side-dependent text prefix (sides 1 and 2) joined with "*" to the player
    /// name, and other sides get the plain name. Legend heroes get the prototype nickName, "*" and
    /// the name. All others get the prototype name.
    /// </summary>
    public virtual string getallName() {
        if (this.isRole()) {
            switch (((int) (HxRoleUser.instance().side) )) {
                case 1:
                {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxTEXT.OneString(279), "*"), this.getName());
                }
                
                case 2:
                {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxTEXT.OneString(280), "*"), this.getName());
                }
                
                default:
                {
                    return this.getName();
                }
                
            }
            
        }
        if (this.isLegend) {
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.getField(this.proto, "nickName", ((int) (117974926) ), true)), "*"), this.getName());
        }
        return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "name", ((int) (1224700491) ), true));
    }
    
    
    /// <summary>
    /// null is treated like the empty string. An empty id keeps the current prototypeId and reloads
    /// proto from it, while a non-empty id replaces it first. car and strengthMap are then read
    /// from the loaded record.
    /// </summary>
    public virtual void setProto(string protoId) {
        if (string.Equals(( (string) (protoId) ), ((string) (null) ))) {
            protoId = string.Empty;
        }
        if (!( string.Equals(( (string) (protoId) ), string.Empty) )) {
            this.prototypeId = protoId;
        }
        this.proto = HxDataManager.instance().getHeroSO(this.prototypeId);
        // career is parsed from text. setProto does not set PowerChange, and it does not reset
        // GatherPoint, skillAttacks or the cached legend attribute name and index.
        this.car = Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "career", ((int) (987384958) ), true))).@value;
        // A strengthMap field whose value is the two-character text "" leaves the previous
        // strengthMap in place; otherwise the field is parsed as JSON.
        if (!( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.proto, "strengthMap", ((int) (578795163) ), true), "\"\"") )) {
            this.strengthMap = ((Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto, "strengthMap", ((int) (578795163) ), true)))) );
        }
    }
    
    
    /// <summary>
    /// Numeric writes from the runtime, matched by the hash that comes with the field name. Int
    /// fields take the double truncated by the cast. These writes bypass setStar and setGrowth, so
    /// PowerChange stays as it was and cached sums remain until something else drops them.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
        unchecked {
            #line default
            switch (hash) {
                case 1106197254:
                {
                    this.userId = ((double) (value) );
                    #line default
                    return value;
                }
                
                
                case 341005348:
                {
                    this.m_star = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 1696290073:
                {
                    this.m_growth = ((double) (value) );
                    #line default
                    return value;
                }
                
                
                case 1213510362:
                {
                    this.m_hp = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 373986291:
                {
                    this.m_lineupPos = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                // soul and proto accept a number here by boxing it, and the stored object is
                // converted back for the return value.
                case 1280846323:
                {
                    return global::haxe.lang.Runtime.toDouble(this.soul = ((object) (value) ));
                }
                
                
                case 1217391336:
                {
                    return global::haxe.lang.Runtime.toDouble(this.proto = ((object) (value) ));
                }
                
                
                case 383562016:
                {
                    this.buyHeroGold = ((double) (value) );
                    #line default
                    return value;
                }
                
                
                case 1952049976:
                {
                    this.baseGrowth = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 4944916:
                {
                    this.car = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 1443848091:
                {
                    this.iconPos = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 1693229347:
                {
                    this.strengthenPro = ((int) (value) );
                    #line default
                    return value;
                }
                
                
                case 800107496:
                {
                    this.attr_Type = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        #line default
    }
    
    
    /// <summary>
    /// Object writes by hash. Each case stores the value directly, with the same lack of
    /// PowerChange bookkeeping as the numeric path. An unknown hash goes to the base class.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
        unchecked {
            #line default
            switch (hash) {
                case 897596213:
                {
                    this.PowerChange = ((bool) (value) );
                    #line default
                    return value;
                }
                
                
                case 23515:
                {
                    this.id = global::haxe.lang.Runtime.toString(value);
                    #line default
                    return value;
                }
                
                
                case 1106197254:
                {
                    this.userId = global::haxe.lang.Runtime.toDouble(value);
                    #line default
                    return value;
                }
                
                
                case 1124458013:
                {
                    this.prototypeId = global::haxe.lang.Runtime.toString(value);
                    #line default
                    return value;
                }
                
                
                case 341005348:
                {
                    this.m_star = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 1696290073:
                {
                    this.m_growth = global::haxe.lang.Runtime.toDouble(value);
                    #line default
                    return value;
                }
                
                
                case 1213510362:
                {
                    this.m_hp = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 373986291:
                {
                    this.m_lineupPos = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 1033775802:
                {
                    this.m_skillId = global::haxe.lang.Runtime.toString(value);
                    #line default
                    return value;
                }
                
                
                case 841813166:
                {
                    // Writing soulId here does not reload soul or AddtionAttributs the way setSoul
                    // does, so the two can disagree until setSoul is called.
                    this.soulId = global::haxe.lang.Runtime.toString(value);
                    #line default
                    return value;
                }
                
                
                case 1280846323:
                {
                    return this.soul = value;
                }
                
                
                case 1926178903:
                {
                    this.isLegend = ((bool) (value) );
                    #line default
                    return value;
                }
                
                
                case 1095298428:
                {
                    this.isBuy = ((bool) (value) );
                    #line default
                    return value;
                }
                
                
                case 772803015:
                {
                    this.m_isLock = ((bool) (value) );
                    #line default
                    return value;
                }
                
                
                case 544985949:
                {
                    this.m_tattooList = ((Array) (value) );
                    #line default
                    return value;
                }
                
                
                case 1594776988:
                {
                    this.m_equipList = ((Array) (value) );
                    #line default
                    return value;
                }
                
                
                case 1217391336:
                {
                    return this.proto = value;
                }
                
                
                case 383562016:
                {
                    this.buyHeroGold = global::haxe.lang.Runtime.toDouble(value);
                    #line default
                    return value;
                }
                
                
                case 1952049976:
                {
                    this.baseGrowth = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 4944916:
                {
                    this.car = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 1591618074:
                {
                    // List fields that are indexed as typed arrays elsewhere go through cast;
                    // other list fields are stored as plain Array.
                    this.skillAttacks = ((Array<object>) (((Array) (value)).cast<object>()) );
                    #line default
                    return value;
                }
                
                
                case 19501333:
                {
                    this.AddtionAttributs = ((Array<int>) (((Array) (value)).cast<int>()) );
                    #line default
                    return value;
                }
                
                
                case 159297259:
                {
                    this.isRoleUser = ((bool) (value) );
                    #line default
                    return value;
                }
                
                
                case 1443848091:
                {
                    this.iconPos = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 1693229347:
                {
                    this.strengthenPro = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 578795163:
                {
                    this.strengthMap = ((Array) (value) );
                    #line default
                    return value;
                }
                
                
                case 1110260789:
                {
                    this.GatherPoint = ((Array) (value) );
                    #line default
                    return value;
                }
                
                
                case 1087242073:
                {
                    this.attr_name = global::haxe.lang.Runtime.toString(value);
                    #line default
                    return value;
                }
                
                
                case 800107496:
                {
                    this.attr_Type = global::haxe.lang.Runtime.toInt(value);
                    #line default
                    return value;
                }
                
                
                case 800069803:
                {
                    this.sumAttArr = ((Array<int>) (((Array) (value)).cast<int>()) );
                    #line default
                    return value;
                }
                
                
                case 118880885:
                {
                    this.sumAttArrBool = ((Array<bool>) (((Array) (value)).cast<bool>()) );
                    #line default
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        #line default
    }
    
    
    /// <summary>
    /// Returns a field value by hash. For a method name it returns a Closure bound to this hero,
    /// which the runtime later calls through __hx_invokeField. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            #line default
            switch (hash) {
                case 897596213:
                {
                    return this.PowerChange;
                }
                
                
                case 23515:
                {
                    return this.id;
                }
                
                
                case 1106197254:
                {
                    return this.userId;
                }
                
                
                case 1124458013:
                {
                    return this.prototypeId;
                }
                
                
                case 341005348:
                {
                    return this.m_star;
                }
                
                
                case 1696290073:
                {
                    return this.m_growth;
                }
                
                
                case 1213510362:
                {
                    return this.m_hp;
                }
                
                
                case 373986291:
                {
                    return this.m_lineupPos;
                }
                
                
                case 1033775802:
                {
                    return this.m_skillId;
                }
                
                
                case 841813166:
                {
                    return this.soulId;
                }
                
                
                case 1280846323:
                {
                    return this.soul;
                }
                
                
                case 1926178903:
                {
                    return this.isLegend;
                }
                
                
                case 1095298428:
                {
                    return this.isBuy;
                }
                
                
                case 772803015:
                {
                    return this.m_isLock;
                }
                
                
                case 544985949:
                {
                    return this.m_tattooList;
                }
                
                
                case 1594776988:
                {
                    return this.m_equipList;
                }
                
                
                case 1217391336:
                {
                    return this.proto;
                }
                
                
                case 383562016:
                {
                    return this.buyHeroGold;
                }
                
                
                case 1952049976:
                {
                    return this.baseGrowth;
                }
                
                
                case 4944916:
                {
                    return this.car;
                }
                
                
                case 1591618074:
                {
                    return this.skillAttacks;
                }
                
                
                case 19501333:
                {
                    return this.AddtionAttributs;
                }
                
                
                case 159297259:
                {
                    return this.isRoleUser;
                }
                
                
                case 1443848091:
                {
                    return this.iconPos;
                }
                
                
                case 1693229347:
                {
                    return this.strengthenPro;
                }
                
                
                case 578795163:
                {
                    return this.strengthMap;
                }
                
                
                case 1455707110:
                {
                    // Closures carry the method name and its hash, so invoking one comes back to
                    // the matching case in __hx_invokeField.
                    return new global::haxe.lang.Closure(this, "setProto", ((int) (1455707110) ));
                }
                
                
                case 1432132150:
                {
                    return new global::haxe.lang.Closure(this, "getallName", ((int) (1432132150) ));
                }
                
                
                case 299657909:
                {
                    return new global::haxe.lang.Closure(this, "setSoul", ((int) (299657909) ));
                }
                
                
                case 780375524:
                {
                    return new global::haxe.lang.Closure(this, "getSoulId", ((int) (780375524) ));
                }
                
                
                case 517659049:
                {
                    return new global::haxe.lang.Closure(this, "getSoul", ((int) (517659049) ));
                }
                
                
                case 153406518:
                {
                    return new global::haxe.lang.Closure(this, "getAddtionAttributes", ((int) (153406518) ));
                }
                
                
                case 754707012:
                {
                    return new global::haxe.lang.Closure(this, "getNickName", ((int) (754707012) ));
                }
                
                
                case 461513217:
                {
                    return new global::haxe.lang.Closure(this, "getName", ((int) (461513217) ));
                }
                
                
                case 1507224838:
                {
                    return new global::haxe.lang.Closure(this, "getSkillName", ((int) (1507224838) ));
                }
                
                
                case 1909726517:
                {
                    return new global::haxe.lang.Closure(this, "getSkillPoint", ((int) (1909726517) ));
                }
                
                
                case 1993180663:
                {
                    return new global::haxe.lang.Closure(this, "getTollgateId", ((int) (1993180663) ));
                }
                
                
                case 925947316:
                {
                    return new global::haxe.lang.Closure(this, "getCareer", ((int) (925947316) ));
                }
                
                
                case 41787862:
                {
                    return new global::haxe.lang.Closure(this, "getSkillId", ((int) (41787862) ));
                }
                
                
                case 728758749:
                {
                    return new global::haxe.lang.Closure(this, "getSkillIds", ((int) (728758749) ));
                }
                
                
                case 2007602710:
                {
                    return new global::haxe.lang.Closure(this, "GetIntro", ((int) (2007602710) ));
                }
                
                
                case 76975551:
                {
                    return new global::haxe.lang.Closure(this, "GetGesteCount", ((int) (76975551) ));
                }
                
                
                case 2091664490:
                {
                    return new global::haxe.lang.Closure(this, "SetSkillId", ((int) (2091664490) ));
                }
                
                
                case 1519191181:
                {
                    return new global::haxe.lang.Closure(this, "SetLock", ((int) (1519191181) ));
                }
                
                
                case 1696489717:
                {
                    return new global::haxe.lang.Closure(this, "isLock", ((int) (1696489717) ));
                }
                
                
                case 1763029120:
                {
                    return new global::haxe.lang.Closure(this, "isRole", ((int) (1763029120) ));
                }
                
                
                case 4468099:
                {
                    return new global::haxe.lang.Closure(this, "setLineupPos", ((int) (4468099) ));
                }
                
                
                case 1800079887:
                {
                    return new global::haxe.lang.Closure(this, "getLineupPos", ((int) (1800079887) ));
                }
                
                
                case 616052526:
                {
                    return new global::haxe.lang.Closure(this, "equipList", ((int) (616052526) ));
                }
                
                
                case 286933836:
                {
                    return new global::haxe.lang.Closure(this, "SetEquipList", ((int) (286933836) ));
                }
                
                
                case 1061164753:
                {
                    return new global::haxe.lang.Closure(this, "updateAllEqu", ((int) (1061164753) ));
                }
                
                
                case 2035699129:
                {
                    return new global::haxe.lang.Closure(this, "TakeOffEquipAll", ((int) (2035699129) ));
                }
                
                
                case 763277548:
                {
                    return new global::haxe.lang.Closure(this, "getEquipById", ((int) (763277548) ));
                }
                
                
                case 5274717:
                {
                    return new global::haxe.lang.Closure(this, "openTattooGrid", ((int) (5274717) ));
                }
                
                
                case 1080916878:
                {
                    return new global::haxe.lang.Closure(this, "addTattoo", ((int) (1080916878) ));
                }
                
                
                case 2004279793:
                {
                    return new global::haxe.lang.Closure(this, "removeTattoo", ((int) (2004279793) ));
                }
                
                
                case 49503546:
                {
                    return new global::haxe.lang.Closure(this, "getTattooByPos", ((int) (49503546) ));
                }
                
                
                case 1332763019:
                {
                    return new global::haxe.lang.Closure(this, "tattooList", ((int) (1332763019) ));
                }
                
                
                case 1894291405:
                {
                    return new global::haxe.lang.Closure(this, "setTattooList", ((int) (1894291405) ));
                }
                
                
                case 1444225400:
                {
                    return new global::haxe.lang.Closure(this, "clearTattooList", ((int) (1444225400) ));
                }
                
                
                case 1891021772:
                {
                    return new global::haxe.lang.Closure(this, "removeEquip", ((int) (1891021772) ));
                }
                
                
                case 1167177967:
                {
                    return new global::haxe.lang.Closure(this, "AddEquip", ((int) (1167177967) ));
                }
                
                
                case 9487902:
                {
                    return new global::haxe.lang.Closure(this, "getTattooAddAttribute", ((int) (9487902) ));
                }
                
                
                case 517903240:
                {
                    return new global::haxe.lang.Closure(this, "getStar", ((int) (517903240) ));
                }
                
                
                case 299902100:
                {
                    return new global::haxe.lang.Closure(this, "setStar", ((int) (299902100) ));
                }
                
                
                case 411055485:
                {
                    return new global::haxe.lang.Closure(this, "getGrowth", ((int) (411055485) ));
                }
                
                
                case 2077303177:
                {
                    return new global::haxe.lang.Closure(this, "setGrowth", ((int) (2077303177) ));
                }
                
                
                case 291541278:
                {
                    return new global::haxe.lang.Closure(this, "getHP", ((int) (291541278) ));
                }
                
                
                case 620532122:
                {
                    return new global::haxe.lang.Closure(this, "setHPMax", ((int) (620532122) ));
                }
                
                
                case 1379542286:
                {
                    return new global::haxe.lang.Closure(this, "getLevel", ((int) (1379542286) ));
                }
                
                
                case 644269018:
                {
                    return new global::haxe.lang.Closure(this, "getPoint", ((int) (644269018) ));
                }
                
                
                // Returns the raw field, which is null until getGatherPoint has run.
                case 1110260789:
                {
                    return this.GatherPoint;
                }
                
                
                case 1704523615:
                {
                    return new global::haxe.lang.Closure(this, "getGatherPoint", ((int) (1704523615) ));
                }
                
                
                case 1550222590:
                {
                    return new global::haxe.lang.Closure(this, "getAttack", ((int) (1550222590) ));
                }
                
                
                case 10501825:
                {
                    return new global::haxe.lang.Closure(this, "getStengthMap", ((int) (10501825) ));
                }
                
                
                case 35986882:
                {
                    return new global::haxe.lang.Closure(this, "getStrengthMulti", ((int) (35986882) ));
                }
                
                
                case 1067687067:
                {
                    return new global::haxe.lang.Closure(this, "getAttackMulti", ((int) (1067687067) ));
                }
                
                
                case 90357257:
                {
                    return new global::haxe.lang.Closure(this, "getArmor", ((int) (90357257) ));
                }
                
                
                case 1815032627:
                {
                    return new global::haxe.lang.Closure(this, "getModel", ((int) (1815032627) ));
                }
                
                
                case 1118157744:
                {
                    return new global::haxe.lang.Closure(this, "getArmorMulti", ((int) (1118157744) ));
                }
                
                
                case 2036117970:
                {
                    return new global::haxe.lang.Closure(this, "getHealth", ((int) (2036117970) ));
                }
                
                
                case 1874449489:
                {
                    return new global::haxe.lang.Closure(this, "getCarrerIndex", ((int) (1874449489) ));
                }
                
                
                case 1584820039:
                {
                    return new global::haxe.lang.Closure(this, "getHealthMulti", ((int) (1584820039) ));
                }
                
                
                case 1631627025:
                {
                    return new global::haxe.lang.Closure(this, "getSpeed", ((int) (1631627025) ));
                }
                
                
                case 529929640:
                {
                    return new global::haxe.lang.Closure(this, "getSpeedMulti", ((int) (529929640) ));
                }
                
                
                case 632867055:
                {
                    return new global::haxe.lang.Closure(this, "getAccuracy", ((int) (632867055) ));
                }
                
                
                case 843083530:
                {
                    return new global::haxe.lang.Closure(this, "getAccuracyMulti", ((int) (843083530) ));
                }
                
                
                case 450822834:
                {
                    return new global::haxe.lang.Closure(this, "getMiss", ((int) (450822834) ));
                }
                
                
                case 579007079:
                {
                    return new global::haxe.lang.Closure(this, "getMissMulti", ((int) (579007079) ));
                }
                
                
                case 340372496:
                {
                    return new global::haxe.lang.Closure(this, "getCrit", ((int) (340372496) ));
                }
                
                
                case 778015817:
                {
                    return new global::haxe.lang.Closure(this, "getCritMulti", ((int) (778015817) ));
                }
                
                
                case 253706824:
                {
                    return new global::haxe.lang.Closure(this, "getIgnore", ((int) (253706824) ));
                }
                
                
                case 998667025:
                {
                    return new global::haxe.lang.Closure(this, "getIgnoreMulti", ((int) (998667025) ));
                }
                
                
                case 103046124:
                {
                    return new global::haxe.lang.Closure(this, "getlegendCount", ((int) (103046124) ));
                }
                
                
                case 1087242073:
                {
                    return this.attr_name;
                }
                
                
                case 800107496:
                {
                    return this.attr_Type;
                }
                
                
                case 17544511:
                {
                    return new global::haxe.lang.Closure(this, "getLegendAttrName", ((int) (17544511) ));
                }
                
                
                case 593588979:
                {
                    return new global::haxe.lang.Closure(this, "SetPowerChange", ((int) (593588979) ));
                }
                
                
                case 1526865108:
                {
                    return new global::haxe.lang.Closure(this, "getLegendAttr", ((int) (1526865108) ));
                }
                
                
                case 1567398661:
                {
                    return new global::haxe.lang.Closure(this, "getLegendByKey", ((int) (1567398661) ));
                }
                
                
                case 1955476245:
                {
                    return new global::haxe.lang.Closure(this, "getEquipAddAttribute", ((int) (1955476245) ));
                }
                
                
                case 330140361:
                {
                    return new global::haxe.lang.Closure(this, "getQuality", ((int) (330140361) ));
                }
                
                
                case 800069803:
                {
                    return this.sumAttArr;
                }
                
                
                case 118880885:
                {
                    return this.sumAttArrBool;
                }
                
                
                case 235401927:
                {
                    return new global::haxe.lang.Closure(this, "getSumAttribute", ((int) (235401927) ));
                }
                
                
                case 1944323341:
                {
                    return new global::haxe.lang.Closure(this, "getAttributes", ((int) (1944323341) ));
                }
                
                
                case 2103503299:
                {
                    return new global::haxe.lang.Closure(this, "calFightPower", ((int) (2103503299) ));
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        #line default
    }
    
    
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        unchecked {
            #line default
            switch (hash) {
                case 1106197254:
                {
                    return this.userId;
                }
                
                
                case 341005348:
                {
                    return this.m_star;
                }
                
                
                case 1696290073:
                {
                    return this.m_growth;
                }
                
                
                case 1213510362:
                {
                    return this.m_hp;
                }
                
                
                case 373986291:
                {
                    return this.m_lineupPos;
                }
                
                
                case 1280846323:
                {
                    return global::haxe.lang.Runtime.toDouble(this.soul);
                }
                
                
                case 1217391336:
                {
                    return global::haxe.lang.Runtime.toDouble(this.proto);
                }
                
                
                case 383562016:
                {
                    return this.buyHeroGold;
                }
                
                
                case 1952049976:
                {
                    return this.baseGrowth;
                }
                
                
                case 4944916:
                {
                    return this.car;
                }
                
                
                case 1443848091:
                {
                    return this.iconPos;
                }
                
                
                case 1693229347:
                {
                    return this.strengthenPro;
                }
                
                
                case 800107496:
                {
                    return this.attr_Type;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        #line default
    }
    
    
    /// <summary>
    /// Calls a method by hash with arguments taken from dynargs. Void methods return null. Optional
    /// parameters are rebuilt from dynargs[0] as nullable values, so a missing argument takes the
    /// method's default. An unmatched hash reaches the base call after the switch.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, Array dynargs) {
        unchecked {
            #line default
            switch (hash) {
                case 1455707110:
                {
                    this.setProto(global::haxe.lang.Runtime.toString(dynargs[0]));
                    #line default
                    return null;
                }
                
                
                case 1432132150:
                {
                    return this.getallName();
                }
                
                
                case 299657909:
                {
                    this.setSoul(dynargs[0]);
                    #line default
                    return null;
                }
                
                
                case 780375524:
                {
                    return this.getSoulId();
                }
                
                
                case 517659049:
                {
                    return this.getSoul();
                }
                
                
                case 153406518:
                {
                    return this.getAddtionAttributes();
                }
                
                
                case 754707012:
                {
                    return this.getNickName();
                }
                
                
                case 461513217:
                {
                    return this.getName();
                }
                
                
                case 1507224838:
                {
                    return this.getSkillName();
                }
                
                
                case 1909726517:
                {
                    return this.getSkillPoint();
                }
                
                
                case 1993180663:
                {
                    return this.getTollgateId();
                }
                
                
                case 925947316:
                {
                    return this.getCareer();
                }
                
                
                case 41787862:
                {
                    // ofDynamic turns a null argument into an empty nullable, so getSkillId then
                    // treats isProto as false.
                    return this.getSkillId(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                }
                
                
                case 728758749:
                {
                    return this.getSkillIds(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 2007602710:
                {
                    return this.GetIntro();
                }
                
                
                case 76975551:
                {
                    return this.GetGesteCount();
                }
                
                
                case 2091664490:
                {
                    this.SetSkillId(global::haxe.lang.Runtime.toString(dynargs[0]));
                    #line default
                    return null;
                }
                
                
                case 1519191181:
                {
                    this.SetLock(((bool) (dynargs[0]) ));
                    #line default
                    return null;
                }
                
                
                case 1696489717:
                {
                    return this.isLock();
                }
                
                
                case 1763029120:
                {
                    return this.isRole();
                }
                
                
                case 4468099:
                {
                    this.setLineupPos(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    #line default
                    return null;
                }
                
                
                case 1800079887:
                {
                    return this.getLineupPos();
                }
                
                
                case 616052526:
                {
                    return this.equipList();
                }
                
                
                case 286933836:
                {
                    this.SetEquipList(dynargs[0]);
                    #line default
                    return null;
                }
                
                
                case 1061164753:
                {
                    this.updateAllEqu(((Array) (dynargs[0]) ));
                    #line default
                    return null;
                }
                
                
                case 2035699129:
                {
                    this.TakeOffEquipAll();
                    #line default
                    return null;
                }
                
                
                case 763277548:
                {
                    return this.getEquipById(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 5274717:
                {
                    return this.openTattooGrid();
                }
                
                
                case 1080916878:
                {
                    this.addTattoo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((HxTattoo) (dynargs[1]) ));
                    #line default
                    return null;
                }
                
                
                case 2004279793:
                {
                    this.removeTattoo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    #line default
                    return null;
                }
                
                
                case 49503546:
                {
                    return this.getTattooByPos(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 1332763019:
                {
                    return this.tattooList();
                }
                
                
                case 1894291405:
                {
                    this.setTattooList(((Array) (dynargs[0]) ));
                    #line default
                    return null;
                }
                
                
                case 1444225400:
                {
                    this.clearTattooList();
                    #line default
                    return null;
                }
                
                
                case 1891021772:
                {
                    this.removeEquip(global::haxe.lang.Runtime.toString(dynargs[0]));
                    #line default
                    return null;
                }
                
                
                case 1167177967:
                {
                    this.AddEquip(((Hx_Equip) (dynargs[0]) ));
                    #line default
                    return null;
                }
                
                
                case 9487902:
                {
                    return this.getTattooAddAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 517903240:
                {
                    return this.getStar();
                }
                
                
                case 299902100:
                {
                    this.setStar(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    #line default
                    return null;
                }
                
                
                case 411055485:
                {
                    return this.getGrowth();
                }
                
                
                case 2077303177:
                {
                    this.setGrowth(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                    #line default
                    return null;
                }
                
                
                case 291541278:
                {
                    return this.getHP();
                }
                
                
                case 620532122:
                {
                    this.setHPMax(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    #line default
                    return null;
                }
                
                
                case 1379542286:
                {
                    return this.getLevel();
                }
                
                
                case 644269018:
                {
                    return this.getPoint(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                }
                
                
                case 1704523615:
                {
                    return this.getGatherPoint();
                }
                
                
                case 1550222590:
                {
                    return this.getAttack();
                }
                
                
                case 10501825:
                {
                    return this.getStengthMap();
                }
                
                
                case 35986882:
                {
                    return this.getStrengthMulti(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 1067687067:
                {
                    return this.getAttackMulti();
                }
                
                
                case 90357257:
                {
                    return this.getArmor();
                }
                
                
                case 1815032627:
                {
                    return this.getModel();
                }
                
                
                case 1118157744:
                {
                    return this.getArmorMulti();
                }
                
                
                case 2036117970:
                {
                    return this.getHealth();
                }
                
                
                case 1874449489:
                {
                    return this.getCarrerIndex();
                }
                
                
                case 1584820039:
                {
                    return this.getHealthMulti();
                }
                
                
                case 1631627025:
                {
                    return this.getSpeed();
                }
                
                
                case 529929640:
                {
                    return this.getSpeedMulti();
                }
                
                
                case 632867055:
                {
                    return this.getAccuracy();
                }
                
                
                case 843083530:
                {
                    return this.getAccuracyMulti();
                }
                
                
                case 450822834:
                {
                    return this.getMiss();
                }
                
                
                case 579007079:
                {
                    return this.getMissMulti();
                }
                
                
                case 340372496:
                {
                    return this.getCrit();
                }
                
                
                case 778015817:
                {
                    return this.getCritMulti();
                }
                
                
                case 253706824:
                {
                    return this.getIgnore();
                }
                
                
                case 998667025:
                {
                    return this.getIgnoreMulti();
                }
                
                
                case 103046124:
                {
                    return this.getlegendCount();
                }
                
                
                case 17544511:
                {
                    return this.getLegendAttrName(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                }
                
                
                case 593588979:
                {
                    this.SetPowerChange(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                    #line default
                    return null;
                }
                
                
                case 1526865108:
                {
                    return this.getLegendAttr(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
                }
                
                
                case 1567398661:
                {
                    return this.getLegendByKey(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 1955476245:
                {
                    return this.getEquipAddAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 330140361:
                {
                    return this.getQuality();
                }
                
                
                case 235401927:
                {
                    return this.getSumAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                
                case 1944323341:
                {
                    return this.getAttributes(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                }
                
                
                case 2103503299:
                {
                    return this.calFightPower();
                }
                
            }
            
        }
        // Reached only when no case returned, which means no method of this class matched the
        // hash.
        return base.__hx_invokeField(@field, hash, dynargs);
        #line default
    }
    
    
    /// <summary>
    /// Adds this class's reflectable field names, then lets the base class add its own. Static
    /// fields and seenResetVersion are not listed, so field enumeration by the runtime does not
    /// include them.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("PowerChange");
        baseArr.push("id");
        baseArr.push("userId");
        baseArr.push("prototypeId");
        baseArr.push("m_star");
        baseArr.push("m_growth");
        baseArr.push("m_hp");
        baseArr.push("m_lineupPos");
        baseArr.push("m_skillId");
        baseArr.push("soulId");
        baseArr.push("soul");
        baseArr.push("isLegend");
        baseArr.push("isBuy");
        baseArr.push("m_isLock");
        baseArr.push("m_tattooList");
        baseArr.push("m_equipList");
        baseArr.push("proto");
        baseArr.push("buyHeroGold");
        baseArr.push("baseGrowth");
        baseArr.push("car");
        baseArr.push("skillAttacks");
        baseArr.push("AddtionAttributs");
        baseArr.push("isRoleUser");
        baseArr.push("iconPos");
        baseArr.push("strengthenPro");
        baseArr.push("strengthMap");
        baseArr.push("GatherPoint");
        baseArr.push("attr_name");
        baseArr.push("attr_Type");
        baseArr.push("sumAttArr");
        baseArr.push("sumAttArrBool");
        base.__hx_getFields(baseArr);
    }
}
