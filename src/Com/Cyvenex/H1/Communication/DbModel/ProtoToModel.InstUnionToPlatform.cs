/*
 * Converts message objects from the Proto namespace into entity objects of the same names from
 * Com.Cyvenex.H1.DbModel, covering union worship, world boss, WuLin, log and platform records.
 * Each record type has a single-item converter and a plural converter. The single-item converter
 * creates a new entity and assigns each listed property from the message by plain assignment. The
 * plural converter walks a message list, passes each element to the single-item converter and
 * collects the results in a new list in input order. The one value whose type changes on the way
 * is the recharge CostMoney, which is cast to double.
 */
using Com.Cyvenex.H1.Communication.Proto;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.DbModel
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Hands each element to toInstUnionPlayer and appends the result, so three messages give
        /// three entities in the same order, and an empty list gives an empty list. A null list
        /// makes the foreach throw NullReferenceException before anything is built.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionPlayer> toInstUnionPlayers(List<InstUnionPlayer> protoInstUnionPlayers)
        {
            // The entity type is fully qualified because, inside namespace
            // Com.Cyvenex.H1.Communication.DbModel, the bare name DbModel resolves to that
            // enclosing namespace and not to Com.Cyvenex.H1.DbModel.
            List<Com.Cyvenex.H1.DbModel.InstUnionPlayer> m_InstUnionPlayers = new List<Com.Cyvenex.H1.DbModel.InstUnionPlayer>();
            foreach (InstUnionPlayer protoInstUnionPlayer in protoInstUnionPlayers)
            {
                Com.Cyvenex.H1.DbModel.InstUnionPlayer m = toInstUnionPlayer(protoInstUnionPlayer);
                m_InstUnionPlayers.Add(m);
            }

            return m_InstUnionPlayers;
        }

        /// <summary>
        /// Copies five properties onto a new entity. The parameter is written as
        /// Proto.InstUnionWorshipGet because both imported namespaces declare this type name, so an
        /// unqualified name would be ambiguous. A null argument throws NullReferenceException at
        /// the first property read.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionWorshipGet toInstUnionWorshipGet(Proto.InstUnionWorshipGet instUnionWorshipGet)
        {
            Com.Cyvenex.H1.DbModel.InstUnionWorshipGet m = new Com.Cyvenex.H1.DbModel.InstUnionWorshipGet();
            m.UWGId = instUnionWorshipGet.UWGId;
            m.PId = instUnionWorshipGet.PId;
            m.WPId = instUnionWorshipGet.WPId;
            // The source and target both spell WorShipTime with a capital S, unlike WorshipType on
            // the next line. C# is case-sensitive, so a rename on one side must be matched here.
            m.WorShipTime = instUnionWorshipGet.WorShipTime;
            m.WorshipType = instUnionWorshipGet.WorshipType;

            return m;
        }

        /// <summary>
        /// Returns a new list on every call. Adding to or removing from the result never changes
        /// the input list, and the input list is only read.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGet> toInstUnionWorshipGets(List<Proto.InstUnionWorshipGet> protoInstUnionWorshipGets)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGet> m_InstUnionWorshipGets = new List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGet>();
            // A null element is passed on to toInstUnionWorshipGet, which throws on its first
            // property read. The exception leaves the loop, and the partly filled list is never
            // returned.
            foreach (Proto.InstUnionWorshipGet protoInstUnionWorshipGet in protoInstUnionWorshipGets)
            {
                Com.Cyvenex.H1.DbModel.InstUnionWorshipGet m = toInstUnionWorshipGet(protoInstUnionWorshipGet);
                m_InstUnionWorshipGets.Add(m);
            }

            return m_InstUnionWorshipGets;
        }

        /// <summary>
        /// Copies six properties. CurTimes is taken exactly as the message carries it, and no
        /// counting, limit or increment is applied in this conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionWorshipGive toInstUnionWorshipGive(Proto.InstUnionWorshipGive instUnionWorshipGive)
        {
            Com.Cyvenex.H1.DbModel.InstUnionWorshipGive m = new Com.Cyvenex.H1.DbModel.InstUnionWorshipGive();
            m.UWId = instUnionWorshipGive.UWId;
            m.PId = instUnionWorshipGive.PId;
            m.WPId = instUnionWorshipGive.WPId;
            m.CurTimes = instUnionWorshipGive.CurTimes;
            m.WorShipTime = instUnionWorshipGive.WorShipTime;
            m.WorshipType = instUnionWorshipGive.WorshipType;

            return m;
        }

        /// <summary>
        /// Preserves order and count by converting the elements one at a time. Five input messages
        /// produce five entities at the same indexes.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGive> toInstUnionWorshipGives(List<Proto.InstUnionWorshipGive> protoInstUnionWorshipGives)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGive> m_InstUnionWorshipGives = new List<Com.Cyvenex.H1.DbModel.InstUnionWorshipGive>();
            foreach (Proto.InstUnionWorshipGive protoInstUnionWorshipGive in protoInstUnionWorshipGives)
            {
                Com.Cyvenex.H1.DbModel.InstUnionWorshipGive m = toInstUnionWorshipGive(protoInstUnionWorshipGive);
                m_InstUnionWorshipGives.Add(m);
            }

            return m_InstUnionWorshipGives;
        }

        /// <summary>
        /// Copies thirteen properties one by one. Year, Month, Day and DayOfWeek are copied
        /// separately with no check that they agree. CurrentHp is not compared with TotalHp, so
        /// whatever the message holds reaches the entity unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWorldBoss toInstWorldBoss(Proto.InstWorldBoss instWorldBoss)
        {
            Com.Cyvenex.H1.DbModel.InstWorldBoss m = new Com.Cyvenex.H1.DbModel.InstWorldBoss();
            m.WBId = instWorldBoss.WBId;
            m.DayOfWeek = instWorldBoss.DayOfWeek;
            m.Year = instWorldBoss.Year;
            m.Month = instWorldBoss.Month;
            m.Day = instWorldBoss.Day;
            m.WTId = instWorldBoss.WTId;
            m.BossId = instWorldBoss.BossId;
            m.Lev = instWorldBoss.Lev;
            m.TotalHp = instWorldBoss.TotalHp;
            m.CurrentHp = instWorldBoss.CurrentHp;
            m.State = instWorldBoss.State;
            m.DeadTime = instWorldBoss.DeadTime;
            m.InitLevIdx = instWorldBoss.InitLevIdx; 

            return m;
        }

        /// <summary>
        /// The method name ends in three s characters because it is built as the type name plus s.
        /// Callers must use that exact spelling.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWorldBoss> toInstWorldBosss(List<Proto.InstWorldBoss> protoInstWorldBosss)
        {
            List<Com.Cyvenex.H1.DbModel.InstWorldBoss> m_InstWorldBosss = new List<Com.Cyvenex.H1.DbModel.InstWorldBoss>();
            foreach (Proto.InstWorldBoss protoInstWorldBoss in protoInstWorldBosss)
            {
                Com.Cyvenex.H1.DbModel.InstWorldBoss m = toInstWorldBoss(protoInstWorldBoss);
                m_InstWorldBosss.Add(m);
            }

            return m_InstWorldBosss;
        }

        /// <summary>
        /// Copies five properties. AlreadyDrops is copied as a raw value and is not checked against
        /// any limit here; any comparison has to happen wherever the entity is used.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit toInstWorldBossDropLimit(Proto.InstWorldBossDropLimit instWorldBossDropLimit)
        {
            Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit m = new Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit();
            m.WBDId = instWorldBossDropLimit.WBDId;
            m.WBId = instWorldBossDropLimit.WBId;
            m.OrderId = instWorldBossDropLimit.OrderId;
            m.AlreadyDrops = instWorldBossDropLimit.AlreadyDrops;
            m.Lev = instWorldBossDropLimit.Lev;

            return m;
        }

        /// <summary>
        /// Converts each drop-limit message in order with toInstWorldBossDropLimit. An empty input
        /// returns an empty, non-null list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit> toInstWorldBossDropLimits(List<Proto.InstWorldBossDropLimit> protoInstWorldBossDropLimits)
        {
            List<Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit> m_InstWorldBossDropLimits = new List<Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit>();
            foreach (Proto.InstWorldBossDropLimit protoInstWorldBossDropLimit in protoInstWorldBossDropLimits)
            {
                Com.Cyvenex.H1.DbModel.InstWorldBossDropLimit m = toInstWorldBossDropLimit(protoInstWorldBossDropLimit);
                m_InstWorldBossDropLimits.Add(m);
            }

            return m_InstWorldBossDropLimits;
        }

        /// <summary>
        /// Copies eleven properties, including the running TotalDamage and the RewardState flag,
        /// with no arithmetic. A value accumulated elsewhere arrives exactly as sent.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage toInstWorldBossPlayerDamage(Proto.InstWorldBossPlayerDamage instWorldBossPlayerDamage)
        {
            Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage m = new Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage();
            m.WBPDId = instWorldBossPlayerDamage.WBPDId;
            m.WBId = instWorldBossPlayerDamage.WBId;
            m.BossLev = instWorldBossPlayerDamage.BossLev;
            m.PId = instWorldBossPlayerDamage.PId;
            m.PlayerNickname = instWorldBossPlayerDamage.PlayerNickname;
            m.LastAttackTime = instWorldBossPlayerDamage.LastAttackTime;
            m.AttackAddState = instWorldBossPlayerDamage.AttackAddState;
            m.AttackAddNum = instWorldBossPlayerDamage.AttackAddNum;
            m.TotalDamage = instWorldBossPlayerDamage.TotalDamage;
            m.RewardState = instWorldBossPlayerDamage.RewardState;
            m.KillCDTimes = instWorldBossPlayerDamage.KillCDTimes;

            return m;
        }

        /// <summary>
        /// One entity is produced per message. Duplicate messages in the input give duplicate
        /// entities, because nothing here merges or filters by WBPDId or PId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage> toInstWorldBossPlayerDamages(List<Proto.InstWorldBossPlayerDamage> protoInstWorldBossPlayerDamages)
        {
            List<Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage> m_InstWorldBossPlayerDamages = new List<Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage>();
            foreach (Proto.InstWorldBossPlayerDamage protoInstWorldBossPlayerDamage in protoInstWorldBossPlayerDamages)
            {
                Com.Cyvenex.H1.DbModel.InstWorldBossPlayerDamage m = toInstWorldBossPlayerDamage(protoInstWorldBossPlayerDamage);
                m_InstWorldBossPlayerDamages.Add(m);
            }

            return m_InstWorldBossPlayerDamages;
        }

        /// <summary>
        /// Copies seven properties. WinNum and LoseNum are copied independently and are not checked
        /// against Round or against each other.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinApply toInstWuLinApply(Proto.InstWuLinApply instWuLinApply)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinApply m = new Com.Cyvenex.H1.DbModel.InstWuLinApply();
            m.IWAId = instWuLinApply.IWAId;
            m.WeekDate = instWuLinApply.WeekDate;
            m.PId = instWuLinApply.PId;
            m.Round = instWuLinApply.Round;
            m.GroupInfo = instWuLinApply.GroupInfo;
            m.WinNum = instWuLinApply.WinNum;
            m.LoseNum = instWuLinApply.LoseNum;

            return m;
        }

        /// <summary>
        /// Plain loop over the applications calling toInstWuLinApply. The input list is never
        /// modified.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinApply> toInstWuLinApplys(List<Proto.InstWuLinApply> protoInstWuLinApplys)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinApply> m_InstWuLinApplys = new List<Com.Cyvenex.H1.DbModel.InstWuLinApply>();
            foreach (Proto.InstWuLinApply protoInstWuLinApply in protoInstWuLinApplys)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinApply m = toInstWuLinApply(protoInstWuLinApply);
                m_InstWuLinApplys.Add(m);
            }

            return m_InstWuLinApplys;
        }

        /// <summary>
        /// Copies eight properties. The participant ids here are spelled AttPid and DefPid with a
        /// lower-case d, unlike PId elsewhere, and both sides must keep the same casing to compile.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo toInstWuLinBattleInfo(Proto.InstWuLinBattleInfo instWuLinBattleInfo)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo m = new Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo();
            m.IWBId = instWuLinBattleInfo.IWBId;
            m.AttPid = instWuLinBattleInfo.AttPid;
            m.DefPid = instWuLinBattleInfo.DefPid;
            m.Round = instWuLinBattleInfo.Round;
            m.LittleRound = instWuLinBattleInfo.LittleRound;
            m.GroupInfo = instWuLinBattleInfo.GroupInfo;
            m.IsWin = instWuLinBattleInfo.IsWin;
            m.WeekDate = instWuLinBattleInfo.WeekDate;

            return m;
        }

        /// <summary>
        /// Builds the battle-info list in the same order as the messages. No sorting by Round or
        /// LittleRound is done here.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo> toInstWuLinBattleInfos(List<Proto.InstWuLinBattleInfo> protoInstWuLinBattleInfos)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo> m_InstWuLinBattleInfos = new List<Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo>();
            foreach (Proto.InstWuLinBattleInfo protoInstWuLinBattleInfo in protoInstWuLinBattleInfos)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinBattleInfo m = toInstWuLinBattleInfo(protoInstWuLinBattleInfo);
                m_InstWuLinBattleInfos.Add(m);
            }

            return m_InstWuLinBattleInfos;
        }

        /// <summary>
        /// Copies eleven properties, including RandomSeed and the two hero-info values, by direct
        /// assignment. The seed reaches the entity with exactly the value the message held.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinBattleResult toInstWuLinBattleResult(Proto.InstWuLinBattleResult instWuLinBattleResult)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinBattleResult m = new Com.Cyvenex.H1.DbModel.InstWuLinBattleResult();
            m.IWBRId = instWuLinBattleResult.IWBRId;
            m.IWBId = instWuLinBattleResult.IWBId;
            m.AttPid = instWuLinBattleResult.AttPid;
            m.DefPid = instWuLinBattleResult.DefPid;
            m.Round = instWuLinBattleResult.Round;
            m.IsWin = instWuLinBattleResult.IsWin;
            m.Pos = instWuLinBattleResult.Pos;
            m.RandomSeed = instWuLinBattleResult.RandomSeed;
            m.WeekDate = instWuLinBattleResult.WeekDate;
            m.AttHeroInfo = instWuLinBattleResult.AttHeroInfo;
            m.DefHeroInfo = instWuLinBattleResult.DefHeroInfo;

            return m;
        }

        /// <summary>
        /// Converts each battle result with toInstWuLinBattleResult. A null list throws before the
        /// loop body runs, and a null element throws inside the single-item converter.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinBattleResult> toInstWuLinBattleResults(List<Proto.InstWuLinBattleResult> protoInstWuLinBattleResults)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinBattleResult> m_InstWuLinBattleResults = new List<Com.Cyvenex.H1.DbModel.InstWuLinBattleResult>();
            foreach (Proto.InstWuLinBattleResult protoInstWuLinBattleResult in protoInstWuLinBattleResults)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinBattleResult m = toInstWuLinBattleResult(protoInstWuLinBattleResult);
                m_InstWuLinBattleResults.Add(m);
            }

            return m_InstWuLinBattleResults;
        }

        /// <summary>
        /// Copies five properties. Rank and Rankname are copied independently, so nothing here
        /// keeps them in agreement.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinFinalRank toInstWuLinFinalRank(Proto.InstWuLinFinalRank instWuLinFinalRank)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinFinalRank m = new Com.Cyvenex.H1.DbModel.InstWuLinFinalRank();
            m.IWFId = instWuLinFinalRank.IWFId;
            m.WeekDate = instWuLinFinalRank.WeekDate;
            m.PId = instWuLinFinalRank.PId;
            m.Rank = instWuLinFinalRank.Rank;
            m.Rankname = instWuLinFinalRank.Rankname;

            return m;
        }

        /// <summary>
        /// Each element is converted once and appended, so the result has the same length as the
        /// input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinFinalRank> toInstWuLinFinalRanks(List<Proto.InstWuLinFinalRank> protoInstWuLinFinalRanks)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinFinalRank> m_InstWuLinFinalRanks = new List<Com.Cyvenex.H1.DbModel.InstWuLinFinalRank>();
            foreach (Proto.InstWuLinFinalRank protoInstWuLinFinalRank in protoInstWuLinFinalRanks)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinFinalRank m = toInstWuLinFinalRank(protoInstWuLinFinalRank);
                m_InstWuLinFinalRanks.Add(m);
            }

            return m_InstWuLinFinalRanks;
        }

        /// <summary>
        /// Copies five properties. The first is named IWFId, the same property name used by
        /// InstWuLinFinalRank. Each converter reads only from its own message type, so the two
        /// never mix.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinForbidHero toInstWuLinForbidHero(Proto.InstWuLinForbidHero instWuLinForbidHero)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinForbidHero m = new Com.Cyvenex.H1.DbModel.InstWuLinForbidHero();
            m.IWFId = instWuLinForbidHero.IWFId;
            m.AttPid = instWuLinForbidHero.AttPid;
            m.DefPid = instWuLinForbidHero.DefPid;
            m.Round = instWuLinForbidHero.Round;
            m.HeroInfo = instWuLinForbidHero.HeroInfo;

            return m;
        }

        /// <summary>
        /// Loops over the forbid-hero messages and converts each in turn. An empty list returns an
        /// empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinForbidHero> toInstWuLinForbidHeros(List<Proto.InstWuLinForbidHero> protoInstWuLinForbidHeros)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinForbidHero> m_InstWuLinForbidHeros = new List<Com.Cyvenex.H1.DbModel.InstWuLinForbidHero>();
            foreach (Proto.InstWuLinForbidHero protoInstWuLinForbidHero in protoInstWuLinForbidHeros)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinForbidHero m = toInstWuLinForbidHero(protoInstWuLinForbidHero);
                m_InstWuLinForbidHeros.Add(m);
            }

            return m_InstWuLinForbidHeros;
        }

        /// <summary>
        /// Copies five properties. Cost is copied only and is not deducted or validated in this
        /// conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinGuess toInstWuLinGuess(Proto.InstWuLinGuess instWuLinGuess)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinGuess m = new Com.Cyvenex.H1.DbModel.InstWuLinGuess();
            m.IWGId = instWuLinGuess.IWGId;
            m.PId = instWuLinGuess.PId;
            m.GuessPid = instWuLinGuess.GuessPid;
            m.Cost = instWuLinGuess.Cost;
            m.WeekDate = instWuLinGuess.WeekDate;

            return m;
        }

        /// <summary>
        /// Like the other list converters, it allocates a fresh List and fills it in input order.
        /// The triple s comes from appending s to the type name.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinGuess> toInstWuLinGuesss(List<Proto.InstWuLinGuess> protoInstWuLinGuesss)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinGuess> m_InstWuLinGuesss = new List<Com.Cyvenex.H1.DbModel.InstWuLinGuess>();
            foreach (Proto.InstWuLinGuess protoInstWuLinGuess in protoInstWuLinGuesss)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinGuess m = toInstWuLinGuess(protoInstWuLinGuess);
                m_InstWuLinGuesss.Add(m);
            }

            return m_InstWuLinGuesss;
        }

        /// <summary>
        /// Copies seven properties, including Pos, Round and ConfirmTime, as given. No check is
        /// made that Pos falls in any range.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo toInstWuLinHeroInfo(Proto.InstWuLinHeroInfo instWuLinHeroInfo)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo m = new Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo();
            m.IWHId = instWuLinHeroInfo.IWHId;
            m.PId = instWuLinHeroInfo.PId;
            m.Pos = instWuLinHeroInfo.Pos;
            m.Round = instWuLinHeroInfo.Round;
            m.Hero = instWuLinHeroInfo.Hero;
            m.HeroInfo = instWuLinHeroInfo.HeroInfo;
            m.ConfirmTime = instWuLinHeroInfo.ConfirmTime;

            return m;
        }

        /// <summary>
        /// Converts the hero-info messages one by one with toInstWuLinHeroInfo and returns them in
        /// the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo> toInstWuLinHeroInfos(List<Proto.InstWuLinHeroInfo> protoInstWuLinHeroInfos)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo> m_InstWuLinHeroInfos = new List<Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo>();
            foreach (Proto.InstWuLinHeroInfo protoInstWuLinHeroInfo in protoInstWuLinHeroInfos)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinHeroInfo m = toInstWuLinHeroInfo(protoInstWuLinHeroInfo);
                m_InstWuLinHeroInfos.Add(m);
            }

            return m_InstWuLinHeroInfos;
        }

        /// <summary>
        /// The smallest converter in the group: it copies just the two properties, IWWId and
        /// WeekDate.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstWuLinWeek toInstWuLinWeek(Proto.InstWuLinWeek instWuLinWeek)
        {
            Com.Cyvenex.H1.DbModel.InstWuLinWeek m = new Com.Cyvenex.H1.DbModel.InstWuLinWeek();
            m.IWWId = instWuLinWeek.IWWId;
            m.WeekDate = instWuLinWeek.WeekDate;

            return m;
        }

        /// <summary>
        /// Wraps toInstWuLinWeek for a list. Three week messages give three week entities at the
        /// same indexes.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstWuLinWeek> toInstWuLinWeeks(List<Proto.InstWuLinWeek> protoInstWuLinWeeks)
        {
            List<Com.Cyvenex.H1.DbModel.InstWuLinWeek> m_InstWuLinWeeks = new List<Com.Cyvenex.H1.DbModel.InstWuLinWeek>();
            foreach (Proto.InstWuLinWeek protoInstWuLinWeek in protoInstWuLinWeeks)
            {
                Com.Cyvenex.H1.DbModel.InstWuLinWeek m = toInstWuLinWeek(protoInstWuLinWeek);
                m_InstWuLinWeeks.Add(m);
            }

            return m_InstWuLinWeeks;
        }

        /// <summary>
        /// The parameter is named logHeroModel but its type is the Proto message. The method copies
        /// six properties into a new DbModel.LogHero.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogHero toLogHero(Proto.LogHero logHeroModel)
        {
            Com.Cyvenex.H1.DbModel.LogHero m = new Com.Cyvenex.H1.DbModel.LogHero();
            m.Id = logHeroModel.Id;
            m.PId = logHeroModel.PId;
            m.DoWayId = logHeroModel.DoWayId;
            m.HeroId = logHeroModel.HeroId;
            m.ValNum = logHeroModel.ValNum;
            m.DoTime = logHeroModel.DoTime;

            return m;
        }

        /// <summary>
        /// Converts each hero log with toLogHero. A null element reaches toLogHero and throws
        /// NullReferenceException on its Id read.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogHero> toLogHeros(List<Proto.LogHero> logHeroModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogHero> m_LogHeros = new List<Com.Cyvenex.H1.DbModel.LogHero>();
            foreach (Proto.LogHero protoLogHero in logHeroModels)
            {
                Com.Cyvenex.H1.DbModel.LogHero m = toLogHero(protoLogHero);
                m_LogHeros.Add(m);
            }

            return m_LogHeros;
        }

        /// <summary>
        /// Copies ten properties. ValNum and ValType are copied as a pair of independent values,
        /// and nothing here interprets ValType or adjusts ValNum according to it.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogHeroProp toLogHeroProp(Proto.LogHeroProp logHeroPropModel)
        {
            Com.Cyvenex.H1.DbModel.LogHeroProp m = new Com.Cyvenex.H1.DbModel.LogHeroProp();
            m.Id = logHeroPropModel.Id;
            m.PId = logHeroPropModel.PId;
            m.HeroId = logHeroPropModel.HeroId;
            m.DoWayId = logHeroPropModel.DoWayId;
            m.ClassId = logHeroPropModel.ClassId;
            m.ObjId = logHeroPropModel.ObjId;
            m.PropId = logHeroPropModel.PropId;
            m.ValNum = logHeroPropModel.ValNum;
            m.ValType = logHeroPropModel.ValType;
            m.DoTime = logHeroPropModel.DoTime;

            return m;
        }

        /// <summary>
        /// Builds the hero-property log list element by element. The input order is kept.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogHeroProp> toLogHeroProps(List<Proto.LogHeroProp> logHeroPropModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogHeroProp> m_LogHeroProps = new List<Com.Cyvenex.H1.DbModel.LogHeroProp>();
            foreach (Proto.LogHeroProp protoLogHeroProp in logHeroPropModels)
            {
                Com.Cyvenex.H1.DbModel.LogHeroProp m = toLogHeroProp(protoLogHeroProp);
                m_LogHeroProps.Add(m);
            }

            return m_LogHeroProps;
        }

        /// <summary>
        /// Copies nine properties. It shares the ClassId, ObjId, PropId, ValNum and ValType set
        /// with LogHeroProp but has no HeroId.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogPlayer toLogPlayer(Proto.LogPlayer logPlayerModel)
        {
            Com.Cyvenex.H1.DbModel.LogPlayer m = new Com.Cyvenex.H1.DbModel.LogPlayer();
            m.Id = logPlayerModel.Id;
            m.PId = logPlayerModel.PId;
            m.DoWayId = logPlayerModel.DoWayId;
            m.ClassId = logPlayerModel.ClassId;
            m.ObjId = logPlayerModel.ObjId;
            m.PropId = logPlayerModel.PropId;
            m.ValNum = logPlayerModel.ValNum;
            m.ValType = logPlayerModel.ValType;
            m.DoTime = logPlayerModel.DoTime;

            return m;
        }

        /// <summary>
        /// Converts every player log message with toLogPlayer into a newly allocated list. An empty
        /// input gives an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogPlayer> toLogPlayers(List<Proto.LogPlayer> logPlayerModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogPlayer> m_LogPlayers = new List<Com.Cyvenex.H1.DbModel.LogPlayer>();
            foreach (Proto.LogPlayer protoLogPlayer in logPlayerModels)
            {
                Com.Cyvenex.H1.DbModel.LogPlayer m = toLogPlayer(protoLogPlayer);
                m_LogPlayers.Add(m);
            }

            return m_LogPlayers;
        }

        /// <summary>
        /// Copies eight properties describing a login. OSInfo, VersionNum, DeviceKey, ChannelId and
        /// PlatformId are passed through without any parsing or normalising.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogPlayerLogin toLogPlayerLogin(Proto.LogPlayerLogin logPlayerLoginModel)
        {
            Com.Cyvenex.H1.DbModel.LogPlayerLogin m = new Com.Cyvenex.H1.DbModel.LogPlayerLogin();
            m.PLId = logPlayerLoginModel.PLId;
            m.PId = logPlayerLoginModel.PId;
            m.LoginTime = logPlayerLoginModel.LoginTime;
            m.OSInfo = logPlayerLoginModel.OSInfo;
            m.VersionNum = logPlayerLoginModel.VersionNum;
            m.DeviceKey = logPlayerLoginModel.DeviceKey;
            m.ChannelId = logPlayerLoginModel.ChannelId;
            m.PlatformId = logPlayerLoginModel.PlatformId;

            return m;
        }

        /// <summary>
        /// Loops over the login messages and appends each converted entity. The number of results
        /// always equals the number of inputs unless an exception stops the loop.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogPlayerLogin> toLogPlayerLogins(List<Proto.LogPlayerLogin> logPlayerLoginModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogPlayerLogin> m_LogPlayerLogins = new List<Com.Cyvenex.H1.DbModel.LogPlayerLogin>();
            foreach (Proto.LogPlayerLogin protoLogPlayerLogin in logPlayerLoginModels)
            {
                Com.Cyvenex.H1.DbModel.LogPlayerLogin m = toLogPlayerLogin(protoLogPlayerLogin);
                m_LogPlayerLogins.Add(m);
            }

            return m_LogPlayerLogins;
        }

        /// <summary>
        /// Copies four properties. HttpParam is assigned as a single value and is not split,
        /// decoded or inspected here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogPlayerBattleData toLogPlayerBattleData(Proto.LogPlayerBattleData logPlayerBattleDataModel)
        {
            Com.Cyvenex.H1.DbModel.LogPlayerBattleData m = new Com.Cyvenex.H1.DbModel.LogPlayerBattleData();
            m.PBDId = logPlayerBattleDataModel.PBDId;
            m.PId = logPlayerBattleDataModel.PId;
            m.BattleType = logPlayerBattleDataModel.BattleType;
            m.HttpParam = logPlayerBattleDataModel.HttpParam;  

            return m;
        }

        /// <summary>
        /// Converts battle-data logs in order with toLogPlayerBattleData. Duplicates in the input
        /// stay duplicates in the output.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogPlayerBattleData> toLogPlayerBattleDatas(List<Proto.LogPlayerBattleData> logPlayerBattleDataModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogPlayerBattleData> m_LogPlayerBattleDatas = new List<Com.Cyvenex.H1.DbModel.LogPlayerBattleData>();
            foreach (Proto.LogPlayerBattleData protoLogPlayerBattleData in logPlayerBattleDataModels)
            {
                Com.Cyvenex.H1.DbModel.LogPlayerBattleData m = toLogPlayerBattleData(protoLogPlayerBattleData);
                m_LogPlayerBattleDatas.Add(m);
            }

            return m_LogPlayerBattleDatas;
        }

        /// <summary>
        /// Copies eleven properties. CostMoney is the only assignment in this group that uses a
        /// cast; every other property is assigned unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogPlayerRecharge toLogPlayerRecharge(Proto.LogPlayerRecharge logPlayerRechargeModel)
        {
            Com.Cyvenex.H1.DbModel.LogPlayerRecharge m = new Com.Cyvenex.H1.DbModel.LogPlayerRecharge();
            m.LPRId = logPlayerRechargeModel.LPRId;
            m.OrderId = logPlayerRechargeModel.OrderId;
            m.PId = logPlayerRechargeModel.PId;
            m.RTId = logPlayerRechargeModel.RTId;
            // The explicit cast makes the entity hold CostMoney as double whatever numeric type
            // the message declares. If either side's type changes, this conversion must still
            // compile and keep the amount's precision acceptable.
            m.CostMoney = (double)logPlayerRechargeModel.CostMoney;
            m.GetRubyNum = logPlayerRechargeModel.GetRubyNum;
            m.GiveRubyNum = logPlayerRechargeModel.GiveRubyNum;
            m.RechargeState = logPlayerRechargeModel.RechargeState;
            m.RechargeTime = logPlayerRechargeModel.RechargeTime;
            m.PlatformId = logPlayerRechargeModel.PlatformId;
            m.DeviceKey = logPlayerRechargeModel.DeviceKey;

            return m;
        }

        /// <summary>
        /// Converts each recharge message with toLogPlayerRecharge into a new list. A null list
        /// throws NullReferenceException at the foreach.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogPlayerRecharge> toLogPlayerRecharges(List<Proto.LogPlayerRecharge> logPlayerRechargeModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogPlayerRecharge> m_LogPlayerRecharges = new List<Com.Cyvenex.H1.DbModel.LogPlayerRecharge>();
            foreach (Proto.LogPlayerRecharge protoLogPlayerRecharge in logPlayerRechargeModels)
            {
                Com.Cyvenex.H1.DbModel.LogPlayerRecharge m = toLogPlayerRecharge(protoLogPlayerRecharge);
                m_LogPlayerRecharges.Add(m);
            }

            return m_LogPlayerRecharges;
        }

        /// <summary>
        /// Copies seven properties. GTId and GoodsId are copied side by side with no lookup or
        /// check that they match.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.LogPlayerThing toLogPlayerThing(Proto.LogPlayerThing logPlayerThingModel)
        {
            Com.Cyvenex.H1.DbModel.LogPlayerThing m = new Com.Cyvenex.H1.DbModel.LogPlayerThing();
            m.Id = logPlayerThingModel.Id;
            m.PId = logPlayerThingModel.PId;
            m.DoWayId = logPlayerThingModel.DoWayId;
            m.GTId = logPlayerThingModel.GTId;
            m.GoodsId = logPlayerThingModel.GoodsId;
            m.ValNum = logPlayerThingModel.ValNum;
            m.DoTime = logPlayerThingModel.DoTime;

            return m;
        }

        /// <summary>
        /// Converts the item logs one at a time in input order and returns a fresh list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.LogPlayerThing> toLogPlayerThings(List<Proto.LogPlayerThing> logPlayerThingModels)
        {
            List<Com.Cyvenex.H1.DbModel.LogPlayerThing> m_LogPlayerThings = new List<Com.Cyvenex.H1.DbModel.LogPlayerThing>();
            foreach (Proto.LogPlayerThing protoLogPlayerThing in logPlayerThingModels)
            {
                Com.Cyvenex.H1.DbModel.LogPlayerThing m = toLogPlayerThing(protoLogPlayerThing);
                m_LogPlayerThings.Add(m);
            }

            return m_LogPlayerThings;
        }

        /// <summary>
        /// Copies ten account properties, including Password, by plain assignment. No hashing,
        /// trimming or validation takes place in this conversion, so the entity holds exactly the
        /// message's value.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformAccount toPlatformAccount(Proto.PlatformAccount platformAccountModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformAccount m = new Com.Cyvenex.H1.DbModel.PlatformAccount();
            m.AccountId = platformAccountModel.AccountId;
            m.UserName = platformAccountModel.UserName;
            m.Password = platformAccountModel.Password;
            m.PlatformKey = platformAccountModel.PlatformKey;
            m.PlatformUserId = platformAccountModel.PlatformUserId;
            m.CSId = platformAccountModel.CSId;
            m.PlatformId = platformAccountModel.PlatformId;
            m.Mail = platformAccountModel.Mail;
            m.RegisterTime = platformAccountModel.RegisterTime;
            m.LastLoginTime = platformAccountModel.LastLoginTime;

            return m;
        }

        /// <summary>
        /// Loops over the account messages and converts each with toPlatformAccount. An empty list
        /// returns an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformAccount> toPlatformAccounts(List<Proto.PlatformAccount> platformAccountModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformAccount> m_PlatformAccounts = new List<Com.Cyvenex.H1.DbModel.PlatformAccount>();
            foreach (Proto.PlatformAccount protoPlatformAccount in platformAccountModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformAccount m = toPlatformAccount(protoPlatformAccount);
                m_PlatformAccounts.Add(m);
            }

            return m_PlatformAccounts;
        }

        /// <summary>
        /// Copies seven properties. IsUsed, UsedPId and UsedTime are copied independently, so the
        /// entity is only as consistent as the message it came from.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformActivateCode toPlatformActivateCode(Proto.PlatformActivateCode platformActivateCodeModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformActivateCode m = new Com.Cyvenex.H1.DbModel.PlatformActivateCode();
            m.ACId = platformActivateCodeModel.ACId;
            m.ACTId = platformActivateCodeModel.ACTId;
            m.Code = platformActivateCodeModel.Code;
            m.ZoneId = platformActivateCodeModel.ZoneId;
            m.IsUsed = platformActivateCodeModel.IsUsed;
            m.UsedPId = platformActivateCodeModel.UsedPId;
            m.UsedTime = platformActivateCodeModel.UsedTime;

            return m;
        }

        /// <summary>
        /// Converts activation-code messages element by element, preserving order and count.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformActivateCode> toPlatformActivateCodes(List<Proto.PlatformActivateCode> platformActivateCodeModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformActivateCode> m_PlatformActivateCodes = new List<Com.Cyvenex.H1.DbModel.PlatformActivateCode>();
            foreach (Proto.PlatformActivateCode protoPlatformActivateCode in platformActivateCodeModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformActivateCode m = toPlatformActivateCode(protoPlatformActivateCode);
                m_PlatformActivateCodes.Add(m);
            }

            return m_PlatformActivateCodes;
        }

        /// <summary>
        /// Copies seven properties. ACTId is copied as a raw value and is not looked up against any
        /// PlatformActivateCodeType.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward toPlatformActivateCodeReward(Proto.PlatformActivateCodeReward platformActivateCodeRewardModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward m = new Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward();
            m.ACRId = platformActivateCodeRewardModel.ACRId;
            m.ACTId = platformActivateCodeRewardModel.ACTId;
            m.ClassId = platformActivateCodeRewardModel.ClassId;
            m.ObjId = platformActivateCodeRewardModel.ObjId;
            m.PropId = platformActivateCodeRewardModel.PropId;
            m.ValNum = platformActivateCodeRewardModel.ValNum;
            m.ValType = platformActivateCodeRewardModel.ValType;

            return m;
        }

        /// <summary>
        /// Builds the reward list by calling toPlatformActivateCodeReward for each element in turn.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward> toPlatformActivateCodeRewards(List<Proto.PlatformActivateCodeReward> platformActivateCodeRewardModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward> m_PlatformActivateCodeRewards = new List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward>();
            foreach (Proto.PlatformActivateCodeReward protoPlatformActivateCodeReward in platformActivateCodeRewardModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformActivateCodeReward m = toPlatformActivateCodeReward(protoPlatformActivateCodeReward);
                m_PlatformActivateCodeRewards.Add(m);
            }

            return m_PlatformActivateCodeRewards;
        }

        /// <summary>
        /// Copies six properties. StartTime and EndTime are copied without checking that the start
        /// comes before the end.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformActivateCodeType toPlatformActivateCodeType(Proto.PlatformActivateCodeType platformActivateCodeTypeModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformActivateCodeType m = new Com.Cyvenex.H1.DbModel.PlatformActivateCodeType();
            m.ACTId = platformActivateCodeTypeModel.ACTId;
            m.PlatformId = platformActivateCodeTypeModel.PlatformId;
            m.CodeName = platformActivateCodeTypeModel.CodeName;
            m.CodeNum = platformActivateCodeTypeModel.CodeNum;
            m.StartTime = platformActivateCodeTypeModel.StartTime;
            m.EndTime = platformActivateCodeTypeModel.EndTime;

            return m;
        }

        /// <summary>
        /// Converts each code-type message in order. Duplicate ACTId values are not filtered out.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeType> toPlatformActivateCodeTypes(List<Proto.PlatformActivateCodeType> platformActivateCodeTypeModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeType> m_PlatformActivateCodeTypes = new List<Com.Cyvenex.H1.DbModel.PlatformActivateCodeType>();
            foreach (Proto.PlatformActivateCodeType protoPlatformActivateCodeType in platformActivateCodeTypeModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformActivateCodeType m = toPlatformActivateCodeType(protoPlatformActivateCodeType);
                m_PlatformActivateCodeTypes.Add(m);
            }

            return m_PlatformActivateCodeTypes;
        }

        /// <summary>
        /// Copies five properties. BeginTime and EndTime are passed through unchanged, and no test
        /// against the current time is made here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformBlacklist toPlatformBlacklist(Proto.PlatformBlacklist platformBlacklistModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformBlacklist m = new Com.Cyvenex.H1.DbModel.PlatformBlacklist();
            m.PBId = platformBlacklistModel.PBId;
            m.ZoneId = platformBlacklistModel.ZoneId;
            m.PId = platformBlacklistModel.PId;
            m.BeginTime = platformBlacklistModel.BeginTime;
            m.EndTime = platformBlacklistModel.EndTime;

            return m;
        }

        /// <summary>
        /// Loops over the blacklist messages and appends each converted entity to a new list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformBlacklist> toPlatformBlacklists(List<Proto.PlatformBlacklist> platformBlacklistModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformBlacklist> m_PlatformBlacklists = new List<Com.Cyvenex.H1.DbModel.PlatformBlacklist>();
            foreach (Proto.PlatformBlacklist protoPlatformBlacklist in platformBlacklistModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformBlacklist m = toPlatformBlacklist(protoPlatformBlacklist);
                m_PlatformBlacklists.Add(m);
            }

            return m_PlatformBlacklists;
        }

        /// <summary>
        /// Copies four properties. The identifier is spelled PBID with an upper-case D here, unlike
        /// PBId in PlatformBlacklist, and the two spellings must not be swapped.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge toPlatformBlacklistRecharge(Proto.PlatformBlacklistRecharge platformBlacklistRechargeModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge m = new Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge();
            m.PBID = platformBlacklistRechargeModel.PBID;
            m.DeviceKey = platformBlacklistRechargeModel.DeviceKey;
            m.IsOpen = platformBlacklistRechargeModel.IsOpen;
            m.State = platformBlacklistRechargeModel.State;

            return m;
        }

        /// <summary>
        /// Converts the recharge-blacklist messages one by one. An empty input gives an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge> toPlatformBlacklistRecharges(List<Proto.PlatformBlacklistRecharge> platformBlacklistRechargeModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge> m_PlatformBlacklistRecharges = new List<Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge>();
            foreach (Proto.PlatformBlacklistRecharge protoPlatformBlacklistRecharge in platformBlacklistRechargeModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformBlacklistRecharge m = toPlatformBlacklistRecharge(protoPlatformBlacklistRecharge);
                m_PlatformBlacklistRecharges.Add(m);
            }

            return m_PlatformBlacklistRecharges;
        }

        /// <summary>
        /// Copies six properties. ICID and PID are written in upper case, unlike PId elsewhere.
        /// CodeNum and UsedNum are copied without comparing one against the other.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformInvitationCode toPlatformInvitationCode(Proto.PlatformInvitationCode platformInvitationCodeModel)
        {
            Com.Cyvenex.H1.DbModel.PlatformInvitationCode m = new Com.Cyvenex.H1.DbModel.PlatformInvitationCode();
            m.ICID = platformInvitationCodeModel.ICID;
            m.ZoneId = platformInvitationCodeModel.ZoneId;
            m.PlatformUserId = platformInvitationCodeModel.PlatformUserId;
            m.PID = platformInvitationCodeModel.PID;
            m.CodeNum = platformInvitationCodeModel.CodeNum;
            m.UsedNum = platformInvitationCodeModel.UsedNum;
            return m;
        }

        /// <summary>
        /// Converts each invitation-code message with toPlatformInvitationCode and returns the
        /// entities in input order. A null list, or a null element reaching the single-item
        /// converter, throws NullReferenceException.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.PlatformInvitationCode> toPlatformInvitationCodes(List<Proto.PlatformInvitationCode> platformInvitationCodeModels)
        {
            List<Com.Cyvenex.H1.DbModel.PlatformInvitationCode> m_PlatformInvitationCodes = new List<Com.Cyvenex.H1.DbModel.PlatformInvitationCode>();
            foreach (Proto.PlatformInvitationCode protoPlatformInvitationCode in platformInvitationCodeModels)
            {
                Com.Cyvenex.H1.DbModel.PlatformInvitationCode m = toPlatformInvitationCode(protoPlatformInvitationCode);
                m_PlatformInvitationCodes.Add(m);
            }

            return m_PlatformInvitationCodes;
        }
    }
}
