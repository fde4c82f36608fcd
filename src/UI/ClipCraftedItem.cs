/*
 * Shows a fragment and the weapon it crafts into, and sends the craft request. Init reads the
 * fragment id from optionParams, looks up the weapon through DictGoodsBlo, fills the sprites and
 * labels, and picks one of three captions for cmdSubmit. That caption text then acts as state:
 * SubmitCompound compares it with the captions built in InitLanguage to decide whether to send the
 * request or open the GoldHand page. NetCallback applies the counts locally, refreshes BagList,
 * deducts money and closes with a tween.
 */
using Com.Cyvenex.H1.DbModel ;
using NetWork ;
using NetWork.Layer ;
using UnityEngine ;
using System.Collections ;
using System.Collections.Generic ;
using Com.Cyvenex.H1.Blo ;
using Com.Cyvenex.H1.Communication ;
using Com.Game.Module.Widget ;


namespace UI
{
    public class ClipCraftedItem : Page
    {
        /// <summary>
        /// Quality is appended as a number; a weapon of quality 3 gets the sprite
        /// "UI_weapon_kuang_3".
        /// </summary>
        public const string weaponPrefix = "UI_weapon_kuang_" ;

        public const string clipPrefix = "UI_suipian_kuang_" ;

        public TweenScale 内容变换Scale ;

        public TweenAlpha 内容变换Alpha ;

        public UISprite weaponBox ;

        public UISprite clipBox ;

        public UISprite weaponIcon ;

        public UISprite clipIcon ;

        public UILabel 武器Name ;

        public UILabel 碎片Count ;

        public UILabel 武器描述 ;

        public UILabel 合成标题 ;

        public UILabel cmdSubmit ;

        public UILabel 消费 ;

        public string 合成状态1 ;

        public string 合成状态2 ;

        public string 合成武器 ;

        public string 武器属性 ;

        public UIEquipment currentEquip ;

        public UIEquipment currentWeaponEquip ;

        /// <summary>
        /// Fragments needed for one craft, set by Init and used again in NetCallback.
        /// </summary>
        private int needCount ;

        public CraftedSuccess craftedSuccess ;

        /// <summary>
        /// Set while the close tweens play, so repeated clicks start only one close.
        /// </summary>
        protected bool m_ClosePlaying = false ;

        private string 及时充值 = string.Empty ;

        /// <summary>
        /// Rebuilds the display when a covering page goes away, so counts and money are read again.
        /// </summary>
        public override void OnCoverPageRemove ( )
        {
            base . OnCoverPageRemove ( ) ;
            Init ( ) ;
        }

        /// <summary>
        /// optionParams must hold an integer "id" that is a key in StaticData.Goods. Otherwise
        /// Parse or the lookup throws.
        /// </summary>
        public void Init ( )
        {
            InitLanguage ( ) ;
            int id = int . Parse ( optionParams [ "id" ] ) ;
            currentEquip = StaticData . Goods[ id ] ;

            var equips = DictGoodsBlo . GetGoodsByClipID ( currentEquip . id ) ;
            // Only the first result is used as the crafted weapon.
            currentWeaponEquip = new UIEquipment ( equips[0] ) ;

            weaponBox . spriteName = weaponPrefix + (int)currentWeaponEquip.quality ;
            weaponIcon . spriteName = currentWeaponEquip . icon ;

            clipBox . spriteName = clipPrefix + (int)currentEquip.quality ;
            clipIcon . spriteName = currentEquip . icon ;

            武器Name . text = 武器属性 + currentWeaponEquip . name ;

            武器描述 . text = currentWeaponEquip . name ;

            needCount = DictGoodsBlo . GetGoodsNeedClipCount ( currentEquip . id ) ;

            // The bracketed hex code is NGUI color markup, as in the branches below.
            碎片Count . text = "[000000]" + currentEquip . count + "/" + needCount ;

            消费 . text = currentWeaponEquip . composeValue + string . Empty ;
            // Three cases. Enough fragments and money gives 合成状态1. Enough money alone gives 合成状态2
            // with the count colored. Too little money gives 及时充值 and colors the price, whatever
            // the count. With 12 of 30 fragments and enough money, the label shows a colored 12,
            // then /30.
            if ( currentEquip . count >= needCount && StaticData . LoginUserInfo . GetMoney ( ) >= currentWeaponEquip . composeValue )
            {
                cmdSubmit . text = 合成状态1 ;
                碎片Count . text = "[000000]" + currentEquip.count + "/" + needCount ;
            }
            else if ( StaticData . LoginUserInfo . GetMoney ( ) >= currentWeaponEquip . composeValue )
            {
                cmdSubmit . text = 合成状态2 ;
                碎片Count . text = "[880000]" + currentEquip.count + "[000000]/" + needCount ;
            }
            else
            {
                cmdSubmit . text = 及时充值 ;
                消费 . text = "[990909]" + currentWeaponEquip.composeValue + "[-]" ;
            }
        }

