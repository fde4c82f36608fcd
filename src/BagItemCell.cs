/*
 * Fills a bag cell from a UIEquipment. It picks a frame sprite from the item's type and quality,
 * formats the count, and for fragments decides whether to show an upgrade arrow. It then renames
 * the GameObject to a key built from the item id. Init passes the frame, icon and count text to
 * the base Init and keeps the item, its id and its real count for m_uiEquip, ChangeNum and
 * ItemCount. ModifCell simply runs Init again.
 */
using UI;

public class BagItemCell : CellBase
{
    private const string COLOR_NAME = "UI_weapon_kuang_";
    private const string COLOR_NAME_FRAGMENT = "UI_suipian_kuang_";
    private const string COLOR_NAME_SOUL_STONE = "UI_hunpo_kuang";

    private int m_nChangeNum;
    private int m_nItemCount;
    public UIEquipment m_uiEquip;
    public BagList.GoodsType m_eGoodType;

    /// <summary>
    /// The item id is subtracted from this 10^13 constant to build the name key; id 5 gives
    /// 9999999999995.
    /// </summary>
    private long m_lCellKey = 10000000000000;

	public BagItemCell()
	{

	}

    /// <summary>
    /// 初始化装备数据
    /// </summary>
    /// <param name="uiequip"></param>
    public void Init(UIEquipment uiequip, BagList.GoodsType iGoodType)
    {
        // The displayed count is capped in a local below, so ItemCount and the item keep the
        // real amount.
        m_nChangeNum = uiequip.id;
        m_nItemCount = uiequip.count;
        m_eGoodType = iGoodType;
        //设置显示数量
        int showCount = UnityEngine.Mathf.Clamp(uiequip.count, uiequip.count, 999);
        // A count of exactly 1 shows no number.
        string sCount = showCount == 1 ? string.Empty : showCount + string.Empty;
        //设置显示颜色
        string bgcolor = COLOR_NAME;
        bool isShowUpGradeArrow = false;
        //是否显示上浮箭头
        if (uiequip.type == EquipmentType.ROULEAU_FRAGMEN || uiequip.type == EquipmentType.EQUIP_FRAGMEN)
        {
            var curGoodList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetGoodsByClipID(uiequip.id);
            if (curGoodList.Count != 0)
            {
                int tNum = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetGoodsNeedClipCount(uiequip.id);
                // This compares against the capped count, so the arrow appears once the fragments
                // held reach the amount needed; for example, need 30 and hold 30.
                if (tNum <= showCount)
                {
                    isShowUpGradeArrow = true;
                }
            }
            bgcolor = COLOR_NAME_FRAGMENT;
            base.Init(bgcolor + (int)uiequip.quality, uiequip.icon,  sCount, false, isShowUpGradeArrow);
        }
        else if (uiequip.type == EquipmentType.SOUL_STONE)
        {
            bgcolor = COLOR_NAME_SOUL_STONE;
            base.Init(bgcolor, uiequip.icon, sCount, false, isShowUpGradeArrow);
            // Soul stones also show the item's icon in the corner sprite, at depth 201, and their
            // frame name gets no quality suffix.
            m_cornerIcon.gameObject.SetActive(true);
            m_cornerIcon.spriteName = uiequip.icon;
            m_cornerIcon.depth = 201;
        }
        else
        {
            base.Init(bgcolor + (int)uiequip.quality, uiequip.icon,  sCount, false, isShowUpGradeArrow);
        }

        string keyStr = (m_lCellKey - uiequip.id) + string.Empty;
        if (iGoodType == BagList.GoodsType.CLIP)
        {
            // Clip cells get a prefix of 0 when the arrow shows and 1 when it does not; id 5 with
            // the arrow and icon a gives 09999999999995[a].
            if (isShowUpGradeArrow)
                gameObject.name = "0" + keyStr + "[" + uiequip.icon + "]";
            else
                gameObject.name = "1" + keyStr + "[" + uiequip.icon + "]";
        }
        else
        {
            gameObject.name = keyStr + "[" + uiequip.icon + "]";
        }
        m_uiEquip = uiequip;
    }

    public void ModifCell(UIEquipment uiequip, BagList.GoodsType iGoodType)
    {
        Init(uiequip,iGoodType);
    }

    /// <summary>
    /// 物品要替换的ID
    /// </summary>
    public int ChangeNum
    {
        get { return m_nChangeNum; }
    }

    /// <summary>
    /// 物品数量
    /// </summary>
    public int ItemCount
    {
        get { return m_nItemCount; }
    }
}
