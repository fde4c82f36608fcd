-- The dictionary database (Resources/DB/H1.bytes is this file built and zipped: python3 data/make_db.py).
-- Tables and columns are those the Dao classes select; rows only where a job reads them.

CREATE TABLE Dict_Animation_Resource (ARId INTEGER PRIMARY KEY, ARName TEXT, ResUrl TEXT, AnimationTime INTEGER, IsLoop INTEGER, SkeletonId INTEGER);
CREATE TABLE Dict_Arena_Reward (ARId INTEGER PRIMARY KEY, Type INTEGER, Rank INTEGER, RankMax INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL, ValType TEXT);
CREATE TABLE Dict_Big_Copy (BCId INTEGER PRIMARY KEY, CopyClassId INTEGER, CopyPropId INTEGER, BigCopyName TEXT, BattleLimit INTEGER, OrderId INTEGER, Background TEXT);
CREATE TABLE Dict_Big_Copy_Limit (BCLId INTEGER PRIMARY KEY, BCId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL);
CREATE TABLE Dict_Box_Cost (BCId INTEGER PRIMARY KEY, BTId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL, ValMaxNum REAL, ValType TEXT);
CREATE TABLE Dict_Box_Type (BTId INTEGER PRIMARY KEY, BoxClassId INTEGER, BoxName TEXT, CoolingTime INTEGER, FreeTimes INTEGER, BuyDiscount REAL, TenDesc TEXT, ShowVLId INTEGER, OpenVLId INTEGER, Denominator INTEGER, TenDenominator INTEGER, DayOddsDenominator INTEGER, WeekOddsDenominator INTEGER, PropId INTEGER);
CREATE TABLE Dict_Copy (CId INTEGER PRIMARY KEY, CopyName TEXT, BCId INTEGER, CostPower INTEGER, AddPExp INTEGER, AddHexp REAL, CopyDesc TEXT, BattleLimit INTEGER, OrderId INTEGER, DropMoney INTEGER, PosX REAL, PosY REAL, IconName TEXT, AttackerChangeNum REAL, DefenderChangeNum REAL);
CREATE TABLE Dict_Copy_Drop (CDId INTEGER PRIMARY KEY, Cid INTEGER, CEId INTEGER, GoodsId INTEGER, Rate REAL, IsShow INTEGER);
CREATE TABLE Dict_Copy_Enemy (CEId INTEGER PRIMARY KEY, CLId INTEGER, HeroId INTEGER, HeroStarId INTEGER, HQId INTEGER, HeroLev INTEGER, IsBoss INTEGER, BattleOrder INTEGER, DropMoney INTEGER, HQInfluence INTEGER);
CREATE TABLE Dict_Copy_Enemy_Skill_Level (CESId INTEGER PRIMARY KEY, CEId INTEGER, HSId INTEGER, SkillLev INTEGER);
CREATE TABLE Dict_Copy_Lev (CLId INTEGER PRIMARY KEY, CId INTEGER, BattleTime INTEGER, OrderId INTEGER, Background TEXT);
CREATE TABLE Dict_Copy_Level_Story (CLSId INTEGER PRIMARY KEY, CLId INTEGER, HeroId INTEGER, Content TEXT, OrderNum INTEGER);
CREATE TABLE Dict_Copy_Limit (CLId INTEGER PRIMARY KEY, CId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL);
CREATE TABLE Dict_Copy_Re_Cost_Rule (CRRId INTEGER PRIMARY KEY, ReCount INTEGER, ReCostType INTEGER, ReCostNum INTEGER);
CREATE TABLE Dict_Equip_Quality_Level (EQLId INTEGER PRIMARY KEY, GQId INTEGER, LevelNum INTEGER, ExpNum INTEGER, EnchantingName TEXT);
CREATE TABLE Dict_Family_Name (Id INTEGER PRIMARY KEY, FamilyName TEXT);
CREATE TABLE Dict_Frist_Name (Id INTEGER PRIMARY KEY, FristName TEXT, Sex INTEGER);
CREATE TABLE Dict_Gold_Finger (GFId INTEGER PRIMARY KEY, UseNum INTEGER, CostRuby INTEGER, Odds REAL);
CREATE TABLE Dict_Goods (GoodsId INTEGER PRIMARY KEY, GTId INTEGER, GoodsName TEXT, StackNum INTEGER, SellPrice INTEGER, Voiceover TEXT, CompoundPrice INTEGER, NeedHeroLevel INTEGER, GQId INTEGER, ViewLev INTEGER, ResourceName TEXT, EnchantingExp INTEGER, Description TEXT);
CREATE TABLE Dict_Goods_Compound_Rule (GCRId INTEGER PRIMARY KEY, GoodsId INTEGER, NeedGoodsId INTEGER, NeedNum INTEGER);
CREATE TABLE Dict_Goods_Prop (GPId INTEGER PRIMARY KEY, GoodsId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL, LevelProp INTEGER, ValType TEXT);
CREATE TABLE Dict_Head_Poto (HPId INTEGER PRIMARY KEY, HPTId INTEGER, HeroId INTEGER, ResourceName TEXT, ShowOrder INTEGER);
CREATE TABLE Dict_Head_Poto_Type (HPTId INTEGER PRIMARY KEY, Name TEXT, PotoDesc TEXT, IsPlayerHeadPoto INTEGER, LimitHQId INTEGER);
CREATE TABLE Dict_Hero (HeroId INTEGER PRIMARY KEY, HeroName TEXT, HeroSex INTEGER, CareerId INTEGER, DefaultStarId INTEGER, DefaultSTR INTEGER, DefaultAGI INTEGER, DefaultINT INTEGER, DefaultPhyATK INTEGER, DefaultMagATK INTEGER, DefaultPhyDEF INTEGER, DefaultMagDEF INTEGER, DefaultHP INTEGER, DefaultPhyCrit REAL, StarGoodsId INTEGER, GoldNum INTEGER, HeroDesc TEXT, Voiceover TEXT, BattlePos INTEGER, BattlePosWeight INTEGER, Height REAL, Speed REAL, HalfWidth REAL, IsShow INTEGER, ResourceName TEXT, TypeClassId INTEGER, DeadVoiceName TEXT);
CREATE TABLE Dict_Hero_Quality_Equip (HQGId INTEGER PRIMARY KEY, HeroId INTEGER, HQId INTEGER, EquipLocation INTEGER, GoodsId INTEGER);
CREATE TABLE Dict_Hero_Skill (HSId INTEGER PRIMARY KEY, SCId INTEGER, HeroId INTEGER, SkillName TEXT, SkillDesc TEXT, SkillSeq INTEGER, AnimationTime REAL, ReleaseTime REAL, CDTime REAL, BeforeCDTime REAL, AfterCDTime REAL, StartCDTime REAL, SelectTargetRange INTEGER, HeroAnimation TEXT, LessThanHeroLevel INTEGER, DefaultFightExp INTEGER, GrowUpFightExp INTEGER, ReleaseWeight INTEGER, PauseStartTime REAL, PauseEndTime REAL, HQId INTEGER, ReplaceNormalAttack INTEGER, CanBeSilence INTEGER, ResourceName TEXT, SkillAudio TEXT, SkillImage TEXT);
CREATE TABLE Dict_Hero_Skill_Buff (HSBId INTEGER PRIMARY KEY, HSId INTEGER, BCId INTEGER, BALId INTEGER, DefaultBuffTime REAL, GrowUpBuffTime REAL, TickTime REAL, MaxTickNum INTEGER, HSRId INTEGER, STId INTEGER, BuffAnimation TEXT);
CREATE TABLE Dict_Hero_Skill_Buff_Factor (HSBFId INTEGER PRIMARY KEY, HSBId INTEGER, BFId INTEGER, DefaultBFNum INTEGER, GrowUpNum INTEGER, ValType TEXT);
CREATE TABLE Dict_Hero_Skill_Buff_Factor_Transform (HSBFTId INTEGER PRIMARY KEY, HSBFId INTEGER, TransformPropId INTEGER, TransformPercent REAL);
CREATE TABLE Dict_Hero_Skill_Export (HSEId INTEGER PRIMARY KEY, HSId INTEGER, STId INTEGER, HSSTId INTEGER, HSRId INTEGER, SEId INTEGER, DefaultNum INTEGER, GrowUpNum INTEGER, ValType TEXT);
CREATE TABLE Dict_Hero_Skill_Exprot_Transform (HSETId INTEGER PRIMARY KEY, HSEId INTEGER, TransformPropId INTEGER, TransformPercent REAL, GrowUpPercent REAL);
CREATE TABLE Dict_Hero_Skill_Projectile (HSPId INTEGER PRIMARY KEY, Speed REAL, CollideRadius REAL, CollideNum INTEGER, ProjectileDefaultX REAL, ProjectileDefaultY REAL, TargetX REAL, TargetY REAL, PTId INTEGER, PCId INTEGER, HSRId INTEGER, CollideExportAddition REAL);
CREATE TABLE Dict_Hero_Skill_Release (HSRId INTEGER PRIMARY KEY, HSId INTEGER, ReleaseTime REAL, NeedSkillLevel INTEGER, SelfSOId INTEGER, TargetSOId INTEGER, IsBreak INTEGER, ProjectileARId INTEGER, TerrainARId INTEGER, BeHitARId INTEGER, SBALId INTEGER, BuffHitPercent REAL, BuffHitPercentCorrect REAL, EffectDistance REAL, EffectRange REAL, BoomRadius REAL, BeHitAudio TEXT, AttackAudio TEXT);
CREATE TABLE Dict_Hero_Skill_Select_Target (HSSTId INTEGER PRIMARY KEY, HSRId INTEGER, STId INTEGER, SSTId INTEGER, SelectNum INTEGER, ValType TEXT, IsMaster INTEGER, TargetNum INTEGER);
CREATE TABLE Dict_Hero_Skill_Triger (HSTId INTEGER PRIMARY KEY, HSId INTEGER, STId INTEGER, TigerNum REAL, ValType TEXT);
CREATE TABLE Dict_Hero_Skill_level_Info (HSLIID INTEGER PRIMARY KEY, HSId INTEGER, OrderNum INTEGER, SkillDesc TEXT, InitVal REAL, GrowVal REAL);
CREATE TABLE Dict_Hero_Star (HSId INTEGER PRIMARY KEY, StarId INTEGER, HeroId INTEGER, GrowUpSTR REAL, GrowUpAGI REAL, GrowUpINT REAL);
CREATE TABLE Dict_Hero_Star_Level_FightPower (HSLFId INTEGER PRIMARY KEY, StarId INTEGER, LevelId INTEGER, FightPower INTEGER);
CREATE TABLE Dict_Hero_Type (HTId INTEGER PRIMARY KEY, HTName TEXT, StaticName TEXT);
CREATE TABLE Dict_Invitation_Reward (IRID INTEGER PRIMARY KEY, RewardType INTEGER, ClassId INTEGER, PropId INTEGER, ObjId INTEGER, ValNum INTEGER);
CREATE TABLE Dict_Level (LevelId INTEGER PRIMARY KEY, LevelNum INTEGER, LevelExp INTEGER, NeedPlayerLevel INTEGER, GrowSkillCostGold INTEGER);
CREATE TABLE Dict_Level_Gift (LGId INTEGER PRIMARY KEY, LID INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL);
CREATE TABLE Dict_MailBo_Template (MTId INTEGER PRIMARY KEY, Title TEXT, Content TEXT);
CREATE TABLE Dict_Mineral (MId INTEGER PRIMARY KEY, MName TEXT, MClassId INTEGER, MPropId INTEGER, MNum INTEGER, PerHeroSpeed REAL, ProductCount REAL, ProductClassId INTEGER, ProductPropId INTEGER, ProductObjId INTEGER, PLevLimit INTEGER, Weight INTEGER, Background TEXT, NPCSearchCDSecond INTEGER, PlayerSearchCDSecond INTEGER);
CREATE TABLE Dict_Mineral_Enemy (MEId INTEGER PRIMARY KEY, MId INTEGER, MNNum INTEGER, CId INTEGER, PMinLev INTEGER, PMaxLev INTEGER);
CREATE TABLE Dict_Module (MId INTEGER PRIMARY KEY, Name TEXT, ShowPLId INTEGER, OpenPLId INTEGER, ShowVLId INTEGER, OpenVLId INTEGER, StaticName TEXT);
CREATE TABLE Dict_Module_Cooling (MCId INTEGER PRIMARY KEY, Name TEXT, Time INTEGER, KillTimeCostRuby INTEGER, StaticName TEXT);
CREATE TABLE Dict_Player_Level (PLId INTEGER PRIMARY KEY, LevNum INTEGER, HeroLevLimit INTEGER, LevUpExp INTEGER, Power INTEGER, GoldFingerNum INTEGER, AddPower INTEGER, FriendLimit INTEGER);
CREATE TABLE Dict_Prop (PropId INTEGER PRIMARY KEY, PropName TEXT, StaticName TEXT);
CREATE TABLE Dict_Search_Cost (SCId INTEGER PRIMARY KEY, STimes INTEGER, CostClassId INTEGER, CostPropId INTEGER, CostNum INTEGER);
CREATE TABLE Dict_Seller_Talk (STId INTEGER PRIMARY KEY, SSId INTEGER, TalkType INTEGER, Content TEXT);
CREATE TABLE Dict_Shop (Sid INTEGER PRIMARY KEY, ShopClassId INTEGER, ReCostType INTEGER, ItemNum INTEGER, AliveType INTEGER, AliveNum INTEGER, SellerId INTEGER, OpenRate REAL, InitInfluenceRate REAL);
CREATE TABLE Dict_Shop_Item (SIId INTEGER PRIMARY KEY, Sid INTEGER, GoodsTypeId INTEGER, GoodsId INTEGER, Weight INTEGER, Price INTEGER, PLevLimit INTEGER, CostType INTEGER);
CREATE TABLE Dict_Shop_Re_Cost_Rule (SRRId INTEGER PRIMARY KEY, SId INTEGER, ReCount INTEGER, ReCoustNum INTEGER);
CREATE TABLE Dict_Task (TaskId INTEGER PRIMARY KEY, TTId INTEGER, TaskName TEXT, IsVIPTask INTEGER, OrderNum INTEGER, PreTaskId INTEGER, LimitPlayerlevel INTEGER, TaskDesc TEXT);
CREATE TABLE Dict_Task_Reward (TRId INTEGER PRIMARY KEY, TaskId INTEGER, TTarId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL, ValType TEXT);
CREATE TABLE Dict_Task_Target (TTarId INTEGER PRIMARY KEY, TaskId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL, ValType TEXT);
CREATE TABLE Dict_Task_Type (TTId INTEGER PRIMARY KEY, TTName TEXT, StaticName TEXT);
CREATE TABLE Dict_Union_Apply (UAId INTEGER PRIMARY KEY, ApplyName TEXT, StaticName TEXT);
CREATE TABLE Dict_Union_Role (URId INTEGER PRIMARY KEY, RoleName TEXT, StaticName TEXT);
CREATE TABLE Dict_Union_Role_Manager (URMId INTEGER PRIMARY KEY, URId INTEGER, UMId INTEGER);
CREATE TABLE Dict_Union_Worship_Need (UWNId INTEGER PRIMARY KEY, UWId INTEGER, Type INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL);
CREATE TABLE Dict_User_Guide (UGId INTEGER PRIMARY KEY, Name TEXT, Type INTEGER, OrderNum INTEGER, RC TEXT);
CREATE TABLE Dict_User_Guide_Limit (UGLId INTEGER PRIMARY KEY, UGId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum REAL);
CREATE TABLE Dict_VIP_Auth (VAId INTEGER PRIMARY KEY, VLId INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum INTEGER, ValType TEXT);
CREATE TABLE Dict_VIP_Func_Desc (VFDId INTEGER PRIMARY KEY, VLId INTEGER, FuncDesc TEXT, ViewNum INTEGER);
CREATE TABLE Dict_VIP_Level (VLId INTEGER PRIMARY KEY, LevNum INTEGER, LevUpExp INTEGER, StaticName TEXT);
CREATE TABLE Dict_WorldBoss_Rank_Reward (WRRId INTEGER PRIMARY KEY, WTId INTEGER, RankBegin INTEGER, RankEnd INTEGER, ClassId INTEGER, PropId INTEGER, ObjId INTEGER, ValNum INTEGER);
CREATE TABLE Dict_WorldBoss_Type (WTId INTEGER PRIMARY KEY, TypeDesc TEXT);
CREATE TABLE Dict_WorldBoss_Weak_Drop (WWDId INTEGER PRIMARY KEY, WTId INTEGER, Year INTEGER, Month INTEGER, Day INTEGER, ClassId INTEGER, PropId INTEGER, ObjId INTEGER, OrderId INTEGER);
CREATE TABLE Dict_WorldBoss_Weak_Drop_Rate (WWDRId INTEGER PRIMARY KEY, OrderId INTEGER, BossId INTEGER, Lev INTEGER, Rate INTEGER, MinMolecule INTEGER, MaxMolecule INTEGER, DropMaxNum INTEGER);
CREATE TABLE Dict_WuLin_RankInfo (WRId INTEGER PRIMARY KEY, Min INTEGER, Max INTEGER, DescName TEXT);
CREATE TABLE Dict_WuLin_Reward (WRRId INTEGER PRIMARY KEY, Min INTEGER, Max INTEGER, ClassId INTEGER, ObjId INTEGER, PropId INTEGER, ValNum INTEGER);
CREATE TABLE Dict_WuLin_Task (WTId INTEGER PRIMARY KEY, DescName TEXT, StartTime TEXT, Week INTEGER, TaskCronExpression TEXT, StaticName TEXT);

