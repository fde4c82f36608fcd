using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Game.Tests.Data;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.SpeBattle
{
    public class SelectTaohuaTests
    {
        [Fact]
        public void TheOpenChaptersFromTheServerShowTheirFiguresAndOpenTheirStages()
        {
            Game.Tests.UI.PageScene.Begin();
            StaticData.allChapters.Clear();
            StaticData.endlessChapters.Clear();
            StaticData.trialChapters.Clear();
            StaticData.normalChapters.Clear();
            // The chapters as the start reads them.
            foreach (DictBigCopy copy in DictBigCopyBlo.GetAllBigCopys())
            {
                new ChapterData(copy);
            }
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                PageManager manager = new GameObject("UI Root").AddComponent<PageManager>();
                manager.OpenPage("SelectTaohua", SelectSpeBase.GetDefault());
                SelectTaohua page = manager.CurShowPage.GetComponent<SelectTaohua>();
                // 10267 opens the Dwarf chapter (46) and not the Temple (45).
                Assert.True(StandIn.Frames(() => page.obj_flash_taohuazhen != null));
                Assert.Same(page.root_laoliu_taohua, page.obj_flash_laoliu_taohua.transform.parent);

                page.CallFurenmu();
                Assert.True(StandIn.Frames(() => page.bBefore.gameObject.activeSelf));
                Assert.Equal("Attempts left today: 3", page.bBefore.lblTimes.text);
                // The Dwarf cave's first copy leads to its pre-battle page, as a cavern copy.
                GameObject stage = page.bBefore.btnClicks[0].gameObject;
                Assert.Equal("461", stage.name);
                page.ToSelectHero(stage);
                BattleBeforeCtrl before = manager.CurShowPage.GetComponent<BattleBeforeCtrl>();
                Assert.Equal("Cave mouth", before.copyName.text);
                Assert.Equal("0", before.optionParams["type"]);
                before.Close();
                page.CloseSubUI();
                Assert.True(StandIn.Frames(() => !page.bBefore.gameObject.activeSelf));

                page.CallTaohuaZhen();
                Assert.NotNull(manager.CurShowPage.GetComponent<SpeBattleDesc>());
                Assert.Equal("0", page.optionParams["prop"]);
            }
        }
    }
}
