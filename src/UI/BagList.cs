/*
 * Shows the player's owned goods as a grid of pooled cells filtered by a category tab, with a
 * detail panel for the selected item. Opening or reopening reads state from optionParams and sets
 * up the tabs, then starts _ReFillData on ResourceManager, which hides all cells and adds them one
 * per frame through DisplayPacketCell. m_goodsItems caches cells by goods id across refills and
 * returns them to the pool only in OnMemoryPageDestory. A click sets currentBagItem and
 * currentEquipment together; RefreshCurrentItem later reads the count again and removes the cell
 * when it reaches zero.
 */
using System.Collections ;
using System.Collections.Generic ;
using NetWork ;
using UnityEngine ;


namespace UI
{
    public class BagList : Page
    {
        public enum GoodsType
        {
            ALL = 0 ,
            CLIP = 1 ,
        }

        public GameObject BagGrid ;

        public GameObject Introduce ;

        public GameObject currentBagItem ;

        public UIEquipment currentEquipment ;

        public SimpleGrid grid ;

        public GoodsCategory currentPackage ;

        public UIToggle[] PackageTabs ;

        public GoodsType currentGoodsType ;

        private float elpase ;

        public int depth = 5 ;

        public UIScrollView scrollView ;

        public GameObject FieldGuide ;

        /// <summary>
        /// Cells by goods id. Hidden cells stay here for reuse by DisplayPacketCell and go back to
        /// the pool only in OnMemoryPageDestory.
        /// </summary>
        private Dictionary < int , GoodsGameObject > m_goodsItems = new Dictionary < int , GoodsGameObject > ( ) ;

        #region tools

        /// <summary>
        /// True when the type is EQUIP_FRAGMEN or ROULEAU_FRAGMEN.
        /// </summary>
        private bool isFragmen ( UIEquipment x )
        {
            return ( x.type == EquipmentType.EQUIP_FRAGMEN || x.type == EquipmentType.ROULEAU_FRAGMEN ) ;
        }

        /// <summary>
        /// Gives every tab depth d and selects and forces only the first. For CLIP it hides every
        /// tab from index 3 on; for ALL it shows those tabs again.
        /// </summary>
        public virtual void Init ( int d )
        {
            bool first = true ;
            foreach ( UIToggle t in PackageTabs )
            {
                t.depth = d ;
                if ( first )
                {
                    t.value = true ;
                    first = false ;
                    t.force = true ;
                }
                else
                {
                    t.value = false ;
                    t.force = false ;
                }
            }
            if ( currentGoodsType == GoodsType.CLIP )
            {
                // The pre-decrement visits indices Length-1 down to 3; with five tabs it touches 4
                // and 3 and leaves 0 to 2 alone.
                for ( var i = PackageTabs.Length ; --i >= 3 ; )
                {
                    PackageTabs[i].gameObject.SetActive ( false ) ;
                }
            }
            else
            {
                for ( var i = PackageTabs.Length ; --i >= 3 ; )
                {
                    PackageTabs[i].gameObject.SetActive ( true ) ;
                }
            }
        }

        /// <summary>
        /// Unlike Init, forces only the tab of currentPackage. In CLIP mode tabs 0 to 2 keep their
        /// active state while the rest are hidden; in ALL mode all are shown.
        /// </summary>
        public void SetToggle ( )
        {
            int j = 0 ;
            foreach ( var t in PackageTabs )
            {
                t.depth = depth ;
                t.force = false ;
                if ( currentGoodsType == GoodsType.ALL )
                {
                    t.gameObject.SetActive ( true ) ;
                }
                else
                {
                    if ( j++ >= 3 )
                    {
                        t.gameObject.SetActive ( false ) ;
                    }
                }
            }

            // The GoodsCategory value doubles as the tab index, so every category value must be
            // below PackageTabs.Length or this throws.
            PackageTabs[(int)currentPackage].force = true ;
        }

        #endregion

        #region implement of PageBase

        protected override void DoClose ( )
        {
        }

        public override void OnForceClose ( )
        {
        }