-- Skill levels (cached dictionary read)
INSERT INTO Dict_Level VALUES (1, 1, 0, 1, 100), (2, 2, 50, 5, 200), (3, 3, 120, 10, 400);

-- Props named by rewards and costs
INSERT INTO Dict_Prop VALUES (1, 'Gold', 'GOLD'), (2, 'Ruby', 'RUBY'), (27, 'Arena point', 'PVP_POINT'),
	(42, 'Bronze box', 'BRONZE_BOX'), (43, 'Gold box', 'GOLD_BOX'), (44, 'Soul box', 'SOUL_BOX');

-- VIP levels 0..3 (VLId = level) and their privileges
INSERT INTO Dict_VIP_Level VALUES (0, 0, 0, 'VIP0'), (1, 1, 100, 'VIP1'), (2, 2, 500, 'VIP2'), (3, 3, 2000, 'VIP3');
INSERT INTO Dict_VIP_Auth VALUES
	(1, 1, 2, 0, 33, 1, ''), (2, 2, 2, 0, 33, 3, ''), (3, 3, 2, 0, 33, 5, ''),
	(4, 1, 0, 0, 61, 2, ''), (5, 2, 0, 0, 61, 4, ''),
	(6, 3, 18, 0, 62, 1, ''), (7, 2, 18, 0, 62, 1, ''),
	(8, 0, 0, 0, 36, 5, ''), (9, 1, 0, 0, 36, 10, ''), (10, 2, 0, 0, 36, 15, ''), (11, 3, 0, 0, 36, 20, ''),
	(12, 2, 0, 0, 69, 2, ''), (13, 3, 0, 0, 87, 4, ''), (14, 1, 0, 0, 92, 2, '');
