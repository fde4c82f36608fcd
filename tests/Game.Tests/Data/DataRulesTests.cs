/*
 * Pins the fallbacks and edge cases that the Blo lookups rest on, using the same freshly placed
 * database. It covers the defaults when no VIP row exists, which end of a guide level range
 * counts, what unknown ids return, and the flat cooldown-skip price.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Xunit;

namespace Game.Tests.Data
{
    /// <summary>The rules, branches and error paths the data jobs rest on, on the shipped database.</summary>
    public class DataRulesTests
    {
        public DataRulesTests()
        {
            ShippedDatabase.PutInPlace();
        }

        [Fact]
        public void VipLookupsWithoutARowGiveTheirDefaults()
        {
            // VIP 0 has no row, so each call returns its own fallback (0, 2, 1, 1), while the rows
            // for levels 2 and 3 give their stored values.
            Assert.Equal(0, DictVIPDataBlo.GetWipeOutJuanByVIPLevel(0));
            Assert.Equal(2, DictVIPDataBlo.GetMineralMaxCountByVip(0));
            Assert.Equal(4, DictVIPDataBlo.GetMineralMaxCountByVip(3));
            Assert.Equal(1, DictVIPDataBlo.GetYuanZhengTotalTimesByVIP(0));
            Assert.Equal(2, DictVIPDataBlo.GetYuanZhengTotalTimesByVIP(2));
            Assert.Equal(1, DictVIPDataBlo.GetWorShipMaxTimes(0));
            Assert.False(DictVIPDataBlo.CheckFunctionOpenVIPLevel(1, 62));
            // The top level has no next row to climb to.
            Assert.Equal(0, DictVIPDataBlo.GetVIPLevelUpMaxById(3));
        }

        [Fact]
        public void GuideUnlocksTakeTheHalfOpenLevelRange()
        {
            Assert.Equal(new List<int> { 1 }, DictUserGuideBlo.GetUnlockUserGuideModelsByLevel(2, 3));
            Assert.Empty(DictUserGuideBlo.GetUnlockUserGuideModelsByLevel(3, 4));
            // GetUserGuideID turns the two levels into a single guide id, which
            // GetDictUserGuideByUGId then resolves to its row.
            Assert.Equal("Mine opens", DictUserGuideBlo.GetDictUserGuideByUGId(DictUserGuideBlo.GetUserGuideID(2, 9)).Name);
        }

        [Fact]
        public void UnknownIdsGiveEmptyTextsOrFail()
        {
            Assert.Equal(string.Empty, DictTaskDataBlo.GetTaskTitleById(999));
            // Unlike the title, which comes back empty for a missing task, the description lookup
            // throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => DictTaskDataBlo.GetTaskDescById(999));
            Assert.Equal(string.Empty, DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(99));
            Assert.Empty(DictArenaRewardBlo.GetArenaRewardList(1000));
        }

        [Fact]
        public void PvpCoolDownSkipCostsTheRowsRubiesElseFifty()
        {
            // An id that has a row returns that row's price (1 for id 0); an id with no row costs
            // the flat 50.
            Assert.Equal(1, DictModuleCoolingBlo.GetCoolingCastById(0));
            Assert.Equal(50, DictModuleCoolingBlo.GetCoolingCastById(7));
        }
    }
}