        public void HideIntroduce ( )
        {
            optionParams [ "currentGoods" ] = "-1" ;
            Introduce . GetComponent < Introduce > ( ) . Close ( ) ;
        }

        /// <summary>
        /// Restores only the goods type from optionParams; currentPackage keeps whatever value the
        /// field already has. A saved item reopens the panel only if its count is nonzero.
        /// </summary>
        protected override void DoOpen ( )
        {
            if ( optionParams . ContainsKey ( "GoodType" ) )
                currentGoodsType = (GoodsType)int . Parse ( optionParams [ "GoodType" ] ) ;
            else
                currentGoodsType = GoodsType . ALL ;

            Init ( depth ) ;

            InitData ( ) ;

            if ( optionParams . ContainsKey ( "currentGoods" ) && optionParams [ "currentGoods" ] != "-1" )
            {
                currentEquipment = UIEquipment . GetEquipById ( int . Parse ( optionParams [ "currentGoods" ] ) ) ;

                if ( currentEquipment . count != 0 )
                {
                    var introduce = Introduce . GetComponent < Introduce > ( ) ;
                    introduce . Init ( currentEquipment ) ;
                    introduce . Open ( ) ;
                }
            }

            if ( currentGoodsType == GoodsType.ALL )
                FieldGuide . SetActive ( true ) ;
            else
                FieldGuide . SetActive ( false ) ;
        }

        /// <summary>
        /// Writes state as strings for DoReopen to parse. currentGoods is left unchanged when
        /// nothing is selected, so an earlier id or "-1" survives.
        /// </summary>
        protected override void SaveOptString ( )
        {
            optionParams [ "GoodType" ] = "" + (int)currentGoodsType ;

            optionParams [ "GoodsCategory" ] = "" + (int)currentPackage ;

            if ( currentEquipment != null )
                optionParams [ "currentGoods" ] = "" + currentEquipment . id ;
        }

        /// <summary>
        /// Unlike DoOpen, also restores the category, and it neither rebuilds the tabs through Init
        /// nor reopens the detail panel.
        /// </summary>
        public override void DoReopen ( )
        {
            if ( optionParams . ContainsKey ( "GoodType" ) )
                currentGoodsType = (GoodsType)int . Parse ( optionParams [ "GoodType" ] ) ;
            else
                currentGoodsType = GoodsType . ALL ;

            if ( optionParams . ContainsKey ( "GoodsCategory" ) )
                currentPackage = (GoodsCategory)int . Parse ( optionParams [ "GoodsCategory" ] ) ;
            else
                currentPackage = GoodsCategory . ALL ;

            SetToggle ( ) ;
            ResourceManager . GetInstance ( ) . StartCoroutine ( _ReFillData ( currentPackage ) ) ;

            if ( currentGoodsType == GoodsType.ALL )
                FieldGuide . SetActive ( true ) ;
            else
                FieldGuide . SetActive ( false ) ;
        }
        #endregion

        private void InitData ( )
        {
            SetToggle ( ) ;
            ResourceManager . GetInstance ( ) . StartCoroutine ( _ReFillData ( currentPackage ) ) ;
        }

        /// <summary>
        /// Runs when a page covering this one is removed, so the selected item's count is read
        /// again.
        /// </summary>
        public override void OnCoverPageRemove ( )
        {
            RefreshCurrentItem ( ) ;
        }

