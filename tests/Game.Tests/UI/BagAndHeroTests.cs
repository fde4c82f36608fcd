/*
 * Checks the bag, hero list, equipment, crafting and first-recharge pages against the shipped
 * views and database. Each test opens a StandIn, and Start clears the static game state, builds
 * the managers the pages need, then fetches the begin-game reply (op 10008) and applies it as the
 * start does. Pages are opened through one PageManager and advanced with fixed 0.02 s frames
 * before their views are checked. Goods and pools are statics, so Dispose empties them after each
 * test.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using Game.Tests.Data;
using Game.Tests.Network;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>
    /// The bag, the heroes, crafting and the first recharge, from the begin-game reply of the server's stand-in
    /// and the shipped views and database.
    /// </summary>
    public class BagAndHeroTests : System.IDisposable
    {
        /// <summary>
        /// Static so Open can reach it; each Start replaces it with the PageManager of the new
        /// scene.
        /// </summary>
        private static PageManager pages;

        /// <summary>The bag of every goods that the start fills goes with the test.</summary>
        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the next test does not start with this
            // test's goods or pooled cells.
            StaticData.Goods.Clear();
            StaticPool.DeleteAllPool();
        }

        /// <summary>What the scene holds, then the begin-game reply fetched and used as the start does.</summary>
        private static void Start(StandIn server)
        {
            // The statics are cleared before the reply is applied, so the owned heroes and goods
            // come only from the begin-game reply. If the heroes were not reset, ones owned by an
            // earlier test would stay owned.
            StaticPool.DeleteAllPool();
            FrameLoop.Reset();
            ShippedDatabase.PutInPlace();
            StaticData.Goods.Clear();
            StaticData.LoginUserInfo = new UserData();
            UIHero.GetAllHeroData().ForEach(h => h.exist = false);
            new GameObject("Camera");
            // The resource and page managers share one object named "ManagerController".
            GameObject managers = new GameObject("ManagerController");
            managers.AddComponent<ResourceManager>();
            pages = managers.AddComponent<PageManager>();
            // The preload manager is tagged so the game can find it. It is what fills the hero and
            // equipment pools that the first test checks.
            GameObject preload = new GameObject("PreLoadManager");
            preload.tag = "PreLoadManager";
            preload.AddComponent<PreLoadManager>();
            NetManager.Instance.InitHttp(server.Url);
            Packet reply = null;
            // The callback keeps the reply packet, and the wait below runs frames until it
            // arrives.
            NetManager.Instance.SendHttp(10008, new CSBeginGame(), (p, ok) => reply = p, false);
            Assert.True(StandIn.Frames(() => reply != null));
            // The reply is stored, its economy is copied into the login user, and its heroes and
            // goods are used. The frames after this let the preload run.
            StaticData.VersionInfoSC = (SCBeginGame)reply.PBody;
            StaticData.LoginUserInfo.SetData(Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerEconomy(StaticData.VersionInfoSC.playerEconomy));
            LoginAsycInit.UseBeginData(StaticData.VersionInfoSC);
            FrameLoop.Run(3, 0.02f);
        }

        /// <summary>
        /// 20 frames of 0.02 s (0.4 s of game time) let the page build its grid before its
        /// component is read.
        /// </summary>
        private static T Open<T>(string page, string options) where T : Page
        {
            pages.OpenPage(page, options);
            FrameLoop.Run(20, 0.02f);
            return pages.CurShowPage.GetComponent<T>();
        }

        /// <summary>
        /// Returns null when no cell holds the goods id; the crafting test uses this to show that
        /// the used-up fragment's cell is gone.
        /// </summary>
        private static GameObject Cell(BagList bag, int goodsId)
        {
            return bag.grid.m_grid.Find(c => c.GetComponent<BagItemCell>().m_uiEquip.id == goodsId);
        }

        [Fact]
        public void ThePreloadFillsThePoolsFromTheBeginGameReply()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                StaticPool heroes = StaticPool.GetPool("HeroListItemPool");
                Assert.Equal("Ares", heroes.Get(1).GetComponent<HeroListItem_1>().nameLabel.text);
                Assert.Equal("0", heroes.Get(2).GetComponent<HeroListItem_2>().soulLabel.text);
                // The pools are keyed by hero id and goods id; goods 12002 starts with 10 pieces
                // from the reply.
                GameObject cell = StaticPool.GetPool("EquipmentPool").Get(12002);
                Assert.Equal(10, cell.GetComponent<BagItemCell>().ItemCount);
                Assert.Equal(10, StaticData.Goods[12002].count);
            }
        }

        [Fact]
        public void TheBagListsByTabAndTheFragmentModeHidesTheLaterTabs()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                BagList bag = Open<BagList>("BagList", "GoodType=0");
                Assert.Equal(6, bag.grid.m_grid.Count);
                Assert.True(bag.FieldGuide.activeSelf);

                // Tab 2 lists only the two fragments, 12004 before 12002.
                bag.PackageTabs[2].SendMessage("OnClick");
                FrameLoop.Run(10, 0.02f);
                List<int> shown = bag.grid.m_grid.ConvertAll(c => c.GetComponent<BagItemCell>().m_uiEquip.id);
                Assert.Equal(new List<int> { 12004, 12002 }, shown);

                bag.Close();
                // Fragment mode (GoodType=1) keeps tab 2, hides the later tabs and hides the field
                // guide.
                bag = Open<BagList>("BagList", "GoodType=1");
                Assert.True(bag.PackageTabs[2].gameObject.activeSelf);
                Assert.False(bag.PackageTabs[3].gameObject.activeSelf);
                Assert.False(bag.FieldGuide.activeSelf);
            }
        }

        [Fact]
        public void AFragmentCellShowsTheCraftArrowOnlyWithEnoughFragmentsAndComesFirst()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                BagList bag = Open<BagList>("BagList", "GoodType=1");
                GameObject ready = Cell(bag, 12002);
                GameObject shortOf = Cell(bag, 12004);
                // Icon_Bg is the craft arrow: 12002 has 10 of 10 fragments and 12004 has 5 of 20.
                // The ready cell's name starts with "0" and the short one's with "1", and the
                // ready cell comes first in the grid.
                Assert.True(ready.GetComponent<BagItemCell>().Icon_Bg.activeSelf);
                Assert.False(shortOf.GetComponent<BagItemCell>().Icon_Bg.activeSelf);
                Assert.StartsWith("0", ready.name);
                Assert.StartsWith("1", shortOf.name);
                Assert.Same(ready, bag.grid.m_grid[0]);
                Assert.Equal("5", shortOf.GetComponent<BagItemCell>().PerformGo.GetComponent<UILabel>().text);
            }
        }

        [Fact]
        public void AnItemHeldOver999TimesShows999AndKeepsItsCount()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                // 10 from the reply plus 1190 gives 1200, but the label shows at most 999.
                StaticData.AddEquipment(new Dictionary<int, int> { { 12002, 1190 } });
                BagList bag = Open<BagList>("BagList", "GoodType=0");
                BagItemCell cell = Cell(bag, 12002).GetComponent<BagItemCell>();
                Assert.Equal("999", cell.PerformGo.GetComponent<UILabel>().text);

                bag.PackageTabs[2].SendMessage("OnClick"); // the cells shown are set again
                FrameLoop.Run(10, 0.02f);
                // Setting the cells again keeps the real count of 1200; only the label is capped.
                Assert.Equal(1200, cell.ItemCount);
                Assert.Equal(1200, StaticData.Goods[12002].count);
            }
        }

        [Fact]
        public void CraftingUsesTheFragmentsUpAndTheBagComesBackWithoutThem()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                BagList bag = Open<BagList>("BagList", "GoodType=0");
                // Clicking a cell opens its details panel (Introduce) with the goods' name and
                // count.
                Cell(bag, 12002).SendMessage("OnClick");
                Introduce details = bag.Introduce.GetComponent<Introduce>();
                Assert.True(bag.Introduce.activeSelf);
                Assert.Equal("Iron sword fragment", details.labName.text);
                Assert.Equal("10", details.labCount.text);

                details.OnClickCraft();
                FrameLoop.Run(5, 0.02f);
                ClipCraftedItem craft = pages.CurShowPage.GetComponent<ClipCraftedItem>();
                Assert.True(bag.gameObject.activeSelf);
                // The count takes the [000000] colour tag when there are enough fragments; the
                // refused case below shows the shorter count in another colour.
                Assert.Equal("[000000]10/10", craft.碎片Count.text);
                Assert.Equal(craft.合成状态1, craft.cmdSubmit.text);

                // The wait ends when the craft page is gone; the extra frames let the bag refresh.
                craft.SubmitCompound();
                Assert.True(StandIn.Frames(() => craft == null));
                FrameLoop.Run(20, 0.02f);

                Assert.Same(bag.gameObject, pages.CurShowPage);
                // All 10 fragments are used, so the cell is gone and its details are closed. The
                // crafted goods 12001 and the money show the result.
                Assert.Null(Cell(bag, 12002));
                Assert.False(bag.Introduce.activeSelf);
                Assert.Equal(2, StaticData.Goods[12001].count);
                Assert.Equal(4500, StaticData.LoginUserInfo.GetMoney());
            }
        }

        [Fact]
        public void TheBagComesBackToItsTabAndItemAfterACoveringPageCloses()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                BagList bag = Open<BagList>("BagList", "GoodType=0");
                bag.PackageTabs[2].SendMessage("OnClick");
                FrameLoop.Run(10, 0.02f);
                // Tab 2 and item 12004 are the state the bag must bring back.
                Cell(bag, 12004).SendMessage("OnClick");

                HeroList heroes = Open<HeroList>("HeroList", string.Empty);
                Assert.False(bag.gameObject.activeSelf);
                heroes.Close();
                Assert.True(bag.Introduce.activeSelf);
                Assert.Equal("Storm bow fragment", bag.Introduce.GetComponent<Introduce>().labName.text);

                Open<HeroList>("HeroList", string.Empty);
                // Opening the bag again gives the same instance, which still has its fragment tab
                // forced and its two cells.
                Assert.Same(bag, Open<BagList>("BagList", string.Empty));
                Assert.Equal(GoodsCategory.EQUIP_FRAGMEN, bag.currentPackage);
                Assert.True(bag.PackageTabs[2].force);
                Assert.Equal(2, bag.grid.m_grid.Count);
            }
        }

        [Fact]
        public void CraftingIsRefusedWhenFragmentsAreShort()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                Open<BagList>("BagList", "GoodType=0");
                ClipCraftedItem craft = Open<ClipCraftedItem>("ClipCraftedItem", "id=12004");
                // With 5 of 20 fragments the button shows the refused state.
                Assert.Equal(craft.合成状态2, craft.cmdSubmit.text);
                Assert.Equal("[880000]5[000000]/20", craft.碎片Count.text);

                // Submitting changes neither the fragments nor the crafted goods, and the craft
                // page stays open.
                craft.SubmitCompound();
                FrameLoop.Run(30, 0.02f);
                Assert.Equal(5, StaticData.Goods[12004].count);
                Assert.Equal(0, StaticData.Goods[12003].count);
                Assert.Same(craft.gameObject, pages.CurShowPage);
            }
        }

        [Fact]
        public void TheFirstRechargePageListsItsRewardsSoulStoneFirstWithItsHero()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                pages.OpenPage("FirstChargePage", string.Empty);
                Assert.True(StandIn.Frames(() => pages.CurShowPage.transform.Find("Presents").childCount == 3));
                FirsetRechargePage page = pages.CurShowPage.GetComponent<FirsetRechargePage>();
                Transform first = null;
                foreach (Transform row in page.m_presentContent.transform)
                {
                    // The rows are positioned rather than ordered, so the first reward is the row
                    // at y 0.
                    if (row.localPosition.y == 0f)
                    {
                        first = row;
                    }
                }
                // The reward label joins the goods name and "x10".
                Assert.Equal("Lyra soul stonex10", first.GetComponent<GiftItem>().Level.text);
                HeroDisplay hero = page.m_heroDisplay.GetComponent<HeroDisplay>();
                Assert.Equal(2, hero.heroId);
                Assert.Equal("daiji", hero.animLabel.text);
                Assert.Equal("Lyra", page.m_HeroName.GetComponent<UILabel>().text);
                Assert.Equal("UI_shuxing_nei", page.m_heroAttriText.GetComponent<UISprite>().spriteName);
                Assert.Equal("skill_gale", page.m_skillIconList[1].GetComponent<UISprite>().spriteName);

                page.Close();
                // Closing the page resets the hero display to -1.
                Assert.Equal(-1, hero.heroId);
            }
        }

        [Fact]
        public void TheHeroListShowsAHerosDetailsAndItsEquipmentSlots()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                HeroList list = Open<HeroList>("HeroList", string.Empty);
                // The list has one row for each hero in the data, owned or not.
                Assert.Equal(UIHero.GetAllHeroData().Count, list.grid.m_grid.Count);
                list.grid.m_grid[0].SendMessage("OnClick");
                HeroDesc desc = DescManager.instance.heroDesc;
                Assert.True(desc.gameObject.activeSelf);
                Assert.Equal("4", desc.lblLevel.text);
                Assert.Equal("400", desc.hpLbl.text);
                Assert.Equal("115", desc.attackLbl.text);

                list.OnClickEquip();
                FrameLoop.Run(5, 0.02f);
                EnchantPage equipment = pages.CurShowPage.GetComponent<EnchantPage>();
                Assert.Equal("HAD_DRESS", equipment.slotStates[0].text);
                Assert.Equal("[ffffff]2[-]", equipment.slots[0].Icon_Num.text);
                Assert.Equal("icon_sword", equipment.slots[0].Icon_Icon.spriteName);
                Assert.Equal("NOT_HAVE", equipment.slotStates[1].text);
                Assert.Equal(3, equipment.equipments[0].enchantLevelMax);

                // Pressing a slot shows that equipment's details, and releasing hides them again.
                equipment.slots[0].SendMessage("OnPress", true);
                Assert.Equal("icon_sword", DescManager.instance.itemDesc.m_icon.spriteName);
                Assert.Equal("25", DescManager.instance.itemDesc.lblDamageValue.text);
                equipment.slots[0].SendMessage("OnPress", false);
                Assert.False(DescManager.instance.itemDesc.gameObject.activeSelf);

                // The hero picker lists a single hero; picking it closes the picker and keeps the
                // slot worn.
                equipment.OnClickChoseHero();
                FrameLoop.Run(2, 0.02f);
                HeroChoseList picker = equipment.heroChoseList.GetComponent<HeroChoseList>();
                Assert.Single(picker.grid.m_grid);
                picker.grid.m_grid[0].SendMessage("OnClick");
                Assert.False(equipment.heroChoseList.activeSelf);
                Assert.Equal("HAD_DRESS", equipment.slotStates[0].text);
            }
        }

        [Fact]
        public void TheHeroListShowsTheSoulStonesGotSinceItWasBuilt()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                Open<HeroList>("HeroList", string.Empty).Close();
                // The soul stones are added after the list was first built, and the reopened list
                // must show the new count of 21.
                StaticData.AddEquipment(new Dictionary<int, int> { { 3002, 21 } }); // as a lottery's goods come

                HeroList list = Open<HeroList>("HeroList", string.Empty);
                Assert.Equal("21", list.grid.m_grid.Find(r => r.name == "2").GetComponent<HeroListItem_2>().soulLabel.text);
            }
        }

        [Fact]
        public void AHeroWearsTheEquipmentOfItsSlotFromTheBag()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                // One bow in the bag makes slot 2 wearable. Clicking the slot moves the bow from
                // the bag onto the hero and adds its magic attack to equipProps.
                StaticData.AddEquipment(new Dictionary<int, int> { { 12003, 1 } });
                EnchantPage page = Open<EnchantPage>("EnchantPage", "heroId=1");
                Assert.Equal("HAVE_CAN_DRESS", page.slotStates[2].text);

                page.slots[2].SendMessage("OnClick");
                Assert.Equal("HAD_DRESS", page.slotStates[2].text);
                Assert.Equal(0, StaticData.Goods[12003].count);
                Assert.Equal(12003, UIHero.GetHeroById(1).GetEquip(2).GoodsId);
                Assert.Equal(30f, UIHero.GetHeroById(1).equipProps[4]); // the bow's magic attack
            }
        }

        [Fact]
        public void TheDetailsPopupStaysInsideItsPanel()
        {
            using (StandIn server = new StandIn())
            {
                Start(server);
                HeroList list = Open<HeroList>("HeroList", string.Empty);
                GameObject far = new GameObject("Far");
                // A target far outside the panel in either direction puts the popup at the panel's
                // edge: (330, 120) for (2000, 1000), and (-330, -320) for (-2000, -1000).
                far.transform.localPosition = new Vector3(2000f, 1000f, 0f);
                SimpleHeroInfo info = new SimpleHeroInfo();
                info.heroName = "Ares";

                DescManager.instance.CallHeroDesc(far.transform, Vector3.zero, info);
                Assert.Equal(new Vector3(330f, 120f, 0f), DescManager.instance.heroDesc.transform.localPosition);

                far.transform.localPosition = new Vector3(-2000f, -1000f, 0f);
                DescManager.instance.CallHeroDesc(far.transform, Vector3.zero, info);
                Assert.Equal(new Vector3(-330f, -320f, 0f), DescManager.instance.heroDesc.transform.localPosition);
            }
        }
    }
}
