/*
 * Drives the lottery page and the gold hand page through their views, clicking buttons by
 * transform path and stepping the frame loop until labels, panels or player balances reach the
 * expected values. Scene gives every test the same start: a fresh frame loop, the shipped
 * database, a camera, the page manager with its top bar and slider, the HTTP client pointed at the
 * test's StandIn server, and a fixed player. OpenLottery and CloseResult wrap the waits a lottery
 * test needs before and after a draw. Player data lives in StaticData and the hero list, so what a
 * test changes there is reset by Scene or restored in a finally block.
 */
using Com.Cyvenex.H1.Blo;
using System.Linq;
using Com.Cyvenex.H1.DbModel;
using Com.Game.Module.Widget;
using Game.Tests.Data;
using Game.Tests.Network;
using Lottery;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The lottery page and the gold hand, opened from their views and run against the server's stand-in.</summary>
    public class LotteryTests
    {
        /// <summary>
        /// Builds the common scene; call it before opening any page, since it replaces
        /// StaticData.LoginUserInfo and clears the goods that the assertions count from.
        /// </summary>
        private static PageManager Scene(StandIn server)
        {
            FrameLoop.Reset();
            ShippedDatabase.PutInPlace();
            // Named "Camera" because Boxes and the load-error test look the object up by that name
            // to find message boxes.
            new GameObject("Camera");
            PageManager manager = new GameObject("ManagerController").AddComponent<PageManager>();
            manager.m_pBarTop = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/BarTop"))).GetComponent<PubTopUI>();
            manager.m_pGuideSlidersTop = new GameObject("GuideSliders").AddComponent<PubRightUI>();
            // Points all HTTP requests at the server created by the calling test, so each test
            // gets the answers it set up.
            NetManager.Instance.InitHttp(server.Url);
            // Level 5 sets the 1800 gold a gold hand use gives; goldFingerMaxCount 10 shows as
            // "Uses today: 10/10"; 5000 coins and 100 gold are the balances the price assertions
            // subtract from.
            StaticData.LoginUserInfo = new UserData
            {
                localLevel = 5, vipLevel = 1, localMoney = 5000, localGold = 100, goldFingerMaxCount = 10,
                userGuide = new UIUserGuide(0, false, 0, false)
            };
            // Emptied so a count after one coin draw is exactly 10, not 10 plus earlier tests'
            // items.
            StaticData.Goods.Clear();
            // the heroes as the table gives them, not as other tests' players left them
            UIHero.GetAllHeroData().ForEach(h => { h.exist = false; h.Star = DictHeroDataBlo.GetDictHeroByHeroId(h.heroId).DefaultStarId; });
            return manager;
        }

        private static GameObject At(GameObject root, string path)
        {
            // Transform.Find returns null for a missing path, so a wrong path fails here with a
            // NullReferenceException rather than in a later assertion.
            return root.transform.Find(path).gameObject;
        }

        private static string Text(GameObject root, string path)
        {
            return At(root, path).GetComponent<UILabel>().text;
        }

        private static void Click(GameObject root, string path)
        {
            // Calls the OnClick handlers on the object's components, the same entry point a real
            // click reaches.
            At(root, path).SendMessage("OnClick");
        }

        /// <summary>The texts of the boxes shown under the camera.</summary>
        private static string Boxes()
        {
            // Joins every label under the camera with "|", so a message box opened anywhere under
            // it can be checked with Assert.Contains.
            return string.Join("|", GameObject.Find("Camera").GetComponentsInChildren<UILabel>().Select(l => l.text));
        }

        /// <summary>Clicks through the reveals of a draw's result and closes it.</summary>
        private static void CloseResult(GameObject page)
        {
            // Counts only the frames where the new-hero reveal is open, so the reveal gets a click
            // pair every 60 such frames to step from picture to model to the next hero.
            int frames = 0;
            // The wait ends when the close button shows; asserting the result means the test fails
            // if it never does.
            Assert.True(StandIn.Frames(() =>
            {
                GameObject panel = At(page, "ResultPanel");
                if (At(panel, "Close").activeSelf)
                {
                    Click(panel, "Close");
                    return true;
                }
                if (At(panel, "GetNewHero").activeSelf && ++frames % 60 == 0)
                {
                    Click(panel, "GetNewHero/Mask");
                    Click(panel, "GetNewHero/AnimBG");
                }
                return false;
            }));
            // One more frame after the click so the panel is gone before the test clicks the page
            // again.
            FrameLoop.Step(0.02f);
        }

        private static GameObject OpenLottery(PageManager manager)
        {
            manager.OpenPage("LotteryUI", string.Empty);
            GameObject page = manager.CurShowPage;
            // The ten-draw price label stays empty until the box data has loaded, so this wait
            // means the page is ready.
            Assert.True(StandIn.Frames(() => Text(page, "Money/Group/Tenth") != string.Empty));
            return page;
        }

        [Fact]
        public void ADrawIsPaidAddsItsGoodsAndHeroesAndRevealsTheNewHeroAndTheOwnedOne()
        {
            // The try/finally is the using statement's body, so the hero is reset before the
            // server is disposed.
            using (StandIn server = new StandIn())
            try
            {
                GameObject page = OpenLottery(Scene(server));
                // prices: the coin box's single draw free (cooled, 5 free draws), ten draws 10 x 1000 x 1.0 x the
                // discount 1; the gold box's ten 10 x 100 x 0.9; the soul box's 300
                Assert.Equal("5", Text(page, "Money/Group/Count"));
                Assert.Equal("0", Text(page, "Money/Group/Once"));
                Assert.Equal("10000", Text(page, "Money/Group/Tenth"));
                Assert.Equal("900", Text(page, "Gold/Group/Tenth"));
                Assert.Equal("300", Text(page, "Vip/Group/Count"));
                Assert.True(At(page, "Vip").activeSelf);
                Assert.Equal("hero_lyra", At(page, "Vip/Group/Hero1/Icon").GetComponent<UISprite>().spriteName);

                Click(page, "Money/Group/DrawOnce");
                Assert.True(StandIn.Frames(() => page.transform.Find("ResultPanel") != null));
                GameObject panel = At(page, "ResultPanel");
                // Money stays at 5000 because this single coin draw is the free one.
                Assert.Equal(5000, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(10, StaticData.Goods[3001].count);
                Assert.Equal(1, StaticData.Goods[12001].count);
                Assert.True(UIHero.GetHeroById(2).exist);

                // the new hero: its picture, then a click shows its model, another closes the window
                GameObject reveal = At(panel, "GetNewHero");
                Assert.True(StandIn.Frames(() => reveal.activeSelf && Text(reveal, "Name") == "Lyra"));
                Assert.True(At(reveal, "OkBG").activeSelf);
                // Runs 50 frames of 0.02 s, one second of game time, before the first click.
                FrameLoop.Run(50, 0.02f);
                Click(reveal, "Mask");
                FrameLoop.Step(0.02f);
                Assert.True(At(reveal, "Flash").activeSelf);
                Click(reveal, "AnimBG");
                // the hero already owned: the "had" background and what it is turned into
                Assert.True(StandIn.Frames(() => reveal.activeSelf && At(reveal, "OkHadBG").activeSelf));
                Assert.Equal("Ares", Text(reveal, "Name"));
                Assert.Equal("hero_ares", At(reveal, "Pic/Picture").GetComponent<UISprite>().spriteName);
                Assert.True(StandIn.Frames(() => At(reveal, "Had").activeSelf));
                Assert.Equal("Rank 1: 1000 fragments", Text(reveal, "Had"));
                Click(reveal, "Mask");

                Assert.True(StandIn.Frames(() => At(panel, "Close").activeSelf));
                // Four children in the grid: the result entries shown once all reveals are done.
                Assert.Equal(4, At(panel, "Grid").transform.childCount);
                Assert.True(At(panel, "Share").activeSelf);
                Click(panel, "Close");
                FrameLoop.Run(20, 0.02f);
                // Unity's == reports a destroyed object as null, which is how the closed panel is
                // detected.
                Assert.True(panel == null);

                // the free draw used, the next one waits for the cool-down and is paid
                Assert.Equal("1000", Text(page, "Money/Group/Once"));
                // The count label has become a countdown; both 0:10:ss and 0:09:ss are accepted
                // because time passes between the draw and the check.
                Assert.Matches(@"^0:(09|10):\d\d$", Text(page, "Money/Group/Count"));
                Click(page, "Money/Group/DrawOnce");
                // Paid draw: 5000 - 1000 = 4000, and 10 more of item 3001 make 20.
                Assert.True(StandIn.Frames(() => StaticData.LoginUserInfo.localMoney == 4000));
                Assert.Equal(20, StaticData.Goods[3001].count);
                CloseResult(page);

                // ten draws at their price
                StaticData.LoginUserInfo.localMoney = 12000;
                // 12000 - 10 x 1000 leaves 2000, which the next assertion waits for.
                Click(page, "Money/Group/DrawTen");
                Assert.True(StandIn.Frames(() => StaticData.LoginUserInfo.localMoney == 2000));
                Assert.Equal(30, StaticData.Goods[3001].count);
            }
            finally
            {
                // the heroes are kept for the whole game: the drawn one is not owned in the other tests
                UIHero.GetHeroById(2).exist = false;
            }
        }

        [Fact]
        public void ADrawThatCannotBePaidOrIsAboveTheVipLevelIsRefusedAndNothingIsAsked()
        {
            using (StandIn server = new StandIn())
            {
                GameObject page = OpenLottery(Scene(server));

                // Ten gold draws cost 900 and the player holds 100, so a refusal box shows instead
                // of a request.
                Click(page, "Gold/Group/DrawTen");
                Assert.Contains("Not enough to pay for this draw", Boxes());
                // The player's VIP 1 is below what the soul box needs to draw, so a different
                // refusal shows.
                Click(page, "Vip/Group/Draw");
                Assert.Contains("Your VIP level is too low for this box", Boxes());

                // the gold box's single draw is free while it is cooled down, whatever the balance
                StaticData.LoginUserInfo.localGold = 0;
                Click(page, "Gold/Group/DrawOnce");
                Assert.True(StandIn.Frames(() => page.transform.Find("ResultPanel") != null));
                // Gold is still 0 after the result arrives, so nothing was charged.
                Assert.Equal(0, StaticData.LoginUserInfo.localGold);
                Click(page, "ResultPanel/Close");
                Assert.True(StandIn.Frames(() => page.transform.Find("ResultPanel") == null));
                FrameLoop.Step(0.02f);
                Click(page, "Gold/Group/DrawOnce");
                FrameLoop.Run(10, 0.02f);
                // With the free draw used, a single gold draw costs 100 against a balance of 0 and
                // is refused; the goods count stays at the 10 from the free draw.
                Assert.Contains("Not enough to pay for this draw", Boxes());
                Assert.Null(page.transform.Find("ResultPanel"));
                Assert.Equal(10, StaticData.Goods[3001].count);

                // the soul box's draw is refused too when the player cannot pay for it
                StaticData.LoginUserInfo.vipLevel = 2;
                // Split gives one more piece than there are matches, and refusal boxes from
                // earlier clicks are still on screen, so the count must grow by exactly one.
                int refusals = Boxes().Split("Not enough to pay for this draw").Length;
                // VIP 2 passes the level check, but the 300 price is more than the 0 gold left.
                Click(page, "Vip/Group/Draw");
                Assert.Equal(refusals + 1, Boxes().Split("Not enough to pay for this draw").Length);
                FrameLoop.Run(10, 0.02f);
                Assert.Null(page.transform.Find("ResultPanel"));
            }
        }

        [Fact]
        public void ADiscountOfTenFromTheServerMultipliesTheTenDrawsAndSoulBoxPricesByTen()
        {
            // The server answers with a discount of 10: 10 x 1000 x 10 = 100000, 10 x 100 x 0.9 x
            // 10 = 9000 and 300 x 10 = 3000.
            using (StandIn server = new StandIn(Game.Tests.Arena.ArenaTests.Data("10269", "{\"discount\": 10}")))
            {
                GameObject page = OpenLottery(Scene(server));
                Assert.Equal("100000", Text(page, "Money/Group/Tenth"));
                Assert.Equal("9000", Text(page, "Gold/Group/Tenth"));
                Assert.Equal("3000", Text(page, "Vip/Group/Count"));
            }
        }

        [Fact]
        public void AFailedDiscountRequestShowsTheLoadErrorWhoseButtonClosesThePage()
        {
            using (StandIn server = new StandIn(Game.Tests.Arena.ArenaTests.Data("10269", "not json")))
            {
                PageManager manager = Scene(server);
                manager.OpenPage("LotteryUI", string.Empty);
                GameObject page = manager.CurShowPage;
                MessageBoxDelegateCtrl box = null;
                // The box is assigned inside the lambda so it can be read once the wait ends.
                Assert.True(StandIn.Frames(() => (box = GameObject.Find("Camera").GetComponentInChildren<MessageBoxDelegateCtrl>()) != null));
                Assert.Equal("The lottery data could not be loaded", box.m_tip.text);
                box.m_GotoButton.SendMessage("OnClick");
                FrameLoop.Run(5, 0.02f);
                // Clicking the box's button destroyed the page, which Unity's == reports as null.
                Assert.True(page == null);
            }
        }

        [Fact]
        public void BelowTheSoulBoxVipLevelTheCoinAndGoldBoxesStillShowTheirFeaturedHeroes()
        {
            using (StandIn server = new StandIn())
            {
                PageManager manager = Scene(server);
                // the soul box (BTId 3) is shown from VIP 1; its heroes in 10076 are 1, 2, 1
                StaticData.LoginUserInfo.vipLevel = 0;
                GameObject page = OpenLottery(manager);
                // With VIP 0 the soul box is hidden while the other two still show their heroes.
                Assert.False(At(page, "Vip").activeSelf);
                foreach (string box in new[] { "Money", "Gold" })
                {
                    Assert.Equal("hero_ares", At(page, box + "/Group/Hero1/Icon").GetComponent<UISprite>().spriteName);
                    Assert.Equal("hero_lyra", At(page, box + "/Group/Hero2/Icon").GetComponent<UISprite>().spriteName);
                }
            }
        }

        [Fact]
        public void ABoxTakesItsPricesFromTheDictionaryAndTellsAFreeDrawFromACountdown()
        {
            ShippedDatabase.PutInPlace();
            LotteryBoxData gold = new LotteryBoxData(new Com.Cyvenex.H1.DbModel.DictBoxType { BTId = 2, PropId = 43, FreeTimes = 1, CoolingTime = 86400, BuyDiscount = 0.9, ShowVLId = 0, OpenVLId = 0 });
            // Count and PriceType are not among the values set on the DictBoxType here.
            Assert.Equal(100, gold.Count);
            Assert.Equal(2, gold.PriceType);
            // 10 x 100 x 0.9 = 900, compared to six decimal places since the value is a double.
            Assert.Equal(900, gold.ConsumTenTimes, 6);
            // CoolingTime 86400 seconds x 1000 = 86400000 milliseconds.
            Assert.Equal(86400000, gold.Countdown);
            Assert.True(gold.CDTimeOver());
            Assert.Equal("0", gold.GetGoldCostLabel());

            // A free time an hour and five seconds past ServerTimerTool.US_1970 puts the box back
            // in cool-down, so the gold price is 100 and the count label becomes a countdown.
            gold.Update(new Com.Cyvenex.H1.Http2.PlayerBox { BTId = 2, freeTimes = 1, freeTime = ServerTimerTool.US_1970 + 3600000 + 5000 });
            Assert.False(gold.CDTimeOver());
            Assert.Equal("100", gold.GetGoldCostLabel());
            Assert.Equal("1:00:04", gold.GetGoldCountLabel());

            // the coin box's draw is free only with free draws left
            gold.Update(new Com.Cyvenex.H1.Http2.PlayerBox { BTId = 2, freeTimes = 0 });
            // No free draws left: the gold label reads "0" while the money label shows the price
            // of 100.
            Assert.Equal("0", gold.GetGoldCostLabel());
            Assert.Equal("100", gold.GetMoneyCostLabel());
        }

        [Fact]
        public void AGoldHandUseTakesItsPriceAndAddsTheGoldWithItsCrit()
        {
            using (StandIn server = new StandIn())
            {
                PageManager manager = Scene(server);
                // The query asks for the top bar hidden and the slider shown, which the next two
                // assertions check.
                manager.OpenPage("GoldHand", "istopbarshow=0&issildershow=1");
                GameObject page = manager.CurShowPage;
                Assert.True(StandIn.Frames(() => Text(page, "Uses") != string.Empty));
                Assert.False(manager.m_pBarTop.gameObject.activeSelf);
                Assert.True(manager.m_pGuideSlidersTop.gameObject.activeSelf);
                // first use: Dict_Gold_Finger costs 0 rubies at odds 1.0 on the 1800 gold of level 5
                Assert.Equal("Uses today: 10/10", Text(page, "Uses"));
                Assert.Equal("0", Text(page, "NeedRuby/Cost"));
                Assert.Equal("1800", Text(page, "NeedRuby/Gain"));

                Click(page, "Use");
                Assert.True(StandIn.Frames(() => At(page, "Result").activeSelf));
                // 1800 gold x crit 2 = 3600 added to the 5000 coins.
                Assert.Equal(5000 + 3600, StaticData.LoginUserInfo.localMoney);
                Assert.Equal("3600", Text(page, "Result/AddGold/Num"));
                Assert.Equal("2", Text(page, "Result/Crit/Num"));
                Assert.Equal(1, StaticData.LoginUserInfo.goldFingerUseCount);

                // back to waiting: the second use costs 10 at odds 1.5
                Assert.True(StandIn.Frames(() => !At(page, "Result").activeSelf));
                Assert.Equal("Uses today: 9/10", Text(page, "Uses"));
                Assert.Equal("10", Text(page, "NeedRuby/Cost"));
                Assert.Equal("2700", Text(page, "NeedRuby/Gain"));

                Click(page, "Close");
                FrameLoop.Run(5, 0.02f);
                Assert.True(page == null);
            }
        }

        [Fact]
        public void AGoldHandUseWithoutUsesLeftOrRubiesAsksToRaiseTheVipOrRecharge()
        {
            using (StandIn server = new StandIn())
            {
                PageManager manager = Scene(server);
                // One use done makes the next cost 10 rubies, more than the 5 the player holds.
                StaticData.LoginUserInfo.goldFingerUseCount = 1;
                StaticData.LoginUserInfo.localGold = 5;
                manager.OpenPage("GoldHand", string.Empty);
                GameObject page = manager.CurShowPage;
                Assert.True(StandIn.Frames(() => Text(page, "Uses") != string.Empty));
                // Opened without the query, so the slider is hidden.
                Assert.False(manager.m_pGuideSlidersTop.gameObject.activeSelf);

                Click(page, "Use");
                Assert.Contains("Not enough diamonds. Recharge now?", Boxes());
                // The refused use did not change the coins.
                Assert.Equal(5000, StaticData.LoginUserInfo.localMoney);

                // Ten uses done equals goldFingerMaxCount, so none are left; the page is closed
                // and reopened so it reads the new count.
                StaticData.LoginUserInfo.goldFingerUseCount = 10;
                page.GetComponent<GoldHand>().BtnClose();
                FrameLoop.Run(5, 0.02f);
                manager.OpenPage("GoldHand", string.Empty);
                page = manager.CurShowPage;
                Assert.True(StandIn.Frames(() => Text(page, "Uses") != string.Empty));
                Assert.True(At(page, "VipDesc").activeSelf);
                Assert.Equal("Raise your VIP level for more uses", Text(page, "Title"));
                Click(page, "Use");
                Assert.Contains("No uses left today. Raise your VIP level for more?", Boxes());
            }
        }
    }
}
