/*
 * Converts records from the input types, named here without a namespace, into the same-named types
 * of Com.Cyvenex.H1.DbModel, with one pair of static methods per record kind. The singular method
 * of each pair builds a fresh target through an object initializer that assigns the listed
 * properties from the source's same-named properties. The plural method walks a list and runs the
 * singular method on each entry, collecting the results in a new list. The class holds no fields
 * here, so no state is shared and no call order is needed. Any target property left out of an
 * initializer keeps whatever value the target's constructor gives it.
 */
using System;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	public partial class ProtoToModel
    {
		/// <summary>
		/// The source is read directly with no null check, so a null o throws
		/// NullReferenceException at the first property read, before any target exists. The
		/// initializer runs the target's parameterless constructor first, then assigns WRId, Min,
		/// Max and DescName in the order written.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictWuLinRankInfo toDictWuLinRankInfo(DictWuLinRankInfo o)
		{
			// Min and Max pass through unchecked, so a pair with Min above Max, say 50 and 10,
			// reaches the model as 50 and 10.
			return new Com.Cyvenex.H1.DbModel.DictWuLinRankInfo
			{
				WRId = o.WRId,
				Min = o.Min,
				Max = o.Max,
				DescName = o.DescName,
			};
		}

		/// <summary>
		/// The result is always a new list, so os itself is never modified. A null os throws when
		/// foreach asks it for an enumerator, and an empty os yields an empty list rather than
		/// null.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictWuLinRankInfo> toDictWuLinRankInfos(List<DictWuLinRankInfo> os)
		{
			List<Com.Cyvenex.H1.DbModel.DictWuLinRankInfo> ms = new List<Com.Cyvenex.H1.DbModel.DictWuLinRankInfo>();
			// Order and count are kept. Given three entries, result index 0, 1 and 2 come from os
			// index 0, 1 and 2. A null entry throws inside toDictWuLinRankInfo, and the partly
			// filled ms is discarded because it is never returned.
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.DictWuLinRankInfo m = toDictWuLinRankInfo(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// ClassId, ObjId, PropId and ValNum are copied as four separate values, with no lookup or
		/// validation of what they refer to.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictWuLinReward toDictWuLinReward(DictWuLinReward o)
		{
			return new Com.Cyvenex.H1.DbModel.DictWuLinReward
			{
				WRRId = o.WRRId,
				Min = o.Min,
				Max = o.Max,
				ClassId = o.ClassId,
				ObjId = o.ObjId,
				PropId = o.PropId,
				ValNum = o.ValNum,
			};
		}

		/// <summary>
		/// Follows the same loop as toDictWuLinRankInfos: one output per input, in input order, in
		/// a fresh list. A null list or null entry throws the same way.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictWuLinReward> toDictWuLinRewards(List<DictWuLinReward> os)
		{
			List<Com.Cyvenex.H1.DbModel.DictWuLinReward> ms = new List<Com.Cyvenex.H1.DbModel.DictWuLinReward>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.DictWuLinReward m = toDictWuLinReward(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// TaskCronExpression is copied as a plain value and is not parsed here, so a malformed
		/// expression is passed on as it came. StartTime and Week are likewise copied without being
		/// checked against it.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictWuLinTask toDictWuLinTask(DictWuLinTask o)
		{
			return new Com.Cyvenex.H1.DbModel.DictWuLinTask
			{
				WTId = o.WTId,
				DescName = o.DescName,
				StartTime = o.StartTime,
				Week = o.Week,
				TaskCronExpression = o.TaskCronExpression,
				StaticName = o.StaticName,
			};
		}

		/// <summary>
		/// A null entry in os throws inside toDictWuLinTask, and no partial list is returned.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictWuLinTask> toDictWuLinTasks(List<DictWuLinTask> os)
		{
			List<Com.Cyvenex.H1.DbModel.DictWuLinTask> ms = new List<Com.Cyvenex.H1.DbModel.DictWuLinTask>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.DictWuLinTask m = toDictWuLinTask(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// IsUsed, UsedPId and UsedTime are assigned independently. Whatever combination the source
		/// holds, such as IsUsed unset while UsedPId is filled, reaches the model unchanged.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstActivateCode toInstActivateCode(InstActivateCode o)
		{
			return new Com.Cyvenex.H1.DbModel.InstActivateCode
			{
				ACId = o.ACId,
				ACTId = o.ACTId,
				Code = o.Code,
				IsUsed = o.IsUsed,
				UsedPId = o.UsedPId,
				UsedTime = o.UsedTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstActivateCode> toInstActivateCodes(List<InstActivateCode> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstActivateCode> ms = new List<Com.Cyvenex.H1.DbModel.InstActivateCode>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstActivateCode m = toInstActivateCode(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// Carries ValType in addition to the ClassId, ObjId, PropId and ValNum set that
		/// toDictWuLinReward copies, plus ACRId and ACTId.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstActivateCodeReward toInstActivateCodeReward(InstActivateCodeReward o)
		{
			return new Com.Cyvenex.H1.DbModel.InstActivateCodeReward
			{
				ACRId = o.ACRId,
				ACTId = o.ACTId,
				ClassId = o.ClassId,
				ObjId = o.ObjId,
				PropId = o.PropId,
				ValNum = o.ValNum,
				ValType = o.ValType,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward> toInstActivateCodeRewards(List<InstActivateCodeReward> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward> ms = new List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstActivateCodeReward m = toInstActivateCodeReward(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// StartTime and EndTime are not compared. A window whose EndTime is earlier than its
		/// StartTime is passed on as it came, and CodeNum is copied without being checked against
		/// any count of codes.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstActivateCodeType toInstActivateCodeType(InstActivateCodeType o)
		{
			return new Com.Cyvenex.H1.DbModel.InstActivateCodeType
			{
				ACTId = o.ACTId,
				PlatformId = o.PlatformId,
				CodeName = o.CodeName,
				CodeNum = o.CodeNum,
				StartTime = o.StartTime,
				EndTime = o.EndTime,
			};
		}

		/// <summary>
		/// The output count always equals the input count, because each entry produces exactly one
		/// Add.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.InstActivateCodeType> toInstActivateCodeTypes(List<InstActivateCodeType> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstActivateCodeType> ms = new List<Com.Cyvenex.H1.DbModel.InstActivateCodeType>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstActivateCodeType m = toInstActivateCodeType(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// CurrentHp and CurrentMp are copied as they are, with no clamping, so a zero or negative
		/// value reaches the model unchanged.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord toInstAttackDeadHeroRecord(InstAttackDeadHeroRecord o)
		{
			return new Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord
			{
				ADRId = o.ADRId,
				PId = o.PId,
				PLId = o.PLId,
				HeroId = o.HeroId,
				CurrentHp = o.CurrentHp,
				CurrentMp = o.CurrentMp,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord> toInstAttackDeadHeroRecords(List<InstAttackDeadHeroRecord> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord> ms = new List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord m = toInstAttackDeadHeroRecord(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// The id properties are copied raw. Converting one record does not convert or look up any
		/// other record whose id it holds.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstDefendDetailHistory toInstDefendDetailHistory(InstDefendDetailHistory o)
		{
			return new Com.Cyvenex.H1.DbModel.InstDefendDetailHistory
			{
				DDHId = o.DDHId,
				DHId = o.DHId,
				FightState = o.FightState,
				AttackTime = o.AttackTime,
				FRId = o.FRId,
				PMId = o.PMId,
				PId = o.PId,
			};
		}

		/// <summary>
		/// Each plural name is the singular name plus s, which yields toInstDefendHistorys here and
		/// toInstPlayerHerosWorldBosss further down. Callers must use these exact spellings.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory> toInstDefendDetailHistorys(List<InstDefendDetailHistory> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory> ms = new List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstDefendDetailHistory m = toInstDefendDetailHistory(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// State and FightState are two distinct properties, each copied from its own source
		/// property. Nothing here derives one from the other.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstDefendHistory toInstDefendHistory(InstDefendHistory o)
		{
			return new Com.Cyvenex.H1.DbModel.InstDefendHistory
			{
				DHId = o.DHId,
				PLId = o.PLId,
				AttackerId = o.AttackerId,
				PMId = o.PMId,
				MId = o.MId,
				LastAttackTime = o.LastAttackTime,
				State = o.State,
				FightState = o.FightState,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstDefendHistory> toInstDefendHistorys(List<InstDefendHistory> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstDefendHistory> ms = new List<Com.Cyvenex.H1.DbModel.InstDefendHistory>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstDefendHistory m = toInstDefendHistory(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// RewardState is copied as it stands, and DHId and PId are not checked against any other
		/// record.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstDefendReward toInstDefendReward(InstDefendReward o)
		{
			return new Com.Cyvenex.H1.DbModel.InstDefendReward
			{
				DRId = o.DRId,
				DHId = o.DHId,
				PId = o.PId,
				RewardState = o.RewardState,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstDefendReward> toInstDefendRewards(List<InstDefendReward> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstDefendReward> ms = new List<Com.Cyvenex.H1.DbModel.InstDefendReward>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstDefendReward m = toInstDefendReward(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// HeroInfo is assigned as a single property and is not broken apart here. With twelve
		/// properties this is one of the larger initializers, and a property added to both types
		/// must also be added here, or it stays at the target's default.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer toInstExpeditionCopyPlayer(InstExpeditionCopyPlayer o)
		{
			return new Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer
			{
				ECId = o.ECId,
				PId = o.PId,
				CopyNum = o.CopyNum,
				CopyPlayerId = o.CopyPlayerId,
				CopyPlayerLev = o.CopyPlayerLev,
				CopyPlayerName = o.CopyPlayerName,
				CopyPlayerIcon = o.CopyPlayerIcon,
				UnionName = o.UnionName,
				HeroInfo = o.HeroInfo,
				InitTime = o.InitTime,
				BoxOpen = o.BoxOpen,
				CopyFinish = o.CopyFinish,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer> toInstExpeditionCopyPlayers(List<InstExpeditionCopyPlayer> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer> ms = new List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer m = toInstExpeditionCopyPlayer(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// EmployPId is copied whatever Type holds, since no branch on Type exists in this method.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstExpeditionMyHero toInstExpeditionMyHero(InstExpeditionMyHero o)
		{
			return new Com.Cyvenex.H1.DbModel.InstExpeditionMyHero
			{
				EMId = o.EMId,
				PId = o.PId,
				Type = o.Type,
				EmployPId = o.EmployPId,
				HeroId = o.HeroId,
				CurHP = o.CurHP,
				CurPower = o.CurPower,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero> toInstExpeditionMyHeros(List<InstExpeditionMyHero> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero> ms = new List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstExpeditionMyHero m = toInstExpeditionMyHero(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// Only EPId, PId and CurNum are carried. Any other property on the target keeps its
		/// constructor value.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstExpeditionPlayer toInstExpeditionPlayer(InstExpeditionPlayer o)
		{
			return new Com.Cyvenex.H1.DbModel.InstExpeditionPlayer
			{
				EPId = o.EPId,
				PId = o.PId,
				CurNum = o.CurNum,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer> toInstExpeditionPlayers(List<InstExpeditionPlayer> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer> ms = new List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstExpeditionPlayer m = toInstExpeditionPlayer(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// AttackObject and AttackedObject are each assigned in one step, whatever their content.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstFightReport toInstFightReport(InstFightReport o)
		{
			return new Com.Cyvenex.H1.DbModel.InstFightReport
			{
				FRId = o.FRId,
				AttackObject = o.AttackObject,
				AttackedObject = o.AttackedObject,
				FightTime = o.FightTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstFightReport> toInstFightReports(List<InstFightReport> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstFightReport> ms = new List<Com.Cyvenex.H1.DbModel.InstFightReport>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstFightReport m = toInstFightReport(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// NameValue is assigned from the same-named source property, with no parsing or conversion
		/// of its content here.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstGameConfig toInstGameConfig(InstGameConfig o)
		{
			return new Com.Cyvenex.H1.DbModel.InstGameConfig
			{
				GCId = o.GCId,
				Name = o.Name,
				NameValue = o.NameValue,
				StaticName = o.StaticName,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstGameConfig> toInstGameConfigs(List<InstGameConfig> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstGameConfig> ms = new List<Com.Cyvenex.H1.DbModel.InstGameConfig>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstGameConfig m = toInstGameConfig(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// CurrentLevel and CurrentExp are copied independently, so no level-up or cap is applied
		/// here.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstHeroEquip toInstHeroEquip(InstHeroEquip o)
		{
			return new Com.Cyvenex.H1.DbModel.InstHeroEquip
			{
				HEId = o.HEId,
				HeroId = o.HeroId,
				PId = o.PId,
				GoodsId = o.GoodsId,
				CurrentLevel = o.CurrentLevel,
				CurrentExp = o.CurrentExp,
				EquipLocation = o.EquipLocation,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstHeroEquip> toInstHeroEquips(List<InstHeroEquip> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstHeroEquip> ms = new List<Com.Cyvenex.H1.DbModel.InstHeroEquip>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstHeroEquip m = toInstHeroEquip(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// HSLevel is copied unchecked, so a level of zero passes through as zero.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstHeroSkill toInstHeroSkill(InstHeroSkill o)
		{
			return new Com.Cyvenex.H1.DbModel.InstHeroSkill
			{
				IHSId = o.IHSId,
				PId = o.PId,
				HeroId = o.HeroId,
				HSId = o.HSId,
				HSLevel = o.HSLevel,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstHeroSkill> toInstHeroSkills(List<InstHeroSkill> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstHeroSkill> ms = new List<Com.Cyvenex.H1.DbModel.InstHeroSkill>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstHeroSkill m = toInstHeroSkill(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// The smallest shape here, three ids. MDPId matches the name of the key that
		/// toInstMineralDefenderPlayer copies, but nothing here links the two records.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstMineralDefenderHero toInstMineralDefenderHero(InstMineralDefenderHero o)
		{
			return new Com.Cyvenex.H1.DbModel.InstMineralDefenderHero
			{
				MDId = o.MDId,
				MDPId = o.MDPId,
				HeroId = o.HeroId,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero> toInstMineralDefenderHeros(List<InstMineralDefenderHero> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero> ms = new List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstMineralDefenderHero m = toInstMineralDefenderHero(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// AlreadyProduct and DefendTime are copied as stored values, and no production amount is
		/// recomputed from DefendTime.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer toInstMineralDefenderPlayer(InstMineralDefenderPlayer o)
		{
			return new Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer
			{
				MDPId = o.MDPId,
				PMId = o.PMId,
				MNum = o.MNum,
				PId = o.PId,
				AlreadyProduct = o.AlreadyProduct,
				DefendTime = o.DefendTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer> toInstMineralDefenderPlayers(List<InstMineralDefenderPlayer> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer> ms = new List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer m = toInstMineralDefenderPlayer(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// This is the largest mapping in the file, with twenty-four properties. Odd spellings such
		/// as LastRequstTime, MaxArenRankNum and the lower-case abilityValue must match property
		/// names on both types exactly, because object initializers bind by name at compile time.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayer toInstPlayer(InstPlayer o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayer
			{
				PId = o.PId,
				NickName = o.NickName,
				IconHeroId = o.IconHeroId,
				PlatformKey = o.PlatformKey,
				PlatformUserId = o.PlatformUserId,
				AccountId = o.AccountId,
				PlayerKey = o.PlayerKey,
				BindState = o.BindState,
				DeviceKey = o.DeviceKey,
				RegisterTime = o.RegisterTime,
				LastLoginTime = o.LastLoginTime,
				PLId = o.PLId,
				PCurrentExp = o.PCurrentExp,
				CurrentPower = o.CurrentPower,
				SkillPointNum = o.SkillPointNum,
				CycSkillPointTime = o.CycSkillPointTime,
				VLId = o.VLId,
				HPId = o.HPId,
				MaxArenRankNum = o.MaxArenRankNum,
				PlatformId = o.PlatformId,
				PCId = o.PCId,
				LastRequstTime = o.LastRequstTime,
				LastGoldFingerTime = o.LastGoldFingerTime,
				abilityValue = o.abilityValue,
			};
		}

		/// <summary>
		/// This method is shaped like the other plural methods. Because toInstPlayer reads every
		/// property, a null entry throws at the first property read, PId.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.InstPlayer> toInstPlayers(List<InstPlayer> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayer> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayer>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayer m = toInstPlayer(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// RankNum is copied without any uniqueness check across the records in a list.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerArenaRank toInstPlayerArenaRank(InstPlayerArenaRank o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerArenaRank
			{
				PARId = o.PARId,
				PId = o.PId,
				RankNum = o.RankNum,
				FightState = o.FightState,
				FightTime = o.FightTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank> toInstPlayerArenaRanks(List<InstPlayerArenaRank> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerArenaRank m = toInstPlayerArenaRank(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// FightingObj is assigned in one step. PHWBId and PWBId are copied as separate ids.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss toInstPlayerHerosWorldBoss(InstPlayerHerosWorldBoss o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss
			{
				PHWBId = o.PHWBId,
				PWBId = o.PWBId,
				FightingObj = o.FightingObj,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss> toInstPlayerHerosWorldBosss(List<InstPlayerHerosWorldBoss> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerHerosWorldBoss m = toInstPlayerHerosWorldBoss(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// IsSendMail, SendMailTime and BalanceTime are assigned independently, so an unsent flag
		/// paired with a set time passes through as it is.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerActivityLog toInstPlayerActivityLog(InstPlayerActivityLog o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerActivityLog
			{
				IPALId = o.IPALId,
				PId = o.PId,
				ADId = o.ADId,
				ADNum = o.ADNum,
				IsSendMail = o.IsSendMail,
				SendMailTime = o.SendMailTime,
				BalanceTime = o.BalanceTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerActivityLog> toInstPlayerActivityLogs(List<InstPlayerActivityLog> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerActivityLog> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerActivityLog>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerActivityLog m = toInstPlayerActivityLog(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// RankTime and SendTime are not compared, and RankNum is copied without bounds.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward toInstPlayerArenaRankReward(InstPlayerArenaRankReward o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward
			{
				PARRId = o.PARRId,
				PId = o.PId,
				RankNum = o.RankNum,
				RankTime = o.RankTime,
				SendTime = o.SendTime,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward> toInstPlayerArenaRankRewards(List<InstPlayerArenaRankReward> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward m = toInstPlayerArenaRankReward(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// Each record holds one HeroId, so a team converts as several records through
		/// toInstPlayerArenaTeams.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam toInstPlayerArenaTeam(InstPlayerArenaTeam o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam
			{
				PTId = o.PTId,
				PId = o.PId,
				HeroId = o.HeroId,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam> toInstPlayerArenaTeams(List<InstPlayerArenaTeam> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam m = toInstPlayerArenaTeam(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// All sixteen properties are copied one for one, including RandomSeed and AttackVersion,
		/// which reach the model unchanged. The before and after ranks of both sides are copied
		/// separately, and no rank change is computed here.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerArenReport toInstPlayerArenReport(InstPlayerArenReport o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerArenReport
			{
				PARId = o.PARId,
				AttackPId = o.AttackPId,
				AttackedPId = o.AttackedPId,
				FRId = o.FRId,
				AttackTime = o.AttackTime,
				AttackBeforeRank = o.AttackBeforeRank,
				AttackAfterRank = o.AttackAfterRank,
				AttackedBeforeRank = o.AttackedBeforeRank,
				AttackedAfterRank = o.AttackedAfterRank,
				AttackState = o.AttackState,
				LookState = o.LookState,
				AttackedLookState = o.AttackedLookState,
				RandomSeed = o.RandomSeed,
				AttackVersion = o.AttackVersion,
				AttackFightPower = o.AttackFightPower,
				AttackedFightPower = o.AttackedFightPower,
			};
		}

		public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport> toInstPlayerArenReports(List<InstPlayerArenReport> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerArenReport m = toInstPlayerArenReport(o);
				ms.Add(m);
			}
			return ms;
		}
		/// <summary>
		/// PlayTimes and ResetTimes are copied as counts with no bounds check. For example,
		/// PlayTimes of 5 with ResetTimes of 0 arrives as 5 and 0.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.InstPlayerBigCopy toInstPlayerBigCopy(InstPlayerBigCopy o)
		{
			return new Com.Cyvenex.H1.DbModel.InstPlayerBigCopy
			{
				PBCId = o.PBCId,
				PId = o.PId,
				BCId = o.BCId,
				PlayTimes = o.PlayTimes,
				ResetTimes = o.ResetTimes,
			};
		}

		/// <summary>
		/// This is the last plural converter. Like the rest, it returns a new list of the same
		/// length and order, and it throws on a null list or a null entry.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy> toInstPlayerBigCopys(List<InstPlayerBigCopy> os)
		{
			List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy> ms = new List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy>();
			foreach (var o in os)
			{
				Com.Cyvenex.H1.DbModel.InstPlayerBigCopy m = toInstPlayerBigCopy(o);
				ms.Add(m);
			}
			return ms;
		}
	}
}