INSERT INTO Dict_VIP_Func_Desc VALUES (1, 1, 'One sweep ticket a day', 1), (2, 2, 'Buy skill points', 1);

-- Player levels 1..5 and the guides unlocked by level (ClassId 0, PropId 26 = level), the shop's by the first chapter (ClassId 3)
INSERT INTO Dict_Player_Level VALUES (1, 1, 10, 100, 60, 1000, 0, 10), (2, 2, 12, 250, 62, 1200, 10, 12),
	(3, 3, 14, 500, 64, 1400, 10, 14), (4, 4, 16, 900, 66, 1600, 12, 16), (5, 5, 18, 1500, 68, 1800, 12, 18);
INSERT INTO Dict_User_Guide VALUES (1, 'Arena opens', 2, 7, '2'), (2, 'Mine opens', 2, 9, '2'), (3, 'Shop opens', 2, 8, '');
INSERT INTO Dict_User_Guide_Limit VALUES (1, 1, 0, 0, 26, 3), (2, 2, 0, 0, 26, 5), (3, 3, 3, 1, 0, 0);

-- Tasks, their targets and rewards
INSERT INTO Dict_Task_Type VALUES (1, 'Main', 'MAIN'), (2, 'Daily', 'DAILY');
INSERT INTO Dict_Task VALUES (101, 1, 'First blood', 0, 1, 0, 1, 'Win one battle'),
	(102, 1, 'Collector', 0, 2, 101, 5, 'Gather three swords'), (201, 2, 'Month card', 1, 1, 0, 1, 'Claim the month card ruby');
