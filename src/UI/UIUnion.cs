using UI;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;


namespace UI
{
    /// <summary>
    /// Guild summary. A guild built with the constructor has id -1, which marks it as not loaded.
    /// </summary>
    public class UIUnion
    {
      

        /// <summary>
        /// 商会ID
        /// </summary>
        public long unionId;

        /// <summary>
        /// 商会名称
        /// </summary>
        public string unionName;

        /// <summary>
        /// 商会简介
        /// </summary>
        public string unionDesc;

        /// <summary>
        /// 商会图标
        /// </summary>
        public int unionIcon;

        /// <summary>
        /// 商会等级
        /// </summary>
        public int unionLv; 

        /// <summary>
        /// 商会贡献值
        /// </summary>
        public int unionContribution;

        /// <summary>
        /// 图标资源号
        /// </summary>
        public string resourceIcon
        {
            get 
            {
                // The icon is looked up as an equipment id. An empty string comes back when there
                // is no match, such as for the default -1.
                if (UIEquipment.GetEquipById(unionIcon) != null)
                {
                    return UIEquipment.GetEquipById(unionIcon).icon;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 个人主页联盟是否可以互动
        /// </summary>
        public int unionIsControl;

        /// <summary>
        /// This is static and shared by every instance, so changing it changes the limit
        /// everywhere.
        /// </summary>
        public static int currentGroupMax = 50;


        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="union"></param>
        public void SetData(InstUnion union)
        {
            this.unionId = union.UId;
            this.unionName = union.UnionName;
            this.unionDesc = union.UnionNotice;
            this.unionIcon = union.UnionIcon.Value;
            this.unionLv = union.unionLevel.Value;
            this.unionContribution = union.unionContribution.Value;
            // isControl is read with .Value like the fields above, so a missing value throws.
            this.unionIsControl = union.isControl.Value;
            this.unionApplyType = union.UAId;
            this.unionLevLimit = union.LimitLev;
            this.unionMemberNum = union.CurUnionNum;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UIUnion()
        {
            // Sets not-loaded defaults. Contribution and isControl are left at 0.
            unionId = -1;
            unionName = string.Empty;
            unionDesc = string.Empty;
            unionIcon = -1;
            unionLv = 0;

        }
    
        /// <summary>
        /// How players join (Dict_Union_Apply's UAId), the lowest level that may apply, and the member count.
        /// </summary>
        public int unionApplyType;

        public int unionLevLimit;

        public int unionMemberNum;
    }
}
