-- Config database of the client (rr.db is built from this file). Columns are those the code's SQL
-- and the readers of its rows use; JSON values are kept as TEXT. Only the rows that the client reads are kept.
CREATE TABLE sh_activityconfig (id TEXT, name TEXT, activityPoint TEXT, time TEXT, startTimeString TEXT, endTimeString TEXT, rewardIntro TEXT, tips TEXT);
INSERT INTO sh_activityconfig VALUES
('huodong:1','魂兽BOSS','icon_boss','每天','12-00','12-30','铜钱、声望','击败BOSS获得奖励'),
('huodong:2','领取体力','icon_tili','每天','12-00','14-00','体力','午间领取体力'),
('huodong:4','阵营战','icon_camp','每天','20-00','20-30','功勋','阵营之间的战斗'),
('huodong:7','答题','icon_guess','每天','21-00','21-15','铜钱','回答问题获得奖励');
CREATE TABLE sh_activitysample (id TEXT, name TEXT, time TEXT, rewardinfo TEXT, intro TEXT, eventType INTEGER, complete INTEGER, reward TEXT, expiredays INTEGER, specialday INTEGER);
INSERT INTO sh_activitysample VALUES
('kf:1','英雄聚义(3)','开服7天','铜钱x10000','【活动说明】集齐三名英雄',15,3,'',7,0),
('kf:2','英雄聚义(5)','开服7天','铜钱x20000','【活动说明】集齐五名英雄',15,5,'',7,0),
('kf:3','魂变(1)','开服7天','元宝x50','【活动说明】完成一次魂变',49,1,'',7,0),
('kf:4','主角资质','开服2天','元宝x100','【活动说明】主角资质达到30',8,30,'',2,0),
('kf:5','冲级达人(30级)','开服3天','铜钱x50000','【活动说明】等级达到30级',5,30,'',3,0),
('kf:6','日月附体(2)','开服7天','铜钱x5000','【活动说明】附体两次',13,2,'',7,0),
('kf:7','七日冲级(40级)','开服7天','元宝x200','【活动说明】等级达到40级',32,40,'',7,0),
('kf:8','宝石成长(5)','开服21天','铜钱x8000','【活动说明】宝石升到5级',25,5,'',21,0),
('kf:9','升星(3)','开服30天','元宝x300','【活动说明】英雄升到3星',29,3,'',30,11),
('kf:10','三周冲级(50级)','开服21天','元宝x500','【活动说明】等级达到50级',33,50,'',21,0),
('kf:11','VIP冲级(3)','开服28天','元宝x100','【活动说明】VIP等级达到3级',12,3,'',28,0),
('kf:12','新手卡','永久','元宝x10','输入新手卡号领取礼包',10,0,'',0,0),
('huodong:1','首充礼包','永久','首次充值即可领取','',1,60,'rw:cg1',0,0),
('huodong:34','充值300钻石','永久','累计充值300钻石领取','',1,300,'rw:cg2',0,0),
('huodong:35','充值980钻石','永久','累计充值980钻石领取','',1,980,'rw:cg3',0,0),
('kf:16','在线奖励(5分钟)','每天','铜钱x1000','',2,5,'',0,0),
('kf:17','在线奖励(10分钟)','每天','铜钱x2000','',2,10,'',0,0),
('kf:18','首日在线(30分钟)','首日','元宝x20','',3,30,'',0,0);
CREATE TABLE sh_breakformationtaskconfig (id TEXT, name TEXT, link TEXT, type TEXT, complete INTEGER, mopUpType INTEGER, eventType INTEGER);
CREATE TABLE sh_buffconfig (id TEXT, icon TEXT);
CREATE TABLE sh_chapterrewardconfig (id TEXT, content TEXT);
INSERT INTO sh_chapterrewardconfig VALUES ('chapter:1','通关第1层：元宝x50');
CREATE TABLE sh_chapterstar (id TEXT, starRewards TEXT, stageMax INTEGER);
INSERT INTO sh_chapterstar VALUES ('chapter:1','{"4":"reward:star4","12":"reward:star12"}',18);
CREATE TABLE sh_configvalue (id TEXT, content TEXT);
INSERT INTO sh_configvalue VALUES
('item:equip_quality_factor','"1,1.2,1.4,1.6,1.8,2"'),
('item:equip_type_factor','"1,1,1,1,1,1,1,1"'),
('LINEUP_GRID_OPEN_BY_TASK','"tasktrunk:1#0_1_2/tasktrunk:10#0_1_2_3/tasktrunk:20#0_1_2_3_4"'),
('DOJO_NPC_GOLD','10'),
('DOJO_REFRESHGOLD','10'),
('fire_skill_voice','{}'),
('SKIP_FIGHT','"it:3"'),
('GANG:WUHUN_UNLOCK','3'),
('GANG:WEIMING_UNLOCK','2'),
('GEM:BIND_ITEM_COST','"10,20,30,40,50"'),
('plunder_hero','["head_0","head_1","head_2"]'),
('PLAYER:BUY_PHY','"20"'),
('PLAYER:MAX_END','"20"'),
('PLAYER:GOLD_HP_COST','10'),
('PLAYER:COPPER_HP_COST','1000'),
('PLAYER:STAR_COST','"10,20,30,40,50,60"');
CREATE TABLE sh_createrolestring (id TEXT, value TEXT);
INSERT INTO sh_createrolestring VALUES
('c1','["李","王","张","刘","陈","杨","赵","黄","周","吴"]'),
('c2','["雪","婉","灵","月","琳","欣","瑶","梦"]'),
('c3','["风","云","龙","杰","峰","浩","轩","天"]');
CREATE TABLE sh_drugheartsample (id INTEGER, exp INTEGER, value INTEGER);
INSERT INTO sh_drugheartsample VALUES (0,100,0),(1,200,5),(2,400,10),(3,800,15);
CREATE TABLE sh_drugsample (id TEXT, name TEXT, desc TEXT);
CREATE TABLE sh_drugsoulsample (id TEXT, exp INTEGER, des TEXT);
INSERT INTO sh_drugsoulsample VALUES ('1_0',100,'生命+0'),('1_1',200,'生命+10'),('1_2',300,'生命+20'),('1_3',400,'生命+30'),('2_0',100,'攻击+0'),('2_1',200,'攻击+10'),('2_2',300,'攻击+20'),('2_3',400,'攻击+30'),('3_0',100,'防御+0'),('3_1',200,'防御+10'),('3_2',300,'防御+20'),('3_3',400,'防御+30'),('4_0',100,'速度+0'),('4_1',200,'速度+10'),('4_2',300,'速度+20'),('4_3',400,'速度+30');
CREATE TABLE sh_enemy (id TEXT, name TEXT, quality INTEGER, level INTEGER, attack INTEGER, defense INTEGER, hp INTEGER, speed INTEGER, skill TEXT, normal TEXT, enemyPoint TEXT, rates TEXT, flank TEXT, model TEXT);
INSERT INTO sh_enemy VALUES ('en:p1','海盗喽啰',1,1,50,20,300,90,'A:1','A:1','head_1','{}','0','model_hero1');
CREATE TABLE sh_enemygroup (id TEXT, enemies TEXT);
INSERT INTO sh_enemygroup VALUES ('eg:p1','[["[]","en:p1","[]"],["[]","[]","[]"],["[]","[]","[]"]]');
CREATE TABLE sh_equipsample (id TEXT, equipTypeCode INTEGER, level INTEGER, maxLevel INTEGER, maxMagicLevel INTEGER, equip_level_factor REAL, attack INTEGER, armor INTEGER, health INTEGER, speed INTEGER);
INSERT INTO sh_equipsample VALUES ('it:2',1,1,10,0,1.0,20,0,0,0),('it:tz1',1,1,10,0,1.0,40,0,0,0),('it:tz2',1,1,10,0,1.0,40,0,0,0),('it:tz3',1,1,10,0,1.0,40,0,0,0);
INSERT INTO sh_equipsample VALUES ('it:6',2,1,10,0,1.0,0,20,0,0);
CREATE TABLE sh_escortcarsample (id TEXT);
CREATE TABLE sh_escortpost (id TEXT);
CREATE TABLE sh_fightnamesample (id TEXT, name TEXT, point TEXT, desc TEXT, conditions TEXT);
CREATE TABLE sh_functionstate (title TEXT, value TEXT);
INSERT INTO sh_functionstate VALUES ('宝石镶嵌','在装备上镶嵌宝石，直接提升装备属性。'),('伙伴升星','消耗伙伴卡牌为伙伴升星，解锁新技能。'),('迷宫探险','每日掷骰探索迷宫，击败首领赢取宝箱。');
CREATE TABLE sh_fxconfig (id TEXT, range TEXT);
INSERT INTO sh_fxconfig VALUES ('fx:1','NEAR');
CREATE TABLE sh_gangsoulsample (id TEXT, rank INTEGER, level INTEGER, name TEXT, addValue INTEGER);
INSERT INTO sh_gangsoulsample VALUES ('gs:1',1,1,'攻击之魂',5);
CREATE TABLE sh_gemsample (id TEXT, type TEXT, valueType TEXT, price INTEGER, costPrestige INTEGER, gemPoint TEXT, resource TEXT, name TEXT, quality INTEGER, "values" TEXT, maxvalue TEXT, info TEXT);
INSERT INTO sh_gemsample VALUES ('gem:gongji1','1','1',100,10,'gem_gongji1','gem_gongji1','一级攻击宝石',2,'[10]','[50]','镶嵌后增加攻击');
INSERT INTO sh_gemsample VALUES ('gem:qy1','QINGYU','ATTACK',100,10,'gem_qy','gem_qy','青玉',3,'[10,10,10]','[[1,3],[2,5],[3,8]]','镶嵌后增加攻击'),
('gem:cs1','CUISHI','ARMOR',80,8,'gem_cs','gem_cs','翠石',3,'[10,10,10]','[[1,3],[2,5],[3,8]]','镶嵌后增加防御');
CREATE TABLE sh_generalpatternsample (id TEXT);
CREATE TABLE sh_generalsample (id TEXT);
CREATE TABLE sh_ghostspacenodeconfig (id TEXT, idx INTEGER, name TEXT, posX REAL, posZ REAL, rotY REAL, url TEXT, enemyGroups TEXT);
INSERT INTO sh_ghostspacenodeconfig VALUES ('node:1',1,'游魂',1,2,0,'{"EASY":"run_a"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1","DIFFICULT":"eg:p1","NIGHTMARE":"eg:p1"}'),('node:2',2,'鬼将',3,4,90,'{"EASY":"run_a"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1","DIFFICULT":"eg:p1","NIGHTMARE":"eg:p1"}');
CREATE TABLE sh_ghostspacepassconfig (id TEXT, idx INTEGER, name TEXT);
INSERT INTO sh_ghostspacepassconfig VALUES ('pass:1',1,'幽魂谷'),('pass:2',2,'白骨洞'),('pass:3',3,'鬼门关');
CREATE TABLE sh_growvalue (level INTEGER, attack INTEGER, armor INTEGER, health INTEGER, speed INTEGER);
INSERT INTO sh_growvalue VALUES (70,800,400,4000,240);
INSERT INTO sh_growvalue VALUES
(1,110,55,550,102),(2,120,60,600,104),(3,130,65,650,106),(4,140,70,700,108),(5,150,75,750,110),
(6,160,80,800,112),(7,170,85,850,114),(8,180,90,900,116),(9,190,95,950,118),(10,200,100,1000,120),
(11,210,105,1050,122),(12,220,110,1100,124),(13,230,115,1150,126),(14,240,120,1200,128),(15,250,125,1250,130),
(16,260,130,1300,132),(17,270,135,1350,134),(18,280,140,1400,136),(19,290,145,1450,138),(20,300,150,1500,140),
(21,310,155,1550,142),(22,320,160,1600,144),(23,330,165,1650,146),(24,340,170,1700,148),(25,350,175,1750,150),
(26,360,180,1800,152),(27,370,185,1850,154),(28,380,190,1900,156),(29,390,195,1950,158),(30,400,200,2000,160),
(31,410,205,2050,162),(32,420,210,2100,164),(33,430,215,2150,166),(34,440,220,2200,168),(35,450,225,2250,170),
(36,460,230,2300,172),(37,470,235,2350,174),(38,480,240,2400,176),(39,490,245,2450,178),(40,500,250,2500,180),(69,790,395,3950,238);
CREATE TABLE sh_guessnumsample (id TEXT, rewards TEXT, levelArray TEXT);
INSERT INTO sh_guessnumsample VALUES ('guessnum:1','[{"1":["it:1","it:2","it:3","it:4","it:5","it:6","it:hp01","it:hp02","it:at01","it:juan1","it:tz1"]},{"2":["it:1","it:2","it:3","it:4","it:5","it:6","it:hp01","it:hp02","it:at01","it:juan1","it:tz1"]},{"3":["it:1","it:2","it:3","it:4","it:5","it:6","it:hp01","it:hp02","it:at01","it:juan1","it:tz1"]}]','[30,60]');
CREATE TABLE sh_guidconfig (id TEXT, condition TEXT, type INTEGER, param TEXT, word TEXT, x INTEGER, y INTEGER, nextId TEXT, backId TEXT, synId TEXT);
INSERT INTO sh_guidconfig VALUES ('guide:1','main',1,'people','点击查看英雄',0,60,'end','','guide:1'),('guide:2','main',1,'advanture','点击进入冒险',0,60,'end','','guide:2');
CREATE TABLE sh_herosample (id TEXT, name TEXT, nickName TEXT, career INTEGER, quality INTEGER,
 attack INTEGER, armor INTEGER, health INTEGER, speed INTEGER, accuracy INTEGER, miss INTEGER, crit INTEGER, "ignore" INTEGER,
 attackMulti INTEGER, armorMulti INTEGER, healthMulti INTEGER, speedMulti INTEGER, accuracyMulti INTEGER, missMulti INTEGER, critMulti INTEGER, ignoreMulti INTEGER,
 strengthMap TEXT, headPoint TEXT, resourcePath TEXT, skillAttacks TEXT, skillname TEXT, nicknameAttribute TEXT, intro TEXT,
 legendCount INTEGER, gesteCount INTEGER, tollgateId TEXT, point TEXT, point1 INTEGER, point2 INTEGER);