        /// <summary>
        /// A cached cell is refreshed with Init and put back in the grid; otherwise one is popped
        /// from the pool by goods id, wired to OnClick, filled with ModifCell and cached.
        /// </summary>
        private void DisplayPacketCell ( UIEquipment equip )
        {
            if ( m_goodsItems . ContainsKey ( equip.id ) )
            {
                GoodsGameObject goodsItem = m_goodsItems [ equip.id ] ;
                goodsItem . gameObject . GetComponent < BagItemCell > ( ) . Init ( equip , currentGoodsType ) ;
                goodsItem . equipment = equip ;
                if ( !goodsItem . gameObject . activeSelf )
                    goodsItem . gameObject . SetActive ( true ) ;
                grid . AddChild ( goodsItem . gameObject ) ;
            }
            else
            {
                StaticPool itemPool = StaticPool . GetPool ( "EquipmentPool" ) ;
                var obj = itemPool . Pop ( equip.id ) . GetComponent < BagItemCell > ( ) ;
                var onClick = obj.gameObject.GetComponent < UIEventTrigger > ( ) ;
                // Pooled objects can carry handlers from earlier use, so the list is cleared
                // before the single OnClick handler is added.
                onClick . onClick . Clear ( ) ;
                EventDelegate . Add ( onClick . onClick , ( ) => { OnClick ( obj . gameObject ) ; } ) ;
                obj . ModifCell ( equip , currentGoodsType ) ;
                obj . gameObject . SetActive ( true ) ;
                m_goodsItems . Add ( equip.id , new GoodsGameObject ( equip , obj.gameObject ) ) ;
                grid . AddChild ( obj . gameObject ) ;
            }
        }

        /// <summary>
        /// Removes the cell from the grid's list before repositioning so the gap closes, then hides
        /// it; the cell stays in m_goodsItems.
        /// </summary>
        private void SubDeleteItem ( GameObject copy )
        {
            grid . m_grid . Remove ( copy ) ;
            grid . Reposition ( ) ;
            copy . SetActive ( false ) ;
        }

        /// <summary>
        /// Needs currentBagItem to be the cell of currentEquipment, as OnClick sets them together.
        /// A positive count refreshes the panel, the label and the cell; otherwise the cell is
        /// taken out of the grid and the selection cleared.
        /// </summary>
        public void RefreshCurrentItem ( )
        {
            if ( currentEquipment == null )
            {
                Introduce . GetComponent < Introduce > ( ) . Close ( ) ;
                return ;
            }

            // Throws if the GoodsID is no longer a key in StaticData.Goods.
            currentEquipment = StaticData . Goods [ currentEquipment.id ] ;
            if ( currentEquipment . count > 0 )
            {
                var introduce = Introduce . GetComponent < Introduce > ( ) ;
                if ( !Introduce . activeSelf )
                {
                    Introduce . SetActive ( true ) ;
                }
                introduce . Init ( currentEquipment ) ;
                introduce . Open ( ) ;

                var countLab = currentBagItem . GetComponentInChildren < UILabel > ( ) ;
                if ( currentEquipment . count == 0 )
                    countLab . text = string . Empty ;
                else
                    countLab . text = currentEquipment . count + string . Empty ;

                // Throws if no cell was ever created for this id.
                m_goodsItems [ currentEquipment.id ] . gameObject . GetComponent < BagItemCell > ( ) . ModifCell ( currentEquipment , currentGoodsType ) ;
            }
            else
            {
                Introduce . GetComponent < Introduce > ( ) . Close ( ) ;
                var countLab = currentBagItem . GetComponentInChildren < UILabel > ( ) ;
                countLab . text = currentEquipment . count + string . Empty ;
                // The index is read before SubDeleteItem removes the cell, so layout can restart
                // at the removed slot; -1 means the cell was not in the grid.
                int index = grid . m_grid . IndexOf ( currentBagItem );
                SubDeleteItem ( currentBagItem ) ;
                if ( index != -1 )
                    grid . Reposition ( index );
                currentEquipment = null ;
            }
        }

        /// <summary>
        /// Does nothing for ids that have no cached cell.
        /// </summary>
        private void HidePacketCell ( UIEquipment equip )
        {
            if ( m_goodsItems . ContainsKey ( equip.id ) )
            {
                m_goodsItems [ equip.id ] . gameObject . SetActive ( false ) ;
            }
        }

        /// <summary>
        /// ClipCraftedItem calls this after a successful craft to rebuild the current category.
        /// </summary>
        public void ForceRreshData ( )
        {
            ResourceManager . GetInstance ( ) . StartCoroutine ( _ReFillData ( currentPackage ) ) ;
        }