        /// <summary>
        /// Must run before any comparison in SubmitCompound, since those match cmdSubmit.text
        /// against the strings built here, color prefix included.
        /// </summary>
        public void InitLanguage ( )
        {
            合成状态1 = "[010101]" + LanguageTools . GetText ( 1030 ) ;

            合成状态2 = "[880101]" + LanguageTools . GetText ( 1029 ) ;

            合成武器 = LanguageTools . GetText ( 1028 ) ;

            武器属性 = LanguageTools . GetText ( 1031 ) ;

            及时充值 = "[880101]" + LanguageTools . GetText ( 1102 ) ;

            合成标题 . text = 合成武器 ;
        }

        protected override void DoClose ( )
        {
        }

        public override void DoReopen ( )
        {
            内容变换Scale . PlayForward ( ) ;
            内容变换Alpha . PlayForward ( ) ;
            Init ( ) ;
        }

        protected override void DoOpen ( )
        {
            内容变换Scale . PlayForward ( ) ;

            内容变换Alpha . PlayForward ( ) ;

            Init ( ) ;
        }

        private void CloseDelay ( )
        {
            // A close already in progress is ignored.
            if ( m_ClosePlaying ) return ;

            m_ClosePlaying = true ;
            内容变换Scale . PlayReverse ( ) ;
            内容变换Alpha . PlayReverse ( ) ;
            // Close waits for the scale tween's duration so the reverse animation finishes first.
            Invoke ( "FinishClose_" , this . 内容变换Scale . duration ) ;
        }

        public void OnClickClose ( )
        {
            CloseDelay ( ) ;
        }

        public void FinishClose_ ( )
        {
            m_ClosePlaying = false ;
            Close ( ) ;
        }

        /// <summary>
        /// The action is chosen from the caption. The 及时充值 caption shows a popup and schedules
        /// GoldHand, and only 合成状态1 sends the request with the weapon id.
        /// </summary>
        public void SubmitCompound ( )
        {
            if ( cmdSubmit . text == 及时充值)
            {
                BoxManager . CreatePopupTextBox(LanguageTools . GetText ( 1102 ));
                // The coroutine runs on ResourceManager rather than on this page's object.
                ResourceManager . GetInstance ( ) . StartCoroutine ( _WaitForHide ( ) ) ;
            }
            if ( cmdSubmit . text != 合成状态1 )
                return ;
            CSGoodsCompound cs = new CSGoodsCompound ( ) ;
            cs . goodsID = currentWeaponEquip . id ;
            NetManager . Instance . SendHttp ( 10016 , cs , NetCallback , true ) ;
        }

        private IEnumerator _WaitForHide ( )
        {
            yield return new WaitForSeconds( 1.2f ) ;
            PageManager . GetInstance ( ) . OpenPage ( "GoldHand" , "istopbarshow=1&issildershow=1" ) ;
        }

        public void OnCraftedSuccess ( )
        {
            var craftedSuccesss = Instantiate ( craftedSuccess ) as CraftedSuccess ;
            // Setting transform.parent keeps the world transform, so local position and scale are
            // reset right after to place it at the page manager's origin at scale one.
            craftedSuccesss . transform . parent = pageManager . gameObject . transform ;
            craftedSuccesss . gameObject . transform . localPosition = Vector3 . zero ;
            craftedSuccesss . gameObject . transform . localScale = Vector3 . one ;
            craftedSuccesss . gameObject . SetActive ( true ) ;
        }

        /// <summary>
        /// Does nothing on failure. On success it applies the craft to StaticData, refreshes
        /// BagList, recomputes the caption, deducts composeValue from money and closes.
        /// </summary>
        public void NetCallback ( Packet msg , bool success )
        {
            if ( success )
            {
                var temp = new Dictionary < int , int > ( ) ;

                // Deltas per id: with needCount 30, the fragment changes by -30 and the weapon by
                // +1.
                temp[currentEquip.id] = - needCount ;
                temp[currentWeaponEquip.id] = 1 ;

                StaticData . AddEquipment ( temp ) ;

                // Needs an active object named BagList that has a BagList component.
                GameObject . Find ( "BagList" ) . GetComponent < BagList > ( ) . ForceRreshData ( ) ;

                if ( currentEquip . count >= needCount && StaticData . LoginUserInfo . GetMoney ( ) >= currentWeaponEquip . composeValue )
                {
                    cmdSubmit . text = 合成状态1 ;
                    碎片Count . text = "[000000]" + currentEquip.count + "/" + needCount ;
                }
                else if ( StaticData . LoginUserInfo . GetMoney ( ) >= currentWeaponEquip . composeValue )
                {
                    cmdSubmit . text = 合成状态2 ;
                    碎片Count . text = "[880000]" + currentEquip.count + "[000000]/" + needCount ;
                }
                else
                {
                    cmdSubmit . text = 及时充值 ;
                    消费 . text = "[990909]" + currentWeaponEquip.composeValue + "[-]" ;
                }

                消费 . text = currentWeaponEquip . composeValue + string . Empty ;
                StaticData . LoginUserInfo . SubMoney ( currentWeaponEquip . composeValue ) ;
                OnCraftedSuccess ( ) ;
                OnClickClose ( ) ;
            }
        }
    }
}
