/*
 * Runs each lookup job of the game's Dao and Blo classes against the bundled dictionary database,
 * checking the values of particular rows. xUnit builds a new instance for each test, so the
 * constructor runs before every test. PutInPlace unpacks the database into a temp folder only on
 * its first call. On every call it points Application.persistentDataPath there and clears
 * CacheManager, so a row cached by one test is never served to the next. The expected numbers are
 * the bundled rows' values, so changing that data means changing these tests.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Xunit;

namespace Game.Tests.Data
{
    /// <summary>One test a job, through the Dao/Blo code on the shipped database.</summary>
    public class DataJobsTests
    {
        public DataJobsTests()
        {
            ShippedDatabase.PutInPlace();
        }

        [Fact]
        public void CachedDictionaryRead()
        {
            DictLevel level = DictLevelDao.GetModel(2);
            Assert.Equal(200, level.GrowSkillCostGold);
            // Assert.Same rather than Equal: the second read must return the very object the first
            // read cached.
            Assert.Same(level, DictLevelDao.GetModel(2));
            // GetList takes a raw where clause and an order clause; only ids 2 and 3 pass both
            // conditions here, and the descending LevelNum order puts 3 first.
            Assert.Equal(new[] { 3, 2 }, DictLevelDao.GetList("NeedPlayerLevel>1 AND LevelNum<4", "LevelNum DESC").Select(l => l.LevelId));
            // A missing id gives null but still leaves a cache entry, keyed by the table name, an
            // underscore and the id, as the next assert shows.
            Assert.Null(DictLevelDao.GetModel(99));
            Assert.True(CacheManager.IsExist("DictLevel_99"));
        }

        [Fact]
        public void VipPrivileges()
        {
            Assert.Equal(3, DictVIPDataBlo.GetWipeOutJuanByVIPLevel(2));
            Assert.Equal(4, DictVIPDataBlo.GetUpgradeSkillBuyChanceByVIPLevel(2));
            Assert.Equal(20, DictVIPDataBlo.GetGoldFingleMaxCountByVIPLevel(3));
            Assert.Equal(2, DictVIPDataBlo.GetBuySkillPointFunctionOpenLevel());
            Assert.True(DictVIPDataBlo.CheckFunctionOpenVIPLevel(3, 62));
            Assert.Equal(2, DictVIPDataBlo.GetVIPLevelById(2));
            Assert.Equal(500, DictVIPDataBlo.GetVIPLevelUpMaxById(1));
            // Expects exactly four VIP rows, stated as the count less one.
            Assert.Equal(3, DictVipLevelBlo.GetAllVip().Count - 1);
        }

        [Fact]
        public void PlayerLevelData()
        {
            DictPlayerLevel data = DictPlayerLevelBlo.GetPlayerLevelData(3);
            Assert.Equal(64, data.Power);
            Assert.Equal(500, data.LevUpExp);
            Assert.Equal(50, DictPlayerLevelBlo.GetPlayerMaxLevel());
            Assert.Equal(1600, DictPlayerLevelBlo.GetPlayerGoldFingerNumByLevel(4));
            // Both arguments are player levels; DataRulesTests narrows this range to show which
            // end of it counts.
            Assert.Equal(new List<int> { 1, 2 }, DictUserGuideBlo.GetUnlockUserGuideModelsByLevel(2, 5));
        }

        [Fact]
        public void TaskTextsTargetsAndRewards()
        {
            Assert.Equal("Collector", DictTaskDataBlo.GetTaskTitleById(102));
            Assert.Equal("Gather three swords", DictTaskDataBlo.GetTaskDescById(102));
            Assert.Equal(5, DictTaskDataBlo.GetTaskLevelLimit(102));
            Assert.Equal(3, DictTaskDataBlo.GetTaskTargetsById(102).Single().ValNum);
            // ValNum is double?, so the expected values are a double? array for Assert.Equal to
            // compare element by element, in row order.
            Assert.Equal(new double?[] { 500, 20 }, DictTaskDataBlo.GetTaskRewardsById(101).Select(r => r.ValNum));
            Assert.True(DictTaskDataBlo.GetDictTaskById(201).IsVIPTask);
        }

        [Fact]
        public void ArenaRewardBands()
        {
            // A rank selects the reward rows of its band: rank 5 gives rows 4 and 5, rank 50 gives
            // rows 6 and 7, and DataRulesTests shows rank 1000 gives none.
            Assert.Equal(new[] { 4, 5 }, DictArenaRewardBlo.GetArenaRewardList(5).Select(r => r.ARId));
            Assert.Equal(new[] { 6, 7 }, DictArenaRewardBlo.GetArenaRewardList(50).Select(r => r.ARId));
            Assert.Equal(3, DictArenaRewardBlo.GetArenaReward(1).Count);
            Assert.Equal(new[] { 1, 2 }, DictArenaRewardBlo.GetArenaRewardRank().Select(r => r.Rank));
        }

        [Fact]
        public void MineralSearchCost()
        {
            // MiningTests sees the same price table charge 100 for the first search and 200 for
            // the second.
            Assert.Equal(200, DictSearchCostBlo.GetCostByCurCount(2));
            Assert.Equal(400, DictSearchCostBlo.GetCostByCurCount(9));
        }

        [Fact]
        public void LotteryBoxTypes()
        {
            Assert.Equal(new int?[] { 42, 43, 44 }, DictBoxTypeBlo.GetAllBoxTypes().Select(b => b.PropId));
            DictBoxType gold = DictBoxTypeBlo.GetBoxTypeById(2);
            Assert.Equal("Gold box", gold.BoxName);
            Assert.Equal(DictPropEnum.GoldBoxFree, (DictPropEnum)gold.PropId.Value);
        }

        [Fact]
        public void ChapterOpenLimits()
        {
            // Chapter 2 has two limit rows; GetBigCopyLevelLimitById picks one of them, and its
            // ValNum is 10.
            List<DictBigCopyLimit> limits = DictBigCopyLimitBlo.GetBigCopyLimitsById(2);
            Assert.Equal(new[] { 2, 3 }, limits.Select(l => l.BCLId));
            Assert.Equal(10, DictBigCopyLimitBlo.GetBigCopyLevelLimitById(2).ValNum);
        }

        [Fact]
        public void HeroLookups()
        {
            Assert.Equal("Lyra", DictHeroDataBlo.GetDictHeroByHeroId(2).HeroName);
            Assert.Equal(new[] { 1, 2, 3, 21, 22, 23, 24, 25 }, DictHerosBlo.GetAllHeros().Select(h => h.HeroId));
        }

        [Fact]
        public void HeadAndTeamSpriteNames()
        {
            // Id 3 names a hero sprite rather than a head_ one; DataRulesTests shows an unknown id
            // gives an empty string.
            Assert.Equal("head_knight", DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(1));
            Assert.Equal("hero_ares", DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(3));
        }
    }
}