INSERT INTO Dict_Task_Target VALUES (1, 101, 1, 1, 0, 1, ''), (2, 102, 2, 2001, 0, 3, '');
INSERT INTO Dict_Task_Reward VALUES (1, 101, 1, 0, -1, 1, 500, ''), (2, 101, 1, 0, -1, 2, 20, ''), (3, 102, 2, 0, -1, 1, 1000, '');

-- Arena reward bands (Rank..RankMax; ObjId -1 = a currency of PropId)
INSERT INTO Dict_Arena_Reward VALUES (1, 1, 1, 1, 0, -1, 2, 500, ''), (2, 1, 1, 1, 0, -1, 1, 10000, ''), (3, 1, 1, 1, 0, -1, 27, 100, ''),
	(4, 1, 2, 10, 0, -1, 2, 300, ''), (5, 1, 2, 10, 0, -1, 27, 60, ''),
	(6, 1, 11, 100, 0, -1, 2, 100, ''), (7, 1, 11, 100, 1, 2001, 0, 1, '');

-- Mine search prices by search count
INSERT INTO Dict_Search_Cost VALUES (1, 1, 0, 1, 100), (2, 2, 0, 1, 200), (3, 3, 0, 1, 400);

-- Lottery boxes (PropId 42 bronze, 43 gold, 44 soul)
INSERT INTO Dict_Box_Type VALUES (1, 1, 'Bronze box', 600, 5, 1.0, 'Ten bronze draws', 0, 0, 100, 100, 0, 0, 42),
	(2, 2, 'Gold box', 86400, 1, 0.9, 'Ten gold draws', 0, 0, 100, 100, 0, 0, 43),
	(3, 3, 'Soul box', 0, 0, 1.0, 'Ten soul draws', 1, 2, 100, 100, 0, 0, 44);

-- Chapters and their open limits
INSERT INTO Dict_Big_Copy VALUES (1, 1, 0, 'Green Vale', 0, 1, 'bg_vale'), (2, 1, 0, 'Iron Pass', 0, 2, 'bg_pass');
INSERT INTO Dict_Big_Copy_Limit VALUES (1, 1, 0, 0, 26, 1), (2, 2, 0, 0, 26, 10), (3, 2, 1, 12, 0, 1);