INSERT INTO sh_herosample VALUES
('hero101','主角','',1,1,100,50,500,100,200,100,100,100,100,100,100,100,100,100,100,100,'""','head_0','model_hero101','["A:1","A:099"]','破军','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','主角',0,0,'','0,0',0,0),
('hero102','主角','',1,1,100,50,500,100,200,100,100,100,100,100,100,100,100,100,100,100,'""','head_1','model_hero102','["A:1","A:099"]','破军','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','主角',0,0,'','0,0',0,0),
('hero103','主角','',1,1,100,50,500,100,200,100,100,100,100,100,100,100,100,100,100,100,'""','head_2','model_hero103','["A:1","A:099"]','破军','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','主角',0,0,'','0,0',0,0),
('hero1','关羽','武圣',1,2,120,60,600,90,200,100,100,100,110,100,100,100,100,100,100,100,'[{"attackMulti":10,"armorMulti":10,"healthMulti":10,"speedMulti":2,"geste":100},{"attackMulti":20,"armorMulti":20,"healthMulti":20,"speedMulti":4,"geste":200},{"attackMulti":30,"armorMulti":30,"healthMulti":30,"speedMulti":6,"geste":300}]','head_hero1','model_hero1','["A:2","A:099"]','青龙斩','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','一员猛将',0,10,'eg:p1','100,100',1,1),
('hero2','张飞','猛张飞',2,2,110,70,650,80,200,100,100,100,100,110,100,100,100,100,100,100,'[{"attackMulti":10,"armorMulti":10,"healthMulti":10,"speedMulti":2,"geste":100},{"attackMulti":20,"armorMulti":20,"healthMulti":20,"speedMulti":4,"geste":200},{"attackMulti":30,"armorMulti":30,"healthMulti":30,"speedMulti":6,"geste":300}]','head_hero2','model_hero2','["A:2","A:099"]','怒吼','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','一员猛将',0,10,'eg:p1','200,100',2,1),
('hero3','赵云','常胜将军',1,2,110,70,650,80,200,100,100,100,100,110,100,100,100,100,100,100,'[{"attackMulti":10,"armorMulti":10,"healthMulti":10,"speedMulti":2,"geste":100},{"attackMulti":20,"armorMulti":20,"healthMulti":20,"speedMulti":4,"geste":200},{"attackMulti":30,"armorMulti":30,"healthMulti":30,"speedMulti":6,"geste":300}]','head_hero3','model_hero3','["A:2","A:099"]','龙胆','{"ignore":0,"crit":0,"miss":0,"health":0,"attack":0,"accuracy":0,"armor":0,"speed":0}','一员猛将',0,10,'eg:p1','300,100',3,1);
CREATE TABLE sh_industrysample (id TEXT, item TEXT, costTime INTEGER, gold INTEGER, copper INTEGER, exp INTEGER, geste INTEGER, physical INTEGER, endurance INTEGER, des TEXT);
INSERT INTO sh_industrysample VALUES
('ind:1','""',60,0,1,0,0,0,0,'经营酒馆，产出%铜钱'),
('ind:2','""',120,20,0,1,0,0,0,'训练水手，产出%经验'),
('ind:3','""',30,0,1,0,0,0,0,'贩卖杂货，产出%铜钱');
CREATE TABLE sh_itemsample (id TEXT, name TEXT, quality INTEGER, goodPoint TEXT, itemType INTEGER, level INTEGER, desc1 TEXT, desc2 TEXT, desc3 TEXT, sellPrice INTEGER, goldBuyPrice INTEGER, gesteBuyPrice INTEGER, canCompose INTEGER, itemIndex INTEGER);
INSERT INTO sh_itemsample VALUES
('it:1','回春丹',1,'icon_it1',905,1,'恢复体力的丹药','副本掉落','',10,5,0,0,1),
('it:2','铁剑',1,'icon_it2',901,1,'普通的铁剑','商店购买','',20,10,0,0,2),
('it:3','跳过卷',1,'icon_it3',905,1,'跳过战斗','商店购买','',1,2,0,0,3),
('it:hp01','一品气血丹',1,'icon_hp01',105,1,'使用后增加气血','副本掉落','',5,0,0,1,4),
('it:hp02','二品气血丹',2,'icon_hp02',105,1,'使用后增加更多气血','合成获得','',15,0,0,0,5),
('it:lvsesuodingfu','绿色锁定符',1,'icon_fu1',905,1,'洗练宝石时锁定数值','商店购买','',5,10,0,0,31),
('it:lansesuodingfu','蓝色锁定符',2,'icon_fu2',905,1,'洗练宝石时锁定数值','商店购买','',5,10,0,0,32),
('it:zisesuodingfu','紫色锁定符',3,'icon_fu3',905,1,'洗练宝石时锁定数值','商店购买','',5,10,0,0,33),
('it:chengsesuodingfu','橙色锁定符',4,'icon_fu4',905,1,'洗练宝石时锁定数值','商店购买','',5,10,0,0,34),
('it:hongsesuodingfu','红色锁定符',5,'icon_fu5',905,1,'洗练宝石时锁定数值','商店购买','',5,10,0,0,35),
('it:juan1','青龙图谱',2,'icon_juan1',905,1,'套装合成图谱','副本掉落','',10,0,0,0,6),
('it:juan2','白虎图谱',2,'icon_juan2',905,1,'套装合成图谱','副本掉落','',10,0,0,0,7),
('it:juan3','朱雀图谱',2,'icon_juan3',905,1,'套装合成图谱','副本掉落','',10,0,0,0,8),
('it:taozhuangcailiao','陨铁',2,'icon_yuntie',902,1,'套装合成材料','副本掉落','',5,0,0,0,9),
('it:tz1','青龙剑',3,'icon_tz1',901,1,'青龙套装武器','套装合成','',50,0,0,0,10),
('it:tz2','白虎剑',3,'icon_tz2',901,1,'白虎套装武器','套装合成','',50,0,0,0,11),
('it:tz3','朱雀剑',3,'icon_tz3',901,1,'朱雀套装武器','套装合成','',50,0,0,0,12),
('it:4','木盾',1,'icon_it4',902,1,'普通的木盾','商店购买','',20,12,0,0,6),
('it:at01','一品攻击丹',1,'icon_at01',106,1,'使用后增加攻击','商店购买','',5,8,0,1,7),
('it:5','铜钱袋',1,'icon_it5',905,1,'打开获得铜钱','商店购买','',1,20,0,0,8);
INSERT INTO sh_itemsample VALUES
('it:lvsexingjieshi','绿色星阶石',1,'icon_xjs1',101,1,'英雄升星的材料','副本掉落','',10,10,0,0,20),
('it:lvsezizhidan','绿色资质丹',1,'icon_zzd1',102,1,'提升英雄资质','副本掉落','',10,10,0,0,21),
('it:zizhibaohufu','资质保护符',1,'icon_zzbhf',104,1,'资质提升失败时不降低','商店购买','',10,10,0,0,22),
('it:6','布甲',1,'icon_it6',901,1,'普通的布甲','商店购买','',20,10,0,0,23),
('it:gongxun','功勋',2,'icon_gongxun',905,1,'阵营战获得的功勋','阵营战','',0,0,0,0,24),
('it:tongqian','铜钱',1,'icon_tongqian',905,1,'通用货币','阵营战','',0,0,0,0,25);
CREATE TABLE sh_knightsample (id TEXT, name TEXT, desc TEXT, level INTEGER, point TEXT, module TEXT, texture TEXT, conditions TEXT, knightAttrs TEXT);
INSERT INTO sh_knightsample VALUES
('kn:1','勇武果','提升攻击的果实',1,'1','1','fruittex1','[{"type":"LEVEL","complete":1}]','{"1":{"level":1,"exp":0,"knightAtt":{"attack":10,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"2":{"level":2,"exp":100,"knightAtt":{"attack":20,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"3":{"level":3,"exp":300,"knightAtt":{"attack":30,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"4":{"level":4,"exp":600,"knightAtt":{"attack":40,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}}}'),
('kn:2','坚韧果','提升防御的果实',1,'2','2','fruittex2','[{"type":"LEVEL","complete":1}]','{"1":{"level":1,"exp":0,"knightAtt":{"attack":0,"armor":8,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"2":{"level":2,"exp":100,"knightAtt":{"attack":0,"armor":16,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"3":{"level":3,"exp":300,"knightAtt":{"attack":0,"armor":24,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"4":{"level":4,"exp":600,"knightAtt":{"attack":0,"armor":32,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}}}'),
('kn:3','灵动果','提升速度的果实',10,'3','3','fruittex3','[{"type":"LEVEL","complete":10}]','{"1":{"level":1,"exp":0,"knightAtt":{"attack":0,"armor":0,"health":0,"speed":5,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"2":{"level":2,"exp":100,"knightAtt":{"attack":0,"armor":0,"health":0,"speed":10,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"3":{"level":3,"exp":300,"knightAtt":{"attack":0,"armor":0,"health":0,"speed":15,"accuracy":0,"miss":0,"crit":0,"ignore":0}},"4":{"level":4,"exp":600,"knightAtt":{"attack":0,"armor":0,"health":0,"speed":20,"accuracy":0,"miss":0,"crit":0,"ignore":0}}}');
CREATE TABLE sh_magicalweaponsample (id TEXT, level INTEGER, attack INTEGER, armor INTEGER, health INTEGER, speed INTEGER, accuracy INTEGER, miss INTEGER, crit INTEGER, "ignore" INTEGER);
INSERT INTO sh_magicalweaponsample VALUES ('mw:1',1,20,10,100,5,2,2,1,1);
CREATE TABLE sh_mainpormotconfig (id TEXT, pormot TEXT);
CREATE TABLE sh_menu (id INTEGER);
CREATE TABLE sh_mopupconfig (nodeId TEXT, level TEXT, dropId TEXT, probability TEXT, manual INTEGER, blood INTEGER, costTime INTEGER, exp INTEGER);
INSERT INTO sh_mopupconfig VALUES ('jiedian:101','EASY','it:2','20%',6,100,10,30);
CREATE TABLE sh_opentaskconfig (id TEXT, name TEXT, des TEXT, icon TEXT, tips TEXT, content TEXT);
INSERT INTO sh_opentaskconfig VALUES ('tasktrunk:1500','扫荡','完成任务开启了扫荡','icon_mopup','完成主线任务【扬帆起航】后开启扫荡','["mopup,10"]');
INSERT INTO sh_opentaskconfig VALUES ('tasktrunk:1501','装备强化','完成任务开启了装备强化','icon_strengthen','完成任务后开启','[]');
CREATE TABLE sh_playerlevelexp (level INTEGER, exp INTEGER);
INSERT INTO sh_playerlevelexp VALUES (70,100000);
INSERT INTO sh_playerlevelexp VALUES
(1,100),(2,160),(3,260),(4,400),(5,580),(6,800),(7,1060),(8,1360),
(9,1700),(10,2080),(11,2500),(12,2960),(13,3460),(14,4000),(15,4580),(16,5200),
(17,5860),(18,6560),(19,7300),(20,8080),(21,8900),(22,9760),(23,10660),(24,11600),
(25,12580),(26,13600),(27,14660),(28,15760),(29,16900),(30,18080),(31,19300),(32,20560),
(33,21860),(34,23200),(35,24580),(36,26000),(37,27460),(38,28960),(39,30500),(40,32080),(69,96000);
CREATE TABLE sh_pointconfig (id TEXT, owner TEXT, name TEXT, cost INTEGER, unlock INTEGER, rewards TEXT, enemyGroups TEXT, idx INTEGER, dropIcon INTEGER, lineupRes TEXT);
INSERT INTO sh_pointconfig VALUES
('jiedian:101','stage:1','海盗喽啰',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',1,1,''),
('jiedian:102','stage:1','海盗水手',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',2,1,''),
('jiedian:103','stage:1','海盗船长',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',3,1,''),
('jiedian:201','stage:2','骷髅兵',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',1,1,''),
('jiedian:202','stage:2','骷髅弓手',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',2,1,''),
('jiedian:203','stage:2','骷髅王',6,0,'{"EASY":"reward:point","NORMAL":"reward:point","HARD":"reward:point"}','{"EASY":"eg:p1","NORMAL":"eg:p1","HARD":"eg:p1"}',3,1,'');
CREATE TABLE sh_post (id INTEGER, value TEXT, prior INTEGER);
INSERT INTO sh_post VALUES (1,'[000000]$name$获得了$gem$',0),(2,'[000000]$notice$',1);
CREATE TABLE sh_questionsample (id TEXT, question TEXT, anser1 TEXT, anser2 TEXT, anser3 TEXT, anser4 TEXT);
INSERT INTO sh_questionsample VALUES ('q:1','一年有几个季节？','四个','三个','五个','六个');
CREATE TABLE sh_rewardconfig (id TEXT, fixed TEXT, randoms TEXT);
INSERT INTO sh_rewardconfig VALUES
('rw:cg1','[{"type":"CURRENCY","code":1,"amount":60},{"type":"ITEM","code":"it:1","amount":2}]','[]'),
('rw:cg2','[{"type":"CURRENCY","code":0,"amount":30000},{"type":"ITEM","code":"it:2","amount":1}]','[]'),
('rw:cg3','[{"type":"CURRENCY","code":1,"amount":200},{"type":"ITEM","code":"it:4","amount":1}]','[]');
INSERT INTO sh_rewardconfig VALUES ('reward:daily1','[{"type":"CURRENCY","code":0,"amount":500},{"type":"EXP","amount":50}]','[]');
INSERT INTO sh_rewardconfig VALUES ('reward:stage','[{"type":"ITEM","code":"it:2","amount":1}]','[]'),('reward:point','[{"type":"CURRENCY","code":0,"amount":100},{"type":"EXP","amount":20}]','[{"type":"ITEM","code":"it:1"}]'),('reward:star4','[{"type":"CURRENCY","code":0,"amount":1000}]','[]'),('reward:star12','[{"type":"ITEM","code":"it:2","amount":1}]','[]');
CREATE TABLE sh_roulettesample (id TEXT, name TEXT, items TEXT, tips TEXT, gold INTEGER, copper INTEGER, copperLevelTime INTEGER);
INSERT INTO sh_roulettesample VALUES ('rou:nor','普通纹身台','[{"id":"tt:ql1"},{"id":"tt:bh1"},{"id":"tt:zq1"},{"id":"shuangbei"}]','转动获得纹身',0,1000,50);
CREATE TABLE sh_skillconfig (id TEXT, name TEXT, desc TEXT, quality INTEGER, skillPoint TEXT, fxSkillName TEXT, hurtUrl TEXT, spellUrl TEXT, targetPoint TEXT);
INSERT INTO sh_skillconfig VALUES
('A:1','破军','前排单体，造成150%伤害',1,'"skill_a1"','fx_1','hurt_1','fx:1','"target_front"'),
('A:2','青龙斩','前排单体，造成180%伤害',2,'"skill_a2"','fx_1','hurt_1','fx:1','"target_front"'),
('A:099','觉醒','自身，提升攻击',2,'"skill_a099"','fx_1','hurt_1','fx:1','"target_self"');
CREATE TABLE sh_skillvoice (fxSkillName TEXT, voice TEXT);
INSERT INTO sh_skillvoice VALUES ('fx_1','voice_1');
CREATE TABLE sh_slavelogpost (id TEXT, type INTEGER, value TEXT);
CREATE TABLE sh_soulsample (id TEXT, modleRes TEXT, condistions TEXT, soulAttr TEXT, skill TEXT);
INSERT INTO sh_soulsample VALUES ('XUANWU','model_xuanwu','[{"type":"LEVEL","complete":30}]','{"attack":5,"armor":5,"health":5,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','A:2');
CREATE TABLE sh_stageconfig (id TEXT, areaId INTEGER, idx INTEGER, name TEXT, mapName TEXT, count INTEGER, rewards TEXT, item INTEGER, posX INTEGER, posY INTEGER, pos TEXT, worldmapbg TEXT, fightbg TEXT, mapbg TEXT, Intro TEXT, dropIntro TEXT, prevId TEXT, difficulty TEXT);
INSERT INTO sh_stageconfig VALUES
('stage:1',1,1,'新手海湾','map_1',3,'{"EASY":"reward:stage","NORMAL":"reward:stage","HARD":"reward:stage"}',0,120,200,'1','wm_1','fb_1','mb_1','海盗出没的海湾','铁剑','','{"difficulty":"HARD"}'),
('stage:2',1,2,'骷髅岛','map_2',3,'{"EASY":"reward:stage","NORMAL":"reward:stage","HARD":"reward:stage"}',0,320,240,'2','wm_2','fb_2','mb_2','骷髅守卫的小岛','铁剑','stage:1','{"difficulty":"HARD"}');
CREATE TABLE sh_storyconfig (id TEXT, nextId TEXT, conditionParams TEXT, conditionType INTEGER, difficult TEXT, npcName TEXT, standAvatar TEXT, page TEXT, side TEXT, content TEXT, enterType INTEGER);
INSERT INTO sh_storyconfig VALUES ('story:1','story:2','jiedian:102',6,'','海盗喽啰','""','npc_pirate','1','小子，这片海湾是我们的地盘！',0),
('story:2','story:3','jiedian:102',6,'','','""','0','2','xxx在此，看招！',0);
CREATE TABLE sh_suitcompose (ownerSuit TEXT, srcCount INTEGER, srcSampleId TEXT, descSampleId TEXT, consumeMaterial TEXT, consumeScrollSampleId TEXT);
INSERT INTO sh_suitcompose VALUES ('s1',1,'it:2','it:tz1','it:taozhuangcailiao:2','it:juan1'),('s2',1,'it:2','it:tz2','it:taozhuangcailiao:2','it:juan2'),('s3',1,'it:2','it:tz3','it:taozhuangcailiao:2','it:juan3');
CREATE TABLE sh_suitpropery (id TEXT, suitId TEXT, suitPartsNum INTEGER, name TEXT, des TEXT, quality INTEGER, suitItems TEXT);
CREATE TABLE sh_suppresspoint (id TEXT, owner TEXT, name TEXT, point TEXT, dropDesc TEXT, progress INTEGER);
INSERT INTO sh_suppresspoint VALUES
('suppresspoint:1','suppressstage:1','狱卒','head_1','铜钱x1000X经验x100',1),
('suppresspoint:2','suppressstage:1','狱卒长','head_2','铜钱x1200X经验x120',2),
('suppresspoint:3','suppressstage:1','典狱官','head_3','铜钱x1500X宝石x1',3);
CREATE TABLE sh_suppressstage (id TEXT, areaId INTEGER, idx INTEGER, name TEXT);
INSERT INTO sh_suppressstage VALUES ('suppressstage:1',1,1,'幽暗地牢'),('suppressstage:2',1,2,'深渊监牢');
CREATE TABLE sh_taskconfig (id TEXT, type TEXT, name TEXT, link TEXT, intro TEXT, icon TEXT, eventType INTEGER, complete INTEGER, mopUpType INTEGER, reward TEXT);
INSERT INTO sh_taskconfig VALUES ('tasktrunk:1','TRUNK','初出茅庐','查看英雄属性','','',3,1,-1,'');
INSERT INTO sh_taskconfig VALUES ('tasktrunk:1499','TRUNK','整装待发','招募一名伙伴','','',4,1,-1,''),('tasktrunk:1500','TRUNK','扬帆起航','让一名英雄上阵','','',3,1,-1,''),('tasktrunk:1501','TRUNK','初战告捷','挑战第一个关卡','','',13,1,-1,''),('taskbranch:1','BRANCH','海上生意','经营一次海盗船','','',8,1,-1,''),('taskdaily:1','DAILY','每日竞技','在竞技场挑战','挑战3次竞技场','icon_arena',17,3,-1,'reward:daily1');
CREATE TABLE sh_taskdailyconfig (id TEXT, goldCost INTEGER);
INSERT INTO sh_taskdailyconfig VALUES ('taskdaily:1',10);
CREATE TABLE sh_taskloopconfig (id TEXT, name TEXT, link TEXT, type TEXT, complete INTEGER, mopUpType INTEGER, eventType INTEGER);
CREATE TABLE sh_tattooshopsample (level INTEGER, tattooSampleId TEXT, points INTEGER, point_type TEXT);
INSERT INTO sh_tattooshopsample VALUES (1,'tt:zq1',50,'GOLD_POINT'),(1,'tt:bh1',30,'COPPER_POINT');
CREATE TABLE sh_tattoosample (id TEXT, name TEXT, level INTEGER, quality INTEGER, type INTEGER, attributes TEXT, rates TEXT, exp INTEGER, levelExp INTEGER, nextLevelId TEXT, des TEXT, tattooPoint TEXT, sellCopper INTEGER, resource TEXT, activateId TEXT, requireActivateIds TEXT);
INSERT INTO sh_tattoosample VALUES
('tt:ql1','青龙纹',1,2,1,'{"attack":10,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',0,100,'tt:ql2','青龙之力','icon_ql',50,'tattoo_ql','""','[]'),
('tt:ql2','青龙纹',2,2,1,'{"attack":20,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',100,200,'tt:ql3','青龙之力','icon_ql',80,'tattoo_ql','""','[]'),
('tt:ql3','青龙纹',3,2,1,'{"attack":30,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',300,0,'""','青龙之力','icon_ql',120,'tattoo_ql','""','[]'),
('tt:bh1','白虎纹',1,2,2,'{"attack":0,"armor":10,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',0,100,'""','白虎之力','icon_bh',50,'tattoo_bh','""','[]'),
('tt:xw0','玄武纹',1,3,111,'{"attack":0,"armor":0,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',0,0,'""','吞噬白虎纹后激活','icon_xw',0,'tattoo_xw','tt:xw1','["tt:bh1"]'),
('tt:xw1','玄武纹',1,3,4,'{"attack":0,"armor":0,"health":100,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',0,100,'tt:xw2','玄武之力','icon_xw',60,'tattoo_xw','""','[]'),
('tt:xw2','玄武纹',2,3,4,'{"attack":0,"armor":0,"health":200,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',100,0,'""','玄武之力','icon_xw',90,'tattoo_xw','""','[]'),
('tt:zq1','朱雀纹',1,3,3,'{"attack":15,"armor":5,"health":0,"speed":0,"accuracy":0,"miss":0,"crit":0,"ignore":0}','""',0,100,'""','朱雀之力','icon_zq',60,'tattoo_zq','""','[]');
CREATE TABLE sh_trusteeshipconfig (id INTEGER, name TEXT, memo TEXT, res TEXT);
CREATE TABLE sh_vip (id INTEGER, vipValue REAL, needGold INTEGER, staminaBuyNum INTEGER, strengthBuyNum INTEGER);
INSERT INTO sh_vip VALUES
(0,0,0,0,0),(1,0.01,10,1,1),(2,0.02,100,2,2),(3,0.03,500,3,3),(4,0.04,1000,4,4),(5,0.05,2000,5,5),
(6,0.06,5000,6,6),(7,0.07,10000,7,7),(8,0.08,20000,8,8),(9,0.09,50000,9,9),(10,0.1,100000,10,10);
