/*
 * Copies configuration records from one set of types into same-named types in
 * Com.Cyvenex.H1.DbModel, as static members of the partial ProtoToModel class. Each record type
 * gets a single-record converter, and most also get a list converter. A single-record converter
 * builds a new model with its parameterless constructor and assigns each listed property from the
 * source with no explicit conversion, check or default. A list converter walks the input in order
 * and hands each element to the matching single-record converter, so one input element gives
 * exactly one model. No state is kept between calls, and the converters can be called in any
 * order.
 */
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Communication.DbModel
{
public partial class ProtoToModel{
	/// <summary>
	/// Parameter types are written without a namespace, so C# looks them up in the enclosing
	/// namespaces before this file's using directive. The model types are spelled out in full so
	/// they bind to Com.Cyvenex.H1.DbModel even when a same-named type exists nearer.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictInvitationReward> toDictInvitationRewards(global::System.Collections.Generic.List<DictInvitationReward> protoList)
	{
		// A fresh list is built on every call, so later changes to the result never touch the
		// caller's input list. It is not pre-sized and grows as elements are added.
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictInvitationReward> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictInvitationReward>();
		// A null protoList makes foreach throw a NullReferenceException. An empty list skips the
		// loop and returns an empty, non-null list.
		foreach(DictInvitationReward msg in protoList )
		{
			// A null element reaches the single-record converter, which reads its properties and
			// throws. Duplicate elements are not merged, so each one gives its own model.
			var t = toDictInvitationReward(msg);
			modelList.Add(t);
		}
		// Order is kept: with an input of three records, result index 0 comes from input index 0,
		// index 1 from index 1, and index 2 from index 2.
		return modelList;
	}

	/// <summary>
	/// Builds a DictLevel model from its four properties. LevelId, LevelNum, LevelExp and
	/// NeedPlayerLevel are copied as they are, with no range or ordering check.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictLevel toDictLevel(DictLevel proto)
	{
		// Any model property not assigned below keeps whatever value the parameterless constructor
		// gives it. The same holds for every converter in this class.
		var model = new Com.Cyvenex.H1.DbModel.DictLevel();
		model.LevelId = proto.LevelId;
		model.LevelNum = proto.LevelNum;
		model.LevelExp = proto.LevelExp;
		model.NeedPlayerLevel = proto.NeedPlayerLevel;
		return model;
	}

	/// <summary>
	/// Maps each DictLevel in order through toDictLevel. An input of two levels gives two models in
	/// the same order, and a null element throws inside toDictLevel.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevel> toDictLevels(global::System.Collections.Generic.List<DictLevel> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevel> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevel>();
		foreach(DictLevel msg in protoList )
		{
			var t = toDictLevel(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the six DictLevelGift properties. LID is copied as a plain value; no lookup checks
	/// that a matching level record exists.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictLevelGift toDictLevelGift(DictLevelGift proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictLevelGift();
		model.LGId = proto.LGId;
		model.LID = proto.LID;
		model.ClassId = proto.ClassId;
		model.ObjId = proto.ObjId;
		model.PropId = proto.PropId;
		model.ValNum = proto.ValNum;
		return model;
	}

	/// <summary>
	/// List form of toDictLevelGift. Each element is converted on its own, so one gift row never
	/// affects another, and the result has the same length as the input.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevelGift> toDictLevelGifts(global::System.Collections.Generic.List<DictLevelGift> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevelGift> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictLevelGift>();
		foreach(DictLevelGift msg in protoList )
		{
			var t = toDictLevelGift(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the identifier, Title and Content of a mail template. Title and Content are assigned
	/// directly, so a null on the source stays null on the model.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictMailBoTemplate toDictMailBoTemplate(DictMailBoTemplate proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictMailBoTemplate();
		model.MTId = proto.MTId;
		model.Title = proto.Title;
		model.Content = proto.Content;
		return model;
	}

	/// <summary>
	/// Runs toDictMailBoTemplate over the list in input order. An empty input returns an empty list
	/// rather than null.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMailBoTemplate> toDictMailBoTemplates(global::System.Collections.Generic.List<DictMailBoTemplate> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMailBoTemplate> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMailBoTemplate>();
		foreach(DictMailBoTemplate msg in protoList )
		{
			var t = toDictMailBoTemplate(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies all fifteen DictMineral properties in one pass. The product fields (ProductCount,
	/// ProductClassId, ProductPropId, ProductObjId) and both search cooldown values are assigned
	/// independently, with nothing checked between them.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictMineral toDictMineral(DictMineral proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictMineral();
		model.MId = proto.MId;
		model.MName = proto.MName;
		model.MClassId = proto.MClassId;
		model.MPropId = proto.MPropId;
		model.MNum = proto.MNum;
		model.PerHeroSpeed = proto.PerHeroSpeed;
		model.ProductCount = proto.ProductCount;
		model.ProductClassId = proto.ProductClassId;
		model.ProductPropId = proto.ProductPropId;
		model.ProductObjId = proto.ProductObjId;
		model.PLevLimit = proto.PLevLimit;
		model.Weight = proto.Weight;
		model.Background = proto.Background;
		model.NPCSearchCDSecond = proto.NPCSearchCDSecond;
		model.PlayerSearchCDSecond = proto.PlayerSearchCDSecond;
		return model;
	}

	/// <summary>
	/// Converts every mineral record through toDictMineral, one model per record. A null entry
	/// stops the whole call with an exception, and no partial list is returned.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineral> toDictMinerals(global::System.Collections.Generic.List<DictMineral> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineral> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineral>();
		foreach(DictMineral msg in protoList )
		{
			var t = toDictMineral(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the DictMineralEnemy properties, including the PMinLev and PMaxLev bounds. No
	/// ordering between the two bounds is enforced here, so both are kept exactly as received.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictMineralEnemy toDictMineralEnemy(DictMineralEnemy proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictMineralEnemy();
		model.MEId = proto.MEId;
		model.MId = proto.MId;
		model.MNNum = proto.MNNum;
		model.CId = proto.CId;
		model.PMinLev = proto.PMinLev;
		model.PMaxLev = proto.PMaxLev;
		return model;
	}

	/// <summary>
	/// List form of toDictMineralEnemy. For example, five enemy rows that share one MId give five
	/// separate models that still share that MId.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineralEnemy> toDictMineralEnemys(global::System.Collections.Generic.List<DictMineralEnemy> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineralEnemy> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictMineralEnemy>();
		foreach(DictMineralEnemy msg in protoList )
		{
			var t = toDictMineralEnemy(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the DictModule identifiers, both names and the four ShowPLId, OpenPLId, ShowVLId and
	/// OpenVLId values. Each is assigned separately, with no comparison between them.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictModule toDictModule(DictModule proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictModule();
		model.MId = proto.MId;
		model.Name = proto.Name;
		model.ShowPLId = proto.ShowPLId;
		model.OpenPLId = proto.OpenPLId;
		model.ShowVLId = proto.ShowVLId;
		model.OpenVLId = proto.OpenVLId;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// Maps module records one to one through toDictModule and keeps their input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModule> toDictModules(global::System.Collections.Generic.List<DictModule> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModule> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModule>();
		foreach(DictModule msg in protoList )
		{
			var t = toDictModule(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the cooling record's identifier, names, Time and KillTimeCostRuby. Both numbers pass
	/// through as they are, so zero or negative values reach the model unchanged.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictModuleCooling toDictModuleCooling(DictModuleCooling proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictModuleCooling();
		model.MCId = proto.MCId;
		model.Name = proto.Name;
		model.Time = proto.Time;
		model.KillTimeCostRuby = proto.KillTimeCostRuby;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// List form of toDictModuleCooling. The returned list is new and independent of the input list
	/// object.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModuleCooling> toDictModuleCoolings(global::System.Collections.Generic.List<DictModuleCooling> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModuleCooling> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictModuleCooling>();
		foreach(DictModuleCooling msg in protoList )
		{
			var t = toDictModuleCooling(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies NIId, Name and NpcDesc from an NPC info record into a new model.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictNPCInfo toDictNPCInfo(DictNPCInfo proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictNPCInfo();
		model.NIId = proto.NIId;
		model.Name = proto.Name;
		model.NpcDesc = proto.NpcDesc;
		return model;
	}

	/// <summary>
	/// Converts NPC info records one by one with toDictNPCInfo. Two identical input records become
	/// two distinct model instances.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictNPCInfo> toDictNPCInfos(global::System.Collections.Generic.List<DictNPCInfo> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictNPCInfo> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictNPCInfo>();
		foreach(DictNPCInfo msg in protoList )
		{
			var t = toDictNPCInfo(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the seven DictPlayerLevel properties, such as LevNum, LevUpExp and Power. Nothing
	/// here is computed from the other fields.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictPlayerLevel toDictPlayerLevel(DictPlayerLevel proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictPlayerLevel();
		model.PLId = proto.PLId;
		model.LevNum = proto.LevNum;
		model.HeroLevLimit = proto.HeroLevLimit;
		model.LevUpExp = proto.LevUpExp;
		model.Power = proto.Power;
		model.GoldFingerNum = proto.GoldFingerNum;
		model.AddPower = proto.AddPower;
		return model;
	}

	/// <summary>
	/// Maps player-level records in order. The result is not sorted by LevNum, so it follows
	/// whatever order the input had.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictPlayerLevel> toDictPlayerLevels(global::System.Collections.Generic.List<DictPlayerLevel> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictPlayerLevel> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictPlayerLevel>();
		foreach(DictPlayerLevel msg in protoList )
		{
			var t = toDictPlayerLevel(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the identifier, PCName and StaticName of a projectile collide record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictProjectileCollide toDictProjectileCollide(DictProjectileCollide proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictProjectileCollide();
		model.PCId = proto.PCId;
		model.PCName = proto.PCName;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// List form of toDictProjectileCollide. The input is walked once from start to end, with one
	/// Add per element.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileCollide> toDictProjectileCollides(global::System.Collections.Generic.List<DictProjectileCollide> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileCollide> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileCollide>();
		foreach(DictProjectileCollide msg in protoList )
		{
			var t = toDictProjectileCollide(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies PTId, PTName and StaticName from a projectile trajectory record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictProjectileTrajectory toDictProjectileTrajectory(DictProjectileTrajectory proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictProjectileTrajectory();
		model.PTId = proto.PTId;
		model.PTName = proto.PTName;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// Converts each trajectory record via toDictProjectileTrajectory. An empty input gives an
	/// empty output.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileTrajectory> toDictProjectileTrajectorys(global::System.Collections.Generic.List<DictProjectileTrajectory> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileTrajectory> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProjectileTrajectory>();
		foreach(DictProjectileTrajectory msg in protoList )
		{
			var t = toDictProjectileTrajectory(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies PropId, PropName and StaticName of a prop record into a new DictProp model.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictProp toDictProp(DictProp proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictProp();
		model.PropId = proto.PropId;
		model.PropName = proto.PropName;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// List form of toDictProp. Result index i always comes from input index i.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProp> toDictProps(global::System.Collections.Generic.List<DictProp> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProp> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictProp>();
		foreach(DictProp msg in protoList )
		{
			var t = toDictProp(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies RHId, BattlePos, Star and HeroId. Star and BattlePos are not range-checked here.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRandomHero toDictRandomHero(DictRandomHero proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRandomHero();
		model.RHId = proto.RHId;
		model.BattlePos = proto.BattlePos;
		model.Star = proto.Star;
		model.HeroId = proto.HeroId;
		return model;
	}

	/// <summary>
	/// Converts random-hero records one by one with toDictRandomHero and keeps duplicates.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomHero> toDictRandomHeros(global::System.Collections.Generic.List<DictRandomHero> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomHero> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomHero>();
		foreach(DictRandomHero msg in protoList )
		{
			var t = toDictRandomHero(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the MinRank and MaxRank bounds along with RPId and LevNum. As with the other bound
	/// pairs, the two values are not compared.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRandomPVP toDictRandomPVP(DictRandomPVP proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRandomPVP();
		model.RPId = proto.RPId;
		model.MinRank = proto.MinRank;
		model.MaxRank = proto.MaxRank;
		model.LevNum = proto.LevNum;
		return model;
	}

	/// <summary>
	/// List form of toDictRandomPVP. If several rows have overlapping rank ranges, all of them are
	/// kept exactly as given.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomPVP> toDictRandomPVPs(global::System.Collections.Generic.List<DictRandomPVP> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomPVP> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomPVP>();
		foreach(DictRandomPVP msg in protoList )
		{
			var t = toDictRandomPVP(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies RQId, HeroId, the MinLev and MaxLev bounds, and HQId of a random-quality record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRandomQuality toDictRandomQuality(DictRandomQuality proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRandomQuality();
		model.RQId = proto.RQId;
		model.HeroId = proto.HeroId;
		model.MinLev = proto.MinLev;
		model.MaxLev = proto.MaxLev;
		model.HQId = proto.HQId;
		return model;
	}

	/// <summary>
	/// Runs toDictRandomQuality over every element in input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomQuality> toDictRandomQualitys(global::System.Collections.Generic.List<DictRandomQuality> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomQuality> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomQuality>();
		foreach(DictRandomQuality msg in protoList )
		{
			var t = toDictRandomQuality(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies LevNum and the five star counts, Star1Num through Star5Num, each as its own property.
	/// No total or proportion is derived here; for example, counts of 5, 3, 2, 0 and 0 stay five
	/// separate values.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRandomStar toDictRandomStar(DictRandomStar proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRandomStar();
		model.RSId = proto.RSId;
		model.LevNum = proto.LevNum;
		model.Star1Num = proto.Star1Num;
		model.Star2Num = proto.Star2Num;
		model.Star3Num = proto.Star3Num;
		model.Star4Num = proto.Star4Num;
		model.Star5Num = proto.Star5Num;
		return model;
	}

	/// <summary>
	/// List form of toDictRandomStar. The result has one model for each input row, including rows
	/// with repeated LevNum values.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomStar> toDictRandomStars(global::System.Collections.Generic.List<DictRandomStar> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomStar> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRandomStar>();
		foreach(DictRandomStar msg in protoList )
		{
			var t = toDictRandomStar(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies RPGId, RTId, PlatformId and SDKGoodsId. RTId is a plain copied value, not resolved
	/// against recharge type records.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRechargePlatformGoods toDictRechargePlatformGoods(DictRechargePlatformGoods proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRechargePlatformGoods();
		model.RPGId = proto.RPGId;
		model.RTId = proto.RTId;
		model.PlatformId = proto.PlatformId;
		model.SDKGoodsId = proto.SDKGoodsId;
		return model;
	}

	/// <summary>
	/// Converts each platform-goods record via toDictRechargePlatformGoods and returns them in
	/// input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargePlatformGoods> toDictRechargePlatformGoodss(global::System.Collections.Generic.List<DictRechargePlatformGoods> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargePlatformGoods> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargePlatformGoods>();
		foreach(DictRechargePlatformGoods msg in protoList )
		{
			var t = toDictRechargePlatformGoods(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the eight DictRechargeType properties. RubyNum, CostMoney and GiveRuby are assigned
	/// separately, so no total is computed from them.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictRechargeType toDictRechargeType(DictRechargeType proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictRechargeType();
		model.RTId = proto.RTId;
		model.Name = proto.Name;
		model.RubyNum = proto.RubyNum;
		model.CostMoney = proto.CostMoney;
		model.GiveRuby = proto.GiveRuby;
		model.RTType = proto.RTType;
		model.ChannelId = proto.ChannelId;
		model.PlatformId = proto.PlatformId;
		return model;
	}

	/// <summary>
	/// List form of toDictRechargeType. A null element throws before the method returns.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargeType> toDictRechargeTypes(global::System.Collections.Generic.List<DictRechargeType> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargeType> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictRechargeType>();
		foreach(DictRechargeType msg in protoList )
		{
			var t = toDictRechargeType(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SCId, STimes and the three cost fields (CostClassId, CostPropId, CostNum) of a search
	/// cost record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSearchCost toDictSearchCost(DictSearchCost proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSearchCost();
		model.SCId = proto.SCId;
		model.STimes = proto.STimes;
		model.CostClassId = proto.CostClassId;
		model.CostPropId = proto.CostPropId;
		model.CostNum = proto.CostNum;
		return model;
	}

	/// <summary>
	/// Maps search cost records in order. Rows with the same STimes are not merged.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSearchCost> toDictSearchCosts(global::System.Collections.Generic.List<DictSearchCost> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSearchCost> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSearchCost>();
		foreach(DictSearchCost msg in protoList )
		{
			var t = toDictSearchCost(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies STId, SSId, TalkType and Content of a seller talk line.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSellerTalk toDictSellerTalk(DictSellerTalk proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSellerTalk();
		model.STId = proto.STId;
		model.SSId = proto.SSId;
		model.TalkType = proto.TalkType;
		model.Content = proto.Content;
		return model;
	}

	/// <summary>
	/// List form of toDictSellerTalk. Lines for the same SSId keep their relative input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSellerTalk> toDictSellerTalks(global::System.Collections.Generic.List<DictSellerTalk> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSellerTalk> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSellerTalk>();
		foreach(DictSellerTalk msg in protoList )
		{
			var t = toDictSellerTalk(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the nine DictShop properties, including ItemNum, the AliveType and AliveNum pair,
	/// OpenRate and InitInfluenceRate, all as received.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShop toDictShop(DictShop proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShop();
		model.Sid = proto.Sid;
		model.ShopClassId = proto.ShopClassId;
		model.ReCostType = proto.ReCostType;
		model.ItemNum = proto.ItemNum;
		model.AliveType = proto.AliveType;
		model.AliveNum = proto.AliveNum;
		model.SellerId = proto.SellerId;
		model.OpenRate = proto.OpenRate;
		model.InitInfluenceRate = proto.InitInfluenceRate;
		return model;
	}

	/// <summary>
	/// Converts shop records one to one through toDictShop.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShop> toDictShops(global::System.Collections.Generic.List<DictShop> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShop> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShop>();
		foreach(DictShop msg in protoList )
		{
			var t = toDictShop(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies DSARId, Sid and ReTime of a shop auto-refresh rule.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopAutoReRule toDictShopAutoReRule(DictShopAutoReRule proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopAutoReRule();
		model.DSARId = proto.DSARId;
		model.Sid = proto.Sid;
		model.ReTime = proto.ReTime;
		return model;
	}

	/// <summary>
	/// List form of toDictShopAutoReRule. Several rules for one Sid each become their own model.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopAutoReRule> toDictShopAutoReRules(global::System.Collections.Generic.List<DictShopAutoReRule> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopAutoReRule> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopAutoReRule>();
		foreach(DictShopAutoReRule msg in protoList )
		{
			var t = toDictShopAutoReRule(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the shop goods rule's identifier, Sid, GoodsTypeId and IsMust. Its identifier
	/// property is SRRId, the same property name used by the shop re-cost rule below.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopGoodsRule toDictShopGoodsRule(DictShopGoodsRule proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopGoodsRule();
		model.SRRId = proto.SRRId;
		model.Sid = proto.Sid;
		model.GoodsTypeId = proto.GoodsTypeId;
		model.IsMust = proto.IsMust;
		return model;
	}

	/// <summary>
	/// Converts each goods rule via toDictShopGoodsRule and keeps the input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopGoodsRule> toDictShopGoodsRules(global::System.Collections.Generic.List<DictShopGoodsRule> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopGoodsRule> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopGoodsRule>();
		foreach(DictShopGoodsRule msg in protoList )
		{
			var t = toDictShopGoodsRule(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies the eight DictShopItem properties. Weight and Price are assigned independently, and
	/// no normalisation across items takes place.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopItem toDictShopItem(DictShopItem proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopItem();
		model.SIId = proto.SIId;
		model.Sid = proto.Sid;
		model.GoodsTypeId = proto.GoodsTypeId;
		model.GoodsId = proto.GoodsId;
		model.Weight = proto.Weight;
		model.Price = proto.Price;
		model.PLevLimit = proto.PLevLimit;
		model.CostType = proto.CostType;
		return model;
	}

	/// <summary>
	/// List form of toDictShopItem. Weights are copied one item at a time, so the result's weight
	/// total equals the input's.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItem> toDictShopItems(global::System.Collections.Generic.List<DictShopItem> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItem> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItem>();
		foreach(DictShopItem msg in protoList )
		{
			var t = toDictShopItem(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SINId, the owning SIId, ItemNum and NumWeight of a shop item count option.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopItemNum toDictShopItemNum(DictShopItemNum proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopItemNum();
		model.SINId = proto.SINId;
		model.SIId = proto.SIId;
		model.ItemNum = proto.ItemNum;
		model.NumWeight = proto.NumWeight;
		return model;
	}

	/// <summary>
	/// Maps item-number options in input order with toDictShopItemNum.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItemNum> toDictShopItemNums(global::System.Collections.Generic.List<DictShopItemNum> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItemNum> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopItemNum>();
		foreach(DictShopItemNum msg in protoList )
		{
			var t = toDictShopItemNum(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SRRId, SId, ReCount and ReCoustNum. This record uses the property name SId, unlike
	/// the Sid used by the other shop records.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopReCostRule toDictShopReCostRule(DictShopReCostRule proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopReCostRule();
		model.SRRId = proto.SRRId;
		model.SId = proto.SId;
		model.ReCount = proto.ReCount;
		model.ReCoustNum = proto.ReCoustNum;
		return model;
	}

	/// <summary>
	/// List form of toDictShopReCostRule. One model is produced for each input rule.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopReCostRule> toDictShopReCostRules(global::System.Collections.Generic.List<DictShopReCostRule> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopReCostRule> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopReCostRule>();
		foreach(DictShopReCostRule msg in protoList )
		{
			var t = toDictShopReCostRule(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies only SSId and SellerName from a shop seller record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictShopSeller toDictShopSeller(DictShopSeller proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictShopSeller();
		model.SSId = proto.SSId;
		model.SellerName = proto.SellerName;
		return model;
	}

	/// <summary>
	/// Converts seller records one by one through toDictShopSeller.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopSeller> toDictShopSellers(global::System.Collections.Generic.List<DictShopSeller> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopSeller> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictShopSeller>();
		foreach(DictShopSeller msg in protoList )
		{
			var t = toDictShopSeller(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies all eleven sign-in reward properties, including Year, Month and DayNum as separate
	/// values. No date is built or checked from them.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSignInReward toDictSignInReward(DictSignInReward proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSignInReward();
		model.SRId = proto.SRId;
		model.Year = proto.Year;
		model.Month = proto.Month;
		model.ClassId = proto.ClassId;
		model.ObjId = proto.ObjId;
		model.PropId = proto.PropId;
		model.ValNum = proto.ValNum;
		model.ValType = proto.ValType;
		model.VLId = proto.VLId;
		model.MultipleNum = proto.MultipleNum;
		model.DayNum = proto.DayNum;
		return model;
	}

	/// <summary>
	/// List form of toDictSignInReward. Rows for different months are not grouped, so they stay in
	/// input order.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSignInReward> toDictSignInRewards(global::System.Collections.Generic.List<DictSignInReward> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSignInReward> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSignInReward>();
		foreach(DictSignInReward msg in protoList )
		{
			var t = toDictSignInReward(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SBALId, SBALName and StaticName of a skill be-hit animation location record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation toDictSkillBeHitAnimationLocation(DictSkillBeHitAnimationLocation proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation();
		model.SBALId = proto.SBALId;
		model.SBALName = proto.SBALName;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// Converts each animation location record via toDictSkillBeHitAnimationLocation.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation> toDictSkillBeHitAnimationLocations(global::System.Collections.Generic.List<DictSkillBeHitAnimationLocation> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation>();
		foreach(DictSkillBeHitAnimationLocation msg in protoList )
		{
			var t = toDictSkillBeHitAnimationLocation(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SCId, SCName and StaticName of a skill class record.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSkillClass toDictSkillClass(DictSkillClass proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSkillClass();
		model.SCId = proto.SCId;
		model.SCName = proto.SCName;
		model.StaticName = proto.StaticName;
		return model;
	}

	/// <summary>
	/// List form of toDictSkillClass. An empty input returns an empty list.
	/// </summary>
	public static System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillClass> toDictSkillClasss(global::System.Collections.Generic.List<DictSkillClass> protoList)
	{
		System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillClass> modelList = new System.Collections.Generic.List<global::Com.Cyvenex.H1.DbModel.DictSkillClass>();
		foreach(DictSkillClass msg in protoList )
		{
			var t = toDictSkillClass(msg);
			modelList.Add(t);
		}
		return modelList;
	}

	/// <summary>
	/// Copies SEId, SEName and StaticName of a skill export record into a new DictSkillExport
	/// model.
	/// </summary>
	public static Com.Cyvenex.H1.DbModel.DictSkillExport toDictSkillExport(DictSkillExport proto)
	{
		var model = new Com.Cyvenex.H1.DbModel.DictSkillExport();
		model.SEId = proto.SEId;
		model.SEName = proto.SEName;
		model.StaticName = proto.StaticName;
		return model;
	}
}// class
}