-- Heroes and head photos (HeroId 0 = own picture, else the hero's)
INSERT INTO Dict_Hero VALUES
	(1, 'Ares', 1, 1, 1, 20, 12, 8, 40, 10, 15, 10, 400, 0.05, 3001, 1000, 'A sword master', 'ares_voice', 1, 10, 2.0, 3.0, 0.5, 1, 'hero_ares', 0, 'ares_dead'),
	(2, 'Lyra', 2, 2, 1, 8, 12, 22, 10, 40, 8, 14, 300, 0.03, 3002, 1000, 'A storm caller', 'lyra_voice', 3, 10, 1.8, 3.0, 0.5, 1, 'hero_lyra', 0, 'lyra_dead'),
	(90, 'Goblin', 1, 1, 1, 5, 5, 5, 10, 0, 5, 5, 100, 0.0, 0, 0, 'A monster', '', 1, 1, 1.2, 3.0, 0.4, 0, 'mon_goblin', 1, '');
INSERT INTO Dict_Head_Poto_Type VALUES (1, 'Player', 'Player pictures', 1, 0), (2, 'Hero', 'Hero pictures', 0, 0);
INSERT INTO Dict_Head_Poto VALUES (1, 1, 0, 'head_knight', 1), (2, 1, 0, 'head_mage', 2), (3, 2, 1, 'head_ares', 1);

-- Gold hand and PVP cool-down
INSERT INTO Dict_Gold_Finger VALUES (1, 1, 0, 1.0), (2, 2, 10, 1.5), (3, 3, 20, 2.0);
-- Modules by DictModuleEnum value: shown from level 1, open from the level given
INSERT INTO Dict_Module VALUES (0, 'Arena', 1, 3, 0, 0, 'ARENA'), (1, 'Lottery', 1, 1, 0, 0, 'LOTTERY'), (2, 'Copy', 1, 1, 0, 0, 'COPY'), (3, 'Mail', 1, 1, 0, 0, 'MAIL'), (4, 'Time copy', 1, 8, 0, 0, 'TIME_COPY'), (5, 'Shop', 1, 1, 0, 0, 'SHOP_LEVEL1'), (6, 'Hero copy', 1, 10, 0, 0, 'HERO_COPY'), (7, 'Enchant', 1, 12, 0, 0, 'ENCHANT'), (8, 'Expedition', 1, 15, 0, 0, 'LONG_COPY'), (9, 'Guild', 1, 5, 0, 0, 'GROUP'), (10, 'Mine', 1, 5, 0, 0, 'MINE'), (11, 'Shop II', 1, 20, 0, 0, 'SHOP_LEVEL2'), (12, 'Shop III', 1, 30, 0, 0, 'SHOP_LEVEL3'), (13, 'Sign in', 1, 1, 0, 0, 'SIGN'), (14, 'Recharge', 1, 1, 0, 0, 'RECHARGE'), (21, 'World boss', 1, 25, 0, 0, 'WB'), (22, 'Martial meet', 1, 5, 0, 0, 'WLDH');
INSERT INTO Dict_Module_Cooling VALUES (0, 'PVP', 600, 1, 'PVP');
-- A hero's fight power by its stars and level
INSERT INTO Dict_Hero_Star_Level_FightPower VALUES (1901, 1, 1, 360), (1902, 1, 2, 420), (1903, 1, 3, 480), (1904, 1, 4, 540), (1905, 1, 5, 600), (1906, 1, 6, 660), (1907, 1, 7, 720), (1908, 1, 8, 780), (1909, 1, 9, 840), (1910, 1, 10, 900), (2001, 2, 1, 660), (2002, 2, 2, 720), (2003, 2, 3, 780), (2004, 2, 4, 840), (2005, 2, 5, 900), (2006, 2, 6, 960), (2007, 2, 7, 1020), (2008, 2, 8, 1080), (2009, 2, 9, 1140), (2010, 2, 10, 1200);
-- PVP battles a VIP level may buy a day (prop 63) and the VIP levels that may skip the PVP cool-down (class 18, prop 64)
INSERT INTO Dict_VIP_Auth VALUES (180, 1, 0, 0, 63, 1, ''), (181, 2, 0, 0, 63, 2, ''), (182, 3, 0, 0, 63, 3, ''), (183, 1, 18, 0, 64, 1, ''), (184, 2, 18, 0, 64, 1, ''), (185, 3, 18, 0, 64, 1, '');
-- Mines (ProductPropId 1 silver, 2 diamonds) and the mines a VIP level may hold at once (prop 87)
INSERT INTO Dict_Mineral VALUES (1, 'Silver mine', 0, 1, 1, 0.5, 100, 0, 1, 0, 5, 10, 'bg_mine_silver', 600, 1800), (2, 'Diamond mine', 0, 1, 1, 0.1, 20, 0, 2, 0, 10, 5, 'bg_mine_diamond', 600, 1800);
INSERT INTO Dict_VIP_Auth VALUES (15, 0, 0, 0, 87, 2, ''), (16, 1, 0, 0, 87, 2, ''), (17, 2, 0, 0, 87, 3, '');
-- More heroes for a full team of five (the PVP defence picker); Brom and Sela shown (the guard battle lends them)
INSERT INTO Dict_Hero VALUES
	(21, 'Brom', 1, 1, 1, 22, 8, 6, 45, 5, 20, 12, 500, 0.04, 0, 1000, 'A shield bearer', '', 1, 10, 2.0, 2.8, 0.5, 1, 'hero_brom', 0, ''),
	(22, 'Sela', 2, 2, 1, 10, 20, 10, 30, 10, 10, 10, 350, 0.08, 0, 1000, 'A blade dancer', '', 2, 10, 1.8, 3.2, 0.5, 1, 'hero_sela', 0, ''),
	(23, 'Tove', 1, 3, 1, 12, 18, 12, 32, 12, 12, 12, 380, 0.06, 0, 1000, 'A spear hunter', '', 2, 10, 1.9, 3.0, 0.5, 0, 'hero_tove', 0, '');

-- Battle: the heroes' star growth, skills (slot 0 the ultimate), their releases, what they hand out, how they
-- pick targets, projectiles and buffers; the guard copy (1) and a chapter copy (101) of two waves with their enemies
INSERT INTO Dict_Hero_Star VALUES (1, 1, 1, 2.0, 1.5, 0.5), (2, 1, 2, 0.5, 1.0, 2.0), (3, 1, 90, 0.5, 0.5, 0.5);
INSERT INTO Dict_Hero_Skill VALUES
	(101, 0, 1, 'Blade Storm', 'Strikes all nearby foes', 0, 0.8, 0.3, 0, 0, 0, 0, 200, 'skill', 0, 0, 0, 1, 0, 0, 0, 0, 1, '', '', ''),
	(102, 0, 1, 'Slash', 'A sword cut', 1, 0.6, 0.2, 1.0, 0, 0, 0, 150, 'attack', 0, 0, 0, 1, 0, 0, 0, 1, 0, '', '', ''),
	(201, 2, 2, 'Thunder', 'A bolt that bursts on the foes', 0, 0.8, 0.3, 0, 0, 0, 0, 500, 'skill', 0, 0, 0, 1, 0, 0, 0, 0, 1, '', '', ''),
	(202, 1, 2, 'Spark', 'A spark at one foe', 1, 0.6, 0.2, 1.2, 0, 0, 0, 450, 'attack', 0, 0, 0, 1, 0, 0, 0, 1, 0, '', '', ''),
	(901, 0, 90, 'Frenzy', 'A wild blow', 0, 0.8, 0.3, 0, 0, 0, 0, 150, 'skill', 0, 0, 0, 1, 0, 0, 0, 0, 1, '', '', ''),
	(902, 0, 90, 'Club', 'A club hit', 1, 0.6, 0.2, 1.5, 0, 0, 0, 120, 'attack', 0, 0, 0, 1, 0, 0, 0, 1, 0, '', '', ''),
	(301, 0, 3, 'Spear Rain', 'Spears on all foes', 0, 0.8, 0.3, 0, 0, 0, 0, 300, 'skill', 0, 0, 0, 1, 0, 0, 0, 0, 1, '', '', ''),
	(302, 0, 3, 'Thrust', 'A spear thrust', 1, 0.6, 0.2, 1.1, 0, 0, 0, 200, 'attack', 0, 0, 0, 1, 0, 0, 0, 1, 0, '', '', '');
INSERT INTO Dict_Hero_Skill_Release VALUES
	(1011, 101, 0.3, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(1021, 102, 0.2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(2011, 201, 0.3, 1, 0, 0, 0, 0, 0, 0, 0, 1.0, 0, 0, 150, 0, '', ''),
	(2021, 202, 0.2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(9011, 901, 0.3, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(9021, 902, 0.2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(3011, 301, 0.3, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', ''),
	(3021, 302, 0.2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Dict_Hero_Skill_Export VALUES
	(1, 101, 1, 1, 1011, 1, 80, 20, 'VALUE'), (2, 102, 1, 2, 1021, 1, 20, 5, 'VALUE'),
	(3, 201, 1, 3, 2011, 2, 100, 25, 'VALUE'), (4, 202, 1, 4, 2021, 2, 25, 5, 'VALUE'),
	(5, 901, 1, 5, 9011, 1, 40, 10, 'VALUE'), (6, 902, 1, 6, 9021, 1, 10, 4, 'VALUE'),
	(7, 301, 1, 7, 3011, 1, 60, 15, 'VALUE'), (8, 302, 1, 8, 3021, 1, 18, 4, 'VALUE');
INSERT INTO Dict_Hero_Skill_Exprot_Transform VALUES
	(1, 1, 3, 1.0, 0), (2, 2, 3, 0.5, 0), (3, 3, 1, 2.0, 0), (4, 4, 1, 1.0, 0), (5, 5, 3, 1.0, 0), (6, 6, 3, 0.5, 0), (7, 7, 3, 1.0, 0), (8, 8, 3, 0.5, 0);
INSERT INTO Dict_Hero_Skill_Select_Target VALUES
	(1, 1011, 1, 7, 5, 'VALUE', 1, 5), (2, 1021, 1, 0, 1, 'VALUE', 1, 1), (3, 2011, 1, 0, 1, 'VALUE', 1, 1),
	(4, 2021, 1, 0, 1, 'VALUE', 1, 1), (5, 9011, 1, 0, 1, 'VALUE', 1, 1), (6, 9021, 1, 0, 1, 'VALUE', 1, 1),
	(7, 3011, 1, 7, 5, 'VALUE', 1, 5), (8, 3021, 1, 0, 1, 'VALUE', 1, 1);
INSERT INTO Dict_Hero_Skill_Projectile VALUES
	(1, 800, 30, 1, NULL, NULL, 0, 0, 1, 1, 2011, 0), (2, 900, 30, 1, NULL, NULL, 0, 0, 0, 0, 2021, 0);
INSERT INTO Dict_Hero_Skill_Buff VALUES (1, 201, 0, 1, 3.0, 0.5, 0, 0, 2011, 1, '');
INSERT INTO Dict_Hero_Skill_Buff_Factor VALUES (1, 1, 6, -10, -2, 'VALUE');
INSERT INTO Dict_Copy VALUES
	(1, 'Guard of the town', 0, 0, 0, 0, 'The town under attack', 0, 0, 0, 0, 0, 'copy_guard', 0, 0),
	(101, 'Vale Gate', 1, 6, 10, 60, 'Goblins at the gate', 0, 1, 120, 100, 200, 'copy_gate', 0, 0);
INSERT INTO Dict_Copy_Lev VALUES (11, 1, 90, 1, 'bg_town'), (1011, 101, 90, 1, 'bg_vale'), (1012, 101, 90, 2, 'bg_vale');
INSERT INTO Dict_Copy_Enemy VALUES
	(1, 11, 90, 1, 1, 2, 0, 1, 0, 0), (2, 11, 90, 1, 1, 2, 0, 2, 0, 0), (3, 11, 90, 1, 1, 2, 0, 3, 0, 0),
	(4, 11, 90, 1, 1, 2, 0, 4, 0, 0), (5, 11, 90, 1, 1, 5, 1, 5, 0, 0),
	(11, 1011, 90, 1, 1, 1, 0, 1, 10, 0), (12, 1011, 90, 1, 1, 1, 0, 2, 10, 0), (13, 1012, 90, 1, 1, 3, 1, 1, 30, 0);
INSERT INTO Dict_Copy_Enemy_Skill_Level VALUES (1, 13, 901, 2), (2, 13, 902, 2);
-- The guard copy's spearman behind the goblins: he strikes hard enough that four of the five heroes lent fall and the
-- closing story comes
INSERT INTO Dict_Copy_Enemy VALUES (6, 11, 3, 1, 1, 10, 0, 6, 0, 0);
INSERT INTO Dict_Copy_Enemy_Skill_Level VALUES (11, 6, 301, 1), (12, 6, 302, 40);
INSERT INTO Dict_Copy_Level_Story VALUES
	(1, 11, 2, 'The town is under attack! Hold the gate.', 1), (2, 11, 1, 'Leave them to me.', 2),
	(3, 11, 0, 'Ares is ready: touch his portrait.', 3), (4, 11, 1, 'Lyra is ready: touch her portrait.', 4),
	(5, 11, 2, 'Again!', 5), (6, 11, 3, 'Once more!', 6), (7, 11, 2, 'The town is safe. Welcome, commander.', 7);
-- Goods of the bag (GTId 1 equipment, 2 equipment fragment, 3 scroll fragment, 4 soul stone, 5 sell only; GQId quality),
-- the crafting rules (GoodsId made from NeedNum of NeedGoodsId), the attack they give (PropId 3 physical, 4 magic)
-- and the enchant levels of quality 2
INSERT INTO Dict_Goods VALUES (12001, 1, 'Iron sword', 99, 100, '', 500, 1, 2, 1, 'icon_sword', 10, 'A plain iron sword; worn, it adds to a hero''s physical attack.'),
	(12002, 2, 'Iron sword fragment', 999, 10, '', 0, 1, 2, 1, 'icon_sword_clip', 1, 'A fragment of an iron sword; enough of them are crafted into the sword.'),
	(12003, 1, 'Storm bow', 99, 150, '', 800, 1, 3, 1, 'icon_bow', 15, 'A bow that strikes like a storm; worn, it adds to a hero''s physical attack.'),
	(12004, 2, 'Storm bow fragment', 999, 15, '', 0, 1, 3, 1, 'icon_bow_clip', 1, 'A fragment of a storm bow; enough of them are crafted into the bow.'),
	(12005, 3, 'Healing scroll fragment', 999, 5, '', 0, 1, 1, 1, 'icon_scroll_clip', 1, 'A fragment of a healing scroll; enough of them are crafted into the scroll.'),
	(12006, 5, 'Old coin', 999, 50, '', 0, 1, 1, 1, 'icon_coin', 0, 'An old coin, good only for the gold it sells for.'),
	(3001, 4, 'Ares soul stone', 999, 20, '', 0, 1, 2, 1, 'icon_soul_ares', 0, 'A soul stone of Ares.'),
	(3002, 4, 'Lyra soul stone', 999, 20, '', 0, 1, 2, 1, 'icon_soul_lyra', 0, 'A soul stone of Lyra.');
INSERT INTO Dict_Goods_Compound_Rule VALUES (1201, 12001, 12002, 10), (1202, 12003, 12004, 20);
INSERT INTO Dict_Prop VALUES (3, 'Physical attack', 'PHY_ATK'), (4, 'Magic attack', 'MAG_ATK');
INSERT INTO Dict_Goods_Prop VALUES (1201, 12001, 0, 0, 3, 25, 5, ''), (1202, 12003, 0, 0, 4, 30, 6, '');
INSERT INTO Dict_Equip_Quality_Level VALUES (1201, 2, 0, 100, 'Plain'), (1202, 2, 1, 200, 'Sharp'), (1203, 2, 2, 400, 'Keen'),
	(1204, 2, 3, 0, 'Masterwork');
-- Skills of Lyra by slot type (SCId 0, 2, 3, 4) with their icons
INSERT INTO Dict_Hero_Skill (HSId, SCId, HeroId, SkillName, SkillImage) VALUES (1201, 0, 2, 'Spark', 'skill_spark'),
	(1202, 2, 2, 'Gale', 'skill_gale'), (1203, 3, 2, 'Thunder', 'skill_thunder'), (1204, 4, 2, 'Storm', 'skill_storm');
-- The guild: roles (0 leader, 1 elder, 2 member) and their rights (0 applications, 1 members, 2 notice,
-- 3 settings, 4 leave, 5 dismiss, 6 promote, 7 demote, 8 kick out, 9 hand over the lead), how players join,
-- the three worships' costs (Type 1) and stamina (Type 2), and the camp's slots by VIP level (PropId 104)
INSERT INTO Dict_Union_Role VALUES (0, 'Leader', 'LEADER'), (1, 'Elder', 'ELDER'), (2, 'Member', 'MEMBER');
INSERT INTO Dict_Union_Role_Manager VALUES (1, 0, 0), (2, 0, 1), (3, 0, 2), (4, 0, 3), (5, 0, 5), (6, 0, 6), (7, 0, 7), (8, 0, 8), (9, 0, 9),
	(10, 1, 0), (11, 1, 1), (12, 1, 2), (13, 1, 8), (14, 1, 4), (15, 2, 4);
INSERT INTO Dict_Union_Apply VALUES (0, 'Anyone may join', 'FREE'), (1, 'By approval', 'APPROVAL'), (2, 'Nobody may join', 'CLOSED');
INSERT INTO Dict_Union_Worship_Need VALUES (1, 0, 2, 0, 0, 0, 2), (2, 1, 1, 0, -1, 1, 1000), (3, 1, 2, 0, 0, 0, 5),
	(4, 2, 1, 0, -1, 2, 20), (5, 2, 2, 0, 0, 0, 10);
INSERT INTO Dict_VIP_Auth VALUES (30, 0, 0, 0, 104, 1, ''), (31, 1, 0, 0, 104, 3, ''), (32, 2, 0, 0, 104, 4, ''), (33, 3, 0, 0, 104, 5, '');
-- A third hero
INSERT INTO Dict_Hero VALUES (3, 'Kai', 1, 3, 1, 15, 15, 10, 30, 20, 12, 12, 350, 0.04, 3003, 1000, 'A spear guard', 'kai_voice', 2, 10, 1.9, 3.0, 0.5, 1, 'hero_kai', 0, 'kai_dead');
-- A daily task with its rewards
INSERT INTO Dict_Task VALUES (202, 2, 'Three battles', 0, 2, 0, 1, 'Fight three battles today');
INSERT INTO Dict_Task_Target VALUES (3, 202, 1, 1, 0, 3, '');
INSERT INTO Dict_Task_Reward VALUES (4, 202, 3, 0, -1, 1, 300, ''), (5, 202, 3, 0, -1, 2, 10, '');
-- The special battle chapters (BCId = their prop, DictPropEnum Temple 45 .. FemaleWarlord 49): time copies and hero copies
INSERT INTO Dict_Big_Copy VALUES (45, 3, 45, 'Peach temple', 3, 45, 'bg_temple'), (46, 3, 46, 'Dwarf cave', 3, 46, 'bg_dwarf'),
	(47, 4, 47, 'Halberd hall', 3, 47, 'bg_halberd'), (48, 4, 48, 'Cursed tomb', 3, 48, 'bg_curse'), (49, 4, 49, 'Warlord keep', 3, 49, 'bg_warlord');
-- Lottery prices of one draw (PropId 1 gold, 2 ruby); goods a draw may give (rows other areas may hold too)
INSERT INTO Dict_Box_Cost VALUES (1, 1, 0, -1, 1, 1000, 1000, ''), (2, 2, 0, -1, 2, 100, 100, ''), (3, 3, 0, -1, 2, 300, 300, '');
INSERT OR IGNORE INTO Dict_Goods VALUES (2001, 1, 'Iron sword', 99, 100, '', 0, 1, 1, 1, 'item_sword', 0, 'A plain iron sword; worn, it adds to a hero''s physical attack.'),
	(3001, 4, 'Ares soul stone', 999, 10, '', 0, 1, 3, 1, 'soul_ares', 0, 'A soul stone of Ares.'), (3002, 4, 'Lyra soul stone', 999, 10, '', 0, 1, 3, 1, 'soul_lyra', 0, 'A soul stone of Lyra.');
-- The special battles' first copies (Peach temple, Dwarf cave): one wave each
INSERT INTO Dict_Copy VALUES
	(451, 'Temple steps', 45, 6, 10, 40, 'Goblins on the temple steps', 3, 1, 80, 0, 0, 'copy_temple', 0, 0),
	(461, 'Cave mouth', 46, 6, 10, 40, 'Goblins in the cave', 3, 1, 80, 0, 0, 'copy_cave', 0, 0);
INSERT INTO Dict_Copy_Lev VALUES (4511, 451, 60, 1, 'bg_temple'), (4611, 461, 60, 1, 'bg_dwarf');
INSERT INTO Dict_Copy_Enemy VALUES (451, 4511, 90, 1, 1, 2, 0, 1, 10, 0), (452, 4511, 90, 1, 1, 2, 0, 2, 10, 0),
	(461, 4611, 90, 1, 1, 3, 1, 1, 20, 0);
-- The hero chapters' first copies (Halberd hall, Cursed tomb, Warlord keep): one wave each
INSERT INTO Dict_Copy VALUES
	(471, 'Hall gate', 47, 6, 10, 40, 'Goblins at the hall', 3, 1, 80, 0, 0, 'copy_halberd', 0, 0),
	(481, 'Tomb door', 48, 6, 10, 40, 'Goblins at the tomb', 3, 1, 80, 0, 0, 'copy_curse', 0, 0),
	(491, 'Keep wall', 49, 6, 10, 40, 'Goblins on the keep', 3, 1, 80, 0, 0, 'copy_warlord', 0, 0);
INSERT INTO Dict_Copy_Lev VALUES (4711, 471, 60, 1, 'bg_halberd'), (4811, 481, 60, 1, 'bg_curse'), (4911, 491, 60, 1, 'bg_warlord');
INSERT INTO Dict_Copy_Enemy VALUES (471, 4711, 90, 1, 1, 3, 1, 1, 20, 0), (481, 4811, 90, 1, 1, 3, 1, 1, 20, 0),
	(491, 4911, 90, 1, 1, 3, 1, 1, 20, 0);
-- Two more heroes, for the eight a tournament team needs (not shown in the hero list)
INSERT INTO Dict_Hero VALUES
	(24, 'Orin', 1, 1, 1, 18, 10, 8, 38, 6, 16, 10, 420, 0.05, 0, 1000, 'A hammer bearer', '', 1, 10, 2.0, 2.8, 0.5, 0, 'hero_orin', 0, ''),
	(25, 'Mira', 2, 3, 1, 9, 14, 20, 12, 36, 9, 13, 320, 0.04, 0, 1000, 'A frost singer', '', 3, 10, 1.8, 3.0, 0.5, 0, 'hero_mira', 0, '');
-- What the chapter copy 101 drops: a sure sword and a rarer one
INSERT INTO Dict_Copy_Drop VALUES (1011, 101, 0, 12001, 1.0, 1), (1012, 101, 0, 2001, 0.3, 1);
-- Gold hand uses 4 to 20 (the most a VIP level gives)
INSERT INTO Dict_Gold_Finger VALUES (4, 4, 40, 2.0), (5, 5, 40, 2.0), (6, 6, 40, 2.0), (7, 7, 40, 2.0), (8, 8, 40, 2.0), (9, 9, 40, 2.0), (10, 10, 40, 2.0), (11, 11, 40, 2.0), (12, 12, 40, 2.0), (13, 13, 40, 2.0), (14, 14, 40, 2.0), (15, 15, 40, 2.0), (16, 16, 40, 2.0), (17, 17, 40, 2.0), (18, 18, 40, 2.0), (19, 19, 40, 2.0), (20, 20, 40, 2.0);
-- The Green Vale's second copy (open once the Vale Gate is passed): one wave
INSERT INTO Dict_Copy VALUES (102, 'Vale Road', 1, 6, 12, 70, 'Goblins on the road', 0, 2, 130, 200, 200, 'copy_road', 0, 0);
INSERT INTO Dict_Copy_Lev VALUES (1021, 102, 90, 1, 'bg_vale');
INSERT INTO Dict_Copy_Enemy VALUES (21, 1021, 90, 1, 1, 2, 0, 1, 10, 0), (22, 1021, 90, 1, 1, 2, 1, 2, 20, 0);
-- Player levels 6 to 10 (a player may reach the time copies at 8 and the hero copies at 10)
INSERT INTO Dict_Player_Level VALUES (6, 6, 20, 2200, 70, 2000, 14, 20), (7, 7, 22, 3000, 72, 2200, 14, 22),
	(8, 8, 24, 4000, 74, 2400, 16, 24), (9, 9, 26, 5200, 76, 2600, 16, 26), (10, 10, 28, 6600, 78, 2800, 18, 28);
-- Player levels 11 to 50, the highest that the tables name (Dict_Level's hero level 11 needs player level 50)
INSERT INTO Dict_Player_Level VALUES (11, 11, 30, 8200, 80, 3000, 18, 30), (12, 12, 32, 10000, 82, 3200, 20, 32), (13, 13, 34, 12000, 84, 3400, 20, 34), (14, 14, 36, 14200, 86, 3600, 22, 36),
	(15, 15, 38, 16600, 88, 3800, 22, 38), (16, 16, 40, 19200, 90, 4000, 24, 40), (17, 17, 42, 22000, 92, 4200, 24, 42), (18, 18, 44, 25000, 94, 4400, 26, 44),
	(19, 19, 46, 28200, 96, 4600, 26, 46), (20, 20, 48, 31600, 98, 4800, 28, 48), (21, 21, 50, 35200, 100, 5000, 28, 50), (22, 22, 52, 39000, 102, 5200, 30, 52),
	(23, 23, 54, 43000, 104, 5400, 30, 54), (24, 24, 56, 47200, 106, 5600, 32, 56), (25, 25, 58, 51600, 108, 5800, 32, 58), (26, 26, 60, 56200, 110, 6000, 34, 60),
	(27, 27, 62, 61000, 112, 6200, 34, 62), (28, 28, 64, 66000, 114, 6400, 36, 64), (29, 29, 66, 71200, 116, 6600, 36, 66), (30, 30, 68, 76600, 118, 6800, 38, 68),
	(31, 31, 70, 82200, 120, 7000, 38, 70), (32, 32, 72, 88000, 122, 7200, 40, 72), (33, 33, 74, 94000, 124, 7400, 40, 74), (34, 34, 76, 100200, 126, 7600, 42, 76),
	(35, 35, 78, 106600, 128, 7800, 42, 78), (36, 36, 80, 113200, 130, 8000, 44, 80), (37, 37, 82, 120000, 132, 8200, 44, 82), (38, 38, 84, 127000, 134, 8400, 46, 84),
	(39, 39, 86, 134200, 136, 8600, 46, 86), (40, 40, 88, 141600, 138, 8800, 48, 88), (41, 41, 90, 149200, 140, 9000, 48, 90), (42, 42, 92, 157000, 142, 9200, 50, 92),
	(43, 43, 94, 165000, 144, 9400, 50, 94), (44, 44, 96, 173200, 146, 9600, 52, 96), (45, 45, 98, 181600, 148, 9800, 52, 98), (46, 46, 100, 190200, 150, 10000, 54, 100),
	(47, 47, 102, 199000, 152, 10200, 54, 102), (48, 48, 104, 208000, 154, 10400, 56, 104), (49, 49, 106, 217200, 156, 10600, 56, 106), (50, 50, 108, 226600, 158, 10800, 58, 108);
-- Hero levels 4 to 11 (the experience to reach each), so that a hero up to level 10 has its next level's cost
INSERT INTO Dict_Level VALUES (4, 4, 220, 15, 600), (5, 5, 350, 20, 800), (6, 6, 500, 25, 1000), (7, 7, 700, 30, 1200),
	(8, 8, 950, 35, 1400), (9, 9, 1250, 40, 1600), (10, 10, 1600, 45, 1800), (11, 11, 2000, 50, 2000);
-- The goods each slot of a hero of a quality takes (the equipment page's slots): Ares at quality 2
INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 1, 2, 0, 12001), (2, 1, 2, 2, 12003);