        /// <summary>
        /// The cell's m_uiEquip becomes the selection that SaveOptString and RefreshCurrentItem
        /// use.
        /// </summary>
        private void ShowIntroduce ( GameObject clickItem )
        {
            var cell = clickItem.GetComponent < BagItemCell > ( ) ;
            currentEquipment = cell . m_uiEquip ;

            var introduce = Introduce . GetComponent < Introduce > ( ) ;
            introduce . Init ( currentEquipment ) ;
            introduce . Open ( ) ;
        }

        public void OnClick ( GameObject o )
        {
            currentBagItem = o ;
            ShowIntroduce ( currentBagItem ) ;
        }

        public void OpenFieldGuide ( )
        {
            pageManager . OpenPage ( "FieldGuide" , string . Empty );
        }

        /// <summary>
        /// Tabs are matched by GameObject name, and the matching index is cast to GoodsCategory.
        /// Clicking the tab already shown starts no refill.
        /// </summary>
        public void OnClickTab ( GameObject source )
        {
            for ( int i = 0 ; i < PackageTabs . Length ; ++i )
                if ( PackageTabs [ i ] . name == source . name && currentPackage != (GoodsCategory)i )
                {
                    currentPackage = (GoodsCategory)i ;
                    ResourceManager . GetInstance ( ) . StartCoroutine ( _ReFillData ( currentPackage ) ) ;
                    break ;
                }
        }

        /// <summary>
        /// Cells are taken out of the grid and hidden but kept in m_goodsItems, so
        /// DisplayPacketCell can reuse them.
        /// </summary>
        private void HideAllCell ( )
        {
            foreach ( var obj in m_goodsItems . Values )
            {
                grid . m_grid . Remove ( obj.gameObject ) ;
                obj . gameObject . SetActive ( false ) ;
            }
            grid . Reposition ( ) ;
        }

        public class GoodsGameObject
        {
            public UIEquipment equipment ;

            public GameObject gameObject ;

            public GoodsGameObject ( UIEquipment equip , GameObject obj )
            {
                equipment = equip ;
                gameObject = obj ;
            }
        }

        /// <summary>
        /// Takes the cells shown out of the grid, then adds one cell per frame for owned goods in the
        /// category. A count of zero is skipped. The selected item is looked up again by id once the loop
        /// ends.
        /// </summary>
        private IEnumerator _ReFillData ( GoodsCategory GoodType )
        {
            // The id is kept because clicks during the yielded frames can replace
            // currentEquipment; 0 stands for no selection.
            int
                currentEquipId = currentEquipment == null ? 0 : currentEquipment . id ;

            HideAllCell ( ) ;

            foreach ( UIEquipment equip in StaticData . Goods )
            {
                // equip.type is cast to GoodsCategory, so the two enums must share numeric values.
                // With GoodType ALL, every good with a nonzero count passes.
                if ( ( GoodType != GoodsCategory.ALL && (GoodsCategory)equip.type != GoodType ) || ( equip . count == 0 ) )
                    continue ;

                DisplayPacketCell ( equip ) ;

                // One cell per frame, so 40 matching goods take 40 frames to fill.
                yield return null ;
            }

            StaticData . currentEquipments . Clear ( ) ;

            // The selection is looked up again by the saved id only after the loop ends.
            currentEquipment = currentEquipId == 0 ? null : UIEquipment . GetEquipById ( currentEquipId ) ;

            // Final layout once all cells are added.
            grid . Reposition ( ) ;
        }

        /// <summary>
        /// Every cached cell is pushed back under its goods id and the cache is emptied, so the
        /// next refill pops fresh cells.
        /// </summary>
        public override void OnMemoryPageDestory ( )
        {
            Introduce . GetComponent < Introduce > ( ) . Close ( ) ;
            StaticPool EquipmentPool = StaticPool . GetPool ( "EquipmentPool" ) ;
            foreach ( var it in m_goodsItems )
                EquipmentPool . Push ( it . Key , it . Value . gameObject ) ;
            m_goodsItems . Clear ( ) ;
        }
    }
}
