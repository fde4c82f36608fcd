/*
 * Turns message objects into new database record objects, one at a time or a whole list at once.
 * Each single-item converter allocates a fresh record, assigns a fixed set of members straight
 * from the message with no checks, defaults or conversions, and returns it. Each list converter
 * builds a new list and passes every element through the matching single-item converter, keeping
 * input order and count. The shown converters are static and read or write no fields, so they can
 * be called in any order without an instance.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Communication.DbModel
{
    /// <summary>
    /// Each converter copies members one by one from a message object into a new database record
    /// object. The parameter types are written without a namespace, so they bind to the types of
    /// this enclosing namespace, which the compiler searches before the imported
    /// Com.Cyvenex.H1.DbModel. That is why every database type is written out in full: dropping
    /// the prefix would make source and target the same type. A member added to a database type but
    /// not assigned here keeps its default value (0, false or null) after conversion.
    /// </summary>
    public partial class ProtoToModel
    {
        /// <summary>
        /// Does nothing; every converter shown is static and is called on the type, so an instance
        /// holds no data those converters use.
        /// </summary>
        public ProtoToModel()
        {
        }

        

        /// <summary>
        ///  转ActivityDefine
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefine toActivityDefine(ActivityDefine a)
        {
            // A fresh record is built on each call, so converting the same message twice gives two
            // distinct records with equal values; the message is only read here, never assigned
            // to.
            Com.Cyvenex.H1.DbModel.ActivityDefine b = new Com.Cyvenex.H1.DbModel.ActivityDefine();
            // Key values are copied, not generated: a message with ADId 7 gives a record with ADId
            // 7, and ATId, MId and AWId likewise hold exactly the message's values.
            b.ADId = a.ADId;
            b.ATId = a.ATId;
            b.MId = a.MId;
            // StartTime and EndTime are assigned without conversion, which compiles only when each
            // message member's type converts implicitly to the record member's type; no ordering
            // between the two values is checked here.
            b.StartTime = a.StartTime;
            b.EndTime = a.EndTime;
            b.ADTitle = a.ADTitle;
            b.AWId = a.AWId;
            b.ADDesc = a.ADDesc;
            return b;
        }
        /// <summary>
        ///  转ActivityDefine列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefine> toActivityDefines(System.Collections.Generic.List<ActivityDefine> a)
        {
            // The result is a new list, so adding to or removing from it leaves the input list
            // untouched; an empty input gives an empty list, and a null input throws when foreach
            // asks it for an enumerator.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefine> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefine>();
            // Elements are visited front to back and each record is appended, so record i comes
            // from message i: three messages in give three records out, in the same order.
            foreach (ActivityDefine item in a)
            {
                // A null element throws NullReferenceException at the first member read inside
                // toActivityDefine, and the records built before it are discarded because the
                // partial list is never returned.
                Com.Cyvenex.H1.DbModel.ActivityDefine dbObj = toActivityDefine(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineBigCopyOpen
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen toActivityDefineBigCopyOpen(ActivityDefineBigCopyOpen a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen b = new Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen();
            b.ADBOId = a.ADBOId;
            b.ADId = a.ADId;
            b.BCId = a.BCId;
            // OpenDayOfWeek is passed through unchanged, so the record stores whatever numbering
            // the message used; no range is applied, and a value such as 9 reaches the record as
            // 9.
            b.OpenDayOfWeek = a.OpenDayOfWeek;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineBigCopyOpen列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen> toActivityDefineBigCopyOpens(System.Collections.Generic.List<ActivityDefineBigCopyOpen> a)
        {
            // Each element gets its own record, so two equal messages in the input yield two
            // separate records with equal values rather than one shared record.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen>();
            foreach (ActivityDefineBigCopyOpen item in a)
            {
                // Input is read once in order; changing the input list while this loop runs makes
                // the List enumerator throw InvalidOperationException on its next step.
                Com.Cyvenex.H1.DbModel.ActivityDefineBigCopyOpen dbObj = toActivityDefineBigCopyOpen(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineChannelPlatformZone
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone toActivityDefineChannelPlatformZone(ActivityDefineChannelPlatformZone a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone b = new Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone();
            // ChannelId, PlatformId and ZoneId are copied as three independent values; nothing
            // here checks that they belong together.
            b.ADCPZId = a.ADCPZId;
            b.ADId = a.ADId;
            b.ChannelId = a.ChannelId;
            b.PlatformId = a.PlatformId;
            b.ZoneId = a.ZoneId;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineChannelPlatformZone列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone> toActivityDefineChannelPlatformZones(System.Collections.Generic.List<ActivityDefineChannelPlatformZone> a)
        {
            // The list is created with no initial capacity and grows as records are appended; the
            // input's Count is never read beforehand.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone>();
            foreach (ActivityDefineChannelPlatformZone item in a)
            {
                // Each record depends only on its own message, so converting a list of 4 gives the
                // same 4 records as four separate calls to toActivityDefineChannelPlatformZone.
                Com.Cyvenex.H1.DbModel.ActivityDefineChannelPlatformZone dbObj = toActivityDefineChannelPlatformZone(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineRechargeDouble
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble toActivityDefineRechargeDouble(ActivityDefineRechargeDouble a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble b = new Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble();
            b.ADRDId = a.ADRDId;
            b.ADId = a.ADId;
            b.RTId = a.RTId;
            // DoubleNum and IsContainFirst go across as stored values; no multiplier is applied or
            // checked here, so a DoubleNum of 0 or 1 lands in the record unchanged.
            b.DoubleNum = a.DoubleNum;
            b.IsContainFirst = a.IsContainFirst;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineRechargeDouble列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble> toActivityDefineRechargeDoubles(System.Collections.Generic.List<ActivityDefineRechargeDouble> a)
        {
            // Result count equals input count: a list of 5 entries gives 5 records, because no
            // element is skipped, filtered or merged.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble>();
            foreach (ActivityDefineRechargeDouble item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDouble dbObj = toActivityDefineRechargeDouble(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineRechargeDoubleReward
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward toActivityDefineRechargeDoubleReward(ActivityDefineRechargeDoubleReward a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward b = new Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward();
            // The five Reward members copied below are the same five copied in
            // toActivityDefineReward and toActivityDefineTargetReward; among the three converters
            // only the first two assignments differ, here ADRDRId and ADRDId.
            b.ADRDRId = a.ADRDRId;
            b.ADRDId = a.ADRDId;
            b.RewardClassId = a.RewardClassId;
            b.RewardObjId = a.RewardObjId;
            b.RewardPropId = a.RewardPropId;
            b.RewardValType = a.RewardValType;
            b.RewardValNum = a.RewardValNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineRechargeDoubleReward列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward> toActivityDefineRechargeDoubleRewards(System.Collections.Generic.List<ActivityDefineRechargeDoubleReward> a)
        {
            // Built from scratch on every call, so later edits to the returned list or its records
            // do not feed back into the message list.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward>();
            foreach (ActivityDefineRechargeDoubleReward item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineRechargeDoubleReward dbObj = toActivityDefineRechargeDoubleReward(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineReward
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineReward toActivityDefineReward(ActivityDefineReward a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineReward b = new Com.Cyvenex.H1.DbModel.ActivityDefineReward();
            b.ADRId = a.ADRId;
            b.ADId = a.ADId;
            b.RewardClassId = a.RewardClassId;
            b.RewardObjId = a.RewardObjId;
            b.RewardPropId = a.RewardPropId;
            // RewardValType and RewardValNum are copied as a pair with no interpretation, so a
            // RewardValNum of 100 stays 100 whatever RewardValType holds.
            b.RewardValType = a.RewardValType;
            b.RewardValNum = a.RewardValNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineReward列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineReward> toActivityDefineRewards(System.Collections.Generic.List<ActivityDefineReward> a)
        {
            // An empty message list returns an empty record list, not null, so callers can iterate
            // the result without a null check.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineReward> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineReward>();
            foreach (ActivityDefineReward item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineReward dbObj = toActivityDefineReward(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineRewardDouble
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble toActivityDefineRewardDouble(ActivityDefineRewardDouble a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble b = new Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble();
            // ADRDId is this record's first member, the same name that
            // toActivityDefineRechargeDoubleReward copies as its second; both are plain copies and
            // neither converter relates the two values.
            b.ADRDId = a.ADRDId;
            b.ADId = a.ADId;
            b.ClassId = a.ClassId;
            b.ObjId = a.ObjId;
            b.PropId = a.PropId;
            // DoubleNum is copied as stored; as in toActivityDefineRechargeDouble, no multiplier
            // is applied during conversion.
            b.DoubleNum = a.DoubleNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineRewardDouble列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble> toActivityDefineRewardDoubles(System.Collections.Generic.List<ActivityDefineRewardDouble> a)
        {
            // Same loop as the other list converters: one toActivityDefineRewardDouble call per
            // element, appended in input order.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble>();
            foreach (ActivityDefineRewardDouble item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineRewardDouble dbObj = toActivityDefineRewardDouble(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineSale
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineSale toActivityDefineSale(ActivityDefineSale a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineSale b = new Com.Cyvenex.H1.DbModel.ActivityDefineSale();
            b.ADSId = a.ADSId;
            b.ADId = a.ADId;
            // SaleNum is copied with no range check, so 0, a negative value or any large value
            // reaches the record unchanged.
            b.SaleNum = a.SaleNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineSale列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineSale> toActivityDefineSales(System.Collections.Generic.List<ActivityDefineSale> a)
        {
            // The returned list holds only new records; no element of the input list is placed in
            // it.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineSale> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineSale>();
            foreach (ActivityDefineSale item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineSale dbObj = toActivityDefineSale(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineShopExtraRefresh
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh toActivityDefineShopExtraRefresh(ActivityDefineShopExtraRefresh a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh b = new Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh();
            b.ADSERId = a.ADSERId;
            b.ADId = a.ADId;
            // ReTime is copied directly; if its type differs between message and record, only an
            // implicit conversion lets this line build.
            b.ReTime = a.ReTime;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineShopExtraRefresh列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh> toActivityDefineShopExtraRefreshs(System.Collections.Generic.List<ActivityDefineShopExtraRefresh> a)
        {
            // Two messages in give two records out, the first built from the first message and the
            // second from the second.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh>();
            foreach (ActivityDefineShopExtraRefresh item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineShopExtraRefresh dbObj = toActivityDefineShopExtraRefresh(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineShopSale
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineShopSale toActivityDefineShopSale(ActivityDefineShopSale a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineShopSale b = new Com.Cyvenex.H1.DbModel.ActivityDefineShopSale();
            // The seven assignments are independent, since none reads a record member, so their
            // order has no effect on the result.
            b.ADSSId = a.ADSSId;
            b.ADId = a.ADId;
            b.GTId = a.GTId;
            b.GQId = a.GQId;
            b.GoodsId = a.GoodsId;
            // CostType and SaleNum are copied verbatim; no cost is worked out here from GoodsId or
            // the other identifiers.
            b.CostType = a.CostType;
            b.SaleNum = a.SaleNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineShopSale列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopSale> toActivityDefineShopSales(System.Collections.Generic.List<ActivityDefineShopSale> a)
        {
            // A null element stops the loop with an exception and no list is returned, so callers
            // either get a record for every element or nothing.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopSale> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineShopSale>();
            foreach (ActivityDefineShopSale item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineShopSale dbObj = toActivityDefineShopSale(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineTarget
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineTarget toActivityDefineTarget(ActivityDefineTarget a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineTarget b = new Com.Cyvenex.H1.DbModel.ActivityDefineTarget();
            b.ADTId = a.ADTId;
            b.ADId = a.ADId;
            // TargetMinNum and TargetMaxNum are copied as given; the relation between them is
            // whatever the message held, so a min of 10 and max of 5 stay 10 and 5.
            b.TargetMinNum = a.TargetMinNum;
            b.TargetMaxNum = a.TargetMaxNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineTarget列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTarget> toActivityDefineTargets(System.Collections.Generic.List<ActivityDefineTarget> a)
        {
            // Order is kept, so if the input is sorted by TargetMinNum the output is sorted the
            // same way; nothing here sorts.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTarget> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTarget>();
            foreach (ActivityDefineTarget item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineTarget dbObj = toActivityDefineTarget(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityDefineTargetReward
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward toActivityDefineTargetReward(ActivityDefineTargetReward a)
        {
            Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward b = new Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward();
            // ADTRId and ADTId are the only members that differ from the other two reward
            // converters; the remaining five are the shared Reward set.
            b.ADTRId = a.ADTRId;
            b.ADTId = a.ADTId;
            b.RewardClassId = a.RewardClassId;
            b.RewardObjId = a.RewardObjId;
            b.RewardPropId = a.RewardPropId;
            b.RewardValType = a.RewardValType;
            b.RewardValNum = a.RewardValNum;
            return b;
        }
        /// <summary>
        ///  转ActivityDefineTargetReward列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward> toActivityDefineTargetRewards(System.Collections.Generic.List<ActivityDefineTargetReward> a)
        {
            // One record per element, in the same position: element 0 maps to record 0, element 1
            // to record 1.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward>();
            foreach (ActivityDefineTargetReward item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityDefineTargetReward dbObj = toActivityDefineTargetReward(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityType
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityType toActivityType(ActivityType a)
        {
            Com.Cyvenex.H1.DbModel.ActivityType b = new Com.Cyvenex.H1.DbModel.ActivityType();
            b.ATId = a.ATId;
            // ATName and StaticName are assigned directly, with no trimming, defaulting or case
            // change applied here.
            b.ATName = a.ATName;
            b.StaticName = a.StaticName;
            return b;
        }
        /// <summary>
        ///  转ActivityType列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityType> toActivityTypes(System.Collections.Generic.List<ActivityType> a)
        {
            // Converting a list of n activity types makes exactly n calls to toActivityType and n
            // Add calls.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityType> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityType>();
            foreach (ActivityType item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityType dbObj = toActivityType(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityTypeModule
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityTypeModule toActivityTypeModule(ActivityTypeModule a)
        {
            Com.Cyvenex.H1.DbModel.ActivityTypeModule b = new Com.Cyvenex.H1.DbModel.ActivityTypeModule();
            // ATMId, MId and ATId are three plain copies; nothing here checks that the MId and
            // ATId combination is unique.
            b.ATMId = a.ATMId;
            b.MId = a.MId;
            b.ATId = a.ATId;
            return b;
        }
        /// <summary>
        ///  转ActivityTypeModule列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeModule> toActivityTypeModules(System.Collections.Generic.List<ActivityTypeModule> a)
        {
            // Duplicate pairs in the input produce duplicate records in the output, since each
            // element is converted on its own.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeModule> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeModule>();
            foreach (ActivityTypeModule item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityTypeModule dbObj = toActivityTypeModule(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityTypeView
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityTypeView toActivityTypeView(ActivityTypeView a)
        {
            Com.Cyvenex.H1.DbModel.ActivityTypeView b = new Com.Cyvenex.H1.DbModel.ActivityTypeView();
            b.ATVId = a.ATVId;
            b.ATId = a.ATId;
            // ViewUrl is copied as a value and not parsed or checked, so any text the message
            // holds, including an empty one, reaches the record.
            b.ViewUrl = a.ViewUrl;
            return b;
        }
        /// <summary>
        ///  转ActivityTypeView列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeView> toActivityTypeViews(System.Collections.Generic.List<ActivityTypeView> a)
        {
            // The output list's order mirrors the input list's, with no sorting by ATVId or ATId.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeView> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityTypeView>();
            foreach (ActivityTypeView item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityTypeView dbObj = toActivityTypeView(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ActivityWallpaper
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ActivityWallpaper toActivityWallpaper(ActivityWallpaper a)
        {
            Com.Cyvenex.H1.DbModel.ActivityWallpaper b = new Com.Cyvenex.H1.DbModel.ActivityWallpaper();
            b.AWId = a.AWId;
            b.AWName = a.AWName;
            b.AWUrl = a.AWUrl;
            // LeftOrRight is copied as stored; no mapping between values is applied, so the record
            // holds the message's value exactly.
            b.LeftOrRight = a.LeftOrRight;
            return b;
        }
        /// <summary>
        ///  转ActivityWallpaper列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityWallpaper> toActivityWallpapers(System.Collections.Generic.List<ActivityWallpaper> a)
        {
            // Returns a freshly allocated list even for a single-element input, never the input
            // list itself.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityWallpaper> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ActivityWallpaper>();
            foreach (ActivityWallpaper item in a)
            {
                Com.Cyvenex.H1.DbModel.ActivityWallpaper dbObj = toActivityWallpaper(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigActivityMail
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigActivityMail toConfigActivityMail(ConfigActivityMail a)
        {
            Com.Cyvenex.H1.DbModel.ConfigActivityMail b = new Com.Cyvenex.H1.DbModel.ConfigActivityMail();
            b.AMId = a.AMId;
            b.ActivityState = a.ActivityState;
            // AliveMinute is copied without unit conversion: a message value of 90 gives a record
            // value of 90, not 1.5 hours.
            b.AliveMinute = a.AliveMinute;
            b.MailTitle = a.MailTitle;
            // MailTitle and MailContent are assigned directly, with no formatting or template
            // substitution done here.
            b.MailContent = a.MailContent;
            return b;
        }
        /// <summary>
        ///  转ConfigActivityMail列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMail> toConfigActivityMails(System.Collections.Generic.List<ConfigActivityMail> a)
        {
            // Each mail record is built independently, so a failure on one element leaves the
            // caller without any list.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMail> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMail>();
            foreach (ConfigActivityMail item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigActivityMail dbObj = toConfigActivityMail(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigActivityMailAccessory
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory toConfigActivityMailAccessory(ConfigActivityMailAccessory a)
        {
            Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory b = new Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory();
            // The first two members are AMAId and AMId; ClassId, PropId and ObjId are then
            // assigned in that order, which differs from toActivityDefineRewardDouble but does not
            // matter because each assignment is independent.
            b.AMAId = a.AMAId;
            b.AMId = a.AMId;
            b.ClassId = a.ClassId;
            b.PropId = a.PropId;
            b.ObjId = a.ObjId;
            b.ValNum = a.ValNum;
            return b;
        }
        /// <summary>
        ///  转ConfigActivityMailAccessory列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory> toConfigActivityMailAccessorys(System.Collections.Generic.List<ConfigActivityMailAccessory> a)
        {
            // Callers reach this list converter by the name toConfigActivityMailAccessorys; it
            // loops exactly like the others.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory>();
            foreach (ConfigActivityMailAccessory item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigActivityMailAccessory dbObj = toConfigActivityMailAccessory(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigChannel
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigChannel toConfigChannel(ConfigChannel a)
        {
            Com.Cyvenex.H1.DbModel.ConfigChannel b = new Com.Cyvenex.H1.DbModel.ConfigChannel();
            // Two members are copied, the fewest of any converter here along with
            // toConfigCycConfig and toConfigOpenServerTask.
            b.ChannelId = a.ChannelId;
            b.ChannelName = a.ChannelName;
            return b;
        }
        /// <summary>
        ///  转ConfigChannel列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigChannel> toConfigChannels(System.Collections.Generic.List<ConfigChannel> a)
        {
            // An input of 0 channels returns an empty list; an input of 3 returns 3 records in the
            // same order.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigChannel> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigChannel>();
            foreach (ConfigChannel item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigChannel dbObj = toConfigChannel(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigCheckServer
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigCheckServer toConfigCheckServer(ConfigCheckServer a)
        {
            Com.Cyvenex.H1.DbModel.ConfigCheckServer b = new Com.Cyvenex.H1.DbModel.ConfigCheckServer();
            b.CSId = a.CSId;
            b.LogicVersion = a.LogicVersion;
            b.ServerPath = a.ServerPath;
            // Weight is copied per record; because each element is converted alone, weights are
            // never compared, summed or normalised across servers.
            b.Weight = a.Weight;
            return b;
        }
        /// <summary>
        ///  转ConfigCheckServer列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCheckServer> toConfigCheckServers(System.Collections.Generic.List<ConfigCheckServer> a)
        {
            // For servers with Weight 1, 2 and 3 the output carries 1, 2 and 3 in that order,
            // unchanged.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCheckServer> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCheckServer>();
            foreach (ConfigCheckServer item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigCheckServer dbObj = toConfigCheckServer(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigCycConfig
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigCycConfig toConfigCycConfig(ConfigCycConfig a)
        {
            Com.Cyvenex.H1.DbModel.ConfigCycConfig b = new Com.Cyvenex.H1.DbModel.ConfigCycConfig();
            b.CCId = a.CCId;
            // ZonId is used as the member name on both sides, so the record member must have that
            // exact name for this line to compile.
            b.ZonId = a.ZonId;
            return b;
        }
        /// <summary>
        ///  转ConfigCycConfig列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCycConfig> toConfigCycConfigs(System.Collections.Generic.List<ConfigCycConfig> a)
        {
            // One toConfigCycConfig call per element; the list adds no logic of its own.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCycConfig> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigCycConfig>();
            foreach (ConfigCycConfig item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigCycConfig dbObj = toConfigCycConfig(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigGameResourceUpdate
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate toConfigGameResourceUpdate(ConfigGameResourceUpdate a)
        {
            Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate b = new Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate();
            // DRUId, ChannelId, PlatformId and GVId are copied as separate values; nothing here
            // looks up or checks the GVId against any version record.
            b.DRUId = a.DRUId;
            b.ChannelId = a.ChannelId;
            b.PlatformId = a.PlatformId;
            b.GVId = a.GVId;
            // UpdateUrl and TargetUrl are assigned as they arrive, with no joining, parsing or
            // checking of the two.
            b.UpdateUrl = a.UpdateUrl;
            b.TargetUrl = a.TargetUrl;
            return b;
        }
        /// <summary>
        ///  转ConfigGameResourceUpdate列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate> toConfigGameResourceUpdates(System.Collections.Generic.List<ConfigGameResourceUpdate> a)
        {
            // Building a new list means the caller can keep the message list and the record list
            // apart without one affecting the other.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate>();
            foreach (ConfigGameResourceUpdate item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigGameResourceUpdate dbObj = toConfigGameResourceUpdate(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigGameVersion
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigGameVersion toConfigGameVersion(ConfigGameVersion a)
        {
            Com.Cyvenex.H1.DbModel.ConfigGameVersion b = new Com.Cyvenex.H1.DbModel.ConfigGameVersion();
            b.GVId = a.GVId;
            b.ChannelId = a.ChannelId;
            b.PlatformId = a.PlatformId;
            // The five version members are copied independently; none is compared with another or
            // parsed, so mixed or repeated values pass through.
            b.FuncVersion = a.FuncVersion;
            b.AppVersion = a.AppVersion;
            b.DataVersion = a.DataVersion;
            b.ResVersion = a.ResVersion;
            b.SrcVersion = a.SrcVersion;
            // OpenTime and IsOpen are copied separately, so an IsOpen of false alongside any
            // OpenTime stays exactly as the message had it.
            b.OpenTime = a.OpenTime;
            b.IsOpen = a.IsOpen;
            return b;
        }
        /// <summary>
        ///  转ConfigGameVersion列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameVersion> toConfigGameVersions(System.Collections.Generic.List<ConfigGameVersion> a)
        {
            // Versions keep their input order; if several entries share a ChannelId and
            // PlatformId, all of them appear in the result.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameVersion> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameVersion>();
            foreach (ConfigGameVersion item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigGameVersion dbObj = toConfigGameVersion(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigGameNotce
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigGameNotce toConfigGameNotce(ConfigGameNotce a)
        {
            Com.Cyvenex.H1.DbModel.ConfigGameNotce b = new Com.Cyvenex.H1.DbModel.ConfigGameNotce();
            b.GNId = a.GNId;
            // ChanelId is the member name on both sides and is copied like any other; ten members
            // are set here in total.
            b.ChanelId = a.ChanelId;
            b.ZoneId = a.ZoneId;
            b.UrlPath = a.UrlPath;
            b.IsOpen = a.IsOpen;
            // CreateTime, NoticeDate and GiveTime are three independent copies; none is derived
            // from another during conversion.
            b.CreateTime = a.CreateTime;
            b.Title = a.Title;
            b.NoticeDate = a.NoticeDate;
            b.NoticeContent = a.NoticeContent;
            b.GiveTime = a.GiveTime;
            return b;
        }
        /// <summary>
        ///  转ConfigGameNotce列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameNotce> toConfigGameNotces(System.Collections.Generic.List<ConfigGameNotce> a)
        {
            // One notice record per message, in input order; no notice is filtered out by IsOpen
            // or any date.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameNotce> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigGameNotce>();
            foreach (ConfigGameNotce item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigGameNotce dbObj = toConfigGameNotce(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigOpenServerTask
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigOpenServerTask toConfigOpenServerTask(ConfigOpenServerTask a)
        {
            Com.Cyvenex.H1.DbModel.ConfigOpenServerTask b = new Com.Cyvenex.H1.DbModel.ConfigOpenServerTask();
            b.OSTId = a.OSTId;
            // Only OSTId and TaskState are copied; TaskState goes across as stored, with no state
            // change applied here.
            b.TaskState = a.TaskState;
            return b;
        }
        /// <summary>
        ///  转ConfigOpenServerTask列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOpenServerTask> toConfigOpenServerTasks(System.Collections.Generic.List<ConfigOpenServerTask> a)
        {
            // A list of 2 tasks gives 2 records whose TaskState values match the messages one to
            // one.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOpenServerTask> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOpenServerTask>();
            foreach (ConfigOpenServerTask item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigOpenServerTask dbObj = toConfigOpenServerTask(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigOtherMemcached
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigOtherMemcached toConfigOtherMemcached(ConfigOtherMemcached a)
        {
            Com.Cyvenex.H1.DbModel.ConfigOtherMemcached b = new Com.Cyvenex.H1.DbModel.ConfigOtherMemcached();
            b.MemcachedId = a.MemcachedId;
            b.SourceId = a.SourceId;
            b.MemcachedUrl = a.MemcachedUrl;
            // MemcachedWeight and MemcachedExpireHour are copied as stored: an expiry of 24 stays
            // 24, with no conversion to other units.
            b.MemcachedWeight = a.MemcachedWeight;
            b.MemcachedExpireHour = a.MemcachedExpireHour;
            return b;
        }
        /// <summary>
        ///  转ConfigOtherMemcached列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherMemcached> toConfigOtherMemcacheds(System.Collections.Generic.List<ConfigOtherMemcached> a)
        {
            // Entries sharing a SourceId are all kept, because the loop groups nothing and
            // converts every element.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherMemcached> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherMemcached>();
            foreach (ConfigOtherMemcached item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigOtherMemcached dbObj = toConfigOtherMemcached(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigOtherSource
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigOtherSource toConfigOtherSource(ConfigOtherSource a)
        {
            Com.Cyvenex.H1.DbModel.ConfigOtherSource b = new Com.Cyvenex.H1.DbModel.ConfigOtherSource();
            // Connection members are copied into the record exactly as the message carries them;
            // nothing here opens, builds or tests a connection.
            b.SourceId = a.SourceId;
            b.DbDriverName = a.DbDriverName;
            b.DbUrl = a.DbUrl;
            b.DbUser = a.DbUser;
            b.DbPwd = a.DbPwd;
            b.StId = a.StId;
            b.MemcachedEnabled = a.MemcachedEnabled;
            return b;
        }
        /// <summary>
        ///  转ConfigOtherSource列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherSource> toConfigOtherSources(System.Collections.Generic.List<ConfigOtherSource> a)
        {
            // Each source is converted on its own, so the output has one record per input element
            // and nothing more.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherSource> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigOtherSource>();
            foreach (ConfigOtherSource item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigOtherSource dbObj = toConfigOtherSource(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigPlatform
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigPlatform toConfigPlatform(ConfigPlatform a)
        {
            Com.Cyvenex.H1.DbModel.ConfigPlatform b = new Com.Cyvenex.H1.DbModel.ConfigPlatform();
            // Eleven members are copied, the most of any converter here; adding a member to the
            // platform types means adding a line here as well.
            b.PlatformId = a.PlatformId;
            b.CSId = a.CSId;
            b.PlatformName = a.PlatformName;
            b.ChannelId = a.ChannelId;
            b.ConfigInfo = a.ConfigInfo;
            b.BeanId = a.BeanId;
            b.StaticName = a.StaticName;
            b.BundleId = a.BundleId;
            b.FolderName = a.FolderName;
            b.SecretKey = a.SecretKey;
            b.SecretKeyPWD = a.SecretKeyPWD;
            return b;
        }
        /// <summary>
        ///  转ConfigPlatform列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatform> toConfigPlatforms(System.Collections.Generic.List<ConfigPlatform> a)
        {
            // The input is enumerated once; the loop does not look at relations between elements
            // such as shared ChannelId values.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatform> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatform>();
            foreach (ConfigPlatform item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigPlatform dbObj = toConfigPlatform(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigPlatformChannel
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigPlatformChannel toConfigPlatformChannel(ConfigPlatformChannel a)
        {
            Com.Cyvenex.H1.DbModel.ConfigPlatformChannel b = new Com.Cyvenex.H1.DbModel.ConfigPlatformChannel();
            // PCId, PlatformId, ChannelName and ChannelPlatId are four plain copies, with no
            // lookup of the platform or channel named.
            b.PCId = a.PCId;
            b.PlatformId = a.PlatformId;
            b.ChannelName = a.ChannelName;
            b.ChannelPlatId = a.ChannelPlatId;
            return b;
        }
        /// <summary>
        ///  转ConfigPlatformChannel列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformChannel> toConfigPlatformChannels(System.Collections.Generic.List<ConfigPlatformChannel> a)
        {
            // Returns an empty list for an empty input and a list of equal length otherwise, in
            // the same order.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformChannel> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformChannel>();
            foreach (ConfigPlatformChannel item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigPlatformChannel dbObj = toConfigPlatformChannel(item);
                b.Add(dbObj);
            }
            return b;
        }  
        /// <summary>
        ///  转ConfigPlatformZone
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigPlatformZone toConfigPlatformZone(ConfigPlatformZone a)
        {
            Com.Cyvenex.H1.DbModel.ConfigPlatformZone b = new Com.Cyvenex.H1.DbModel.ConfigPlatformZone();
            b.PZId = a.PZId;
            b.PlatformId = a.PlatformId;
            b.ZoneId = a.ZoneId;
            b.ZoneName = a.ZoneName;
            // ZoneSeq and IsRuning are copied as stored; this converter neither sorts zones by
            // ZoneSeq nor skips ones that are not running.
            b.ZoneSeq = a.ZoneSeq;
            b.PlatformZoneId = a.PlatformZoneId;
            b.IsRuning = a.IsRuning;
            return b;
        }
        /// <summary>
        ///  转ConfigPlatformZone列表
        /// </summary>
        public static System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformZone> toConfigPlatformZones(System.Collections.Generic.List<ConfigPlatformZone> a)
        {
            // Zones keep their input order in the result, so any sorting by ZoneSeq has to be done
            // by the caller before or after this call.
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformZone> b = new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.ConfigPlatformZone>();
            foreach (ConfigPlatformZone item in a)
            {
                Com.Cyvenex.H1.DbModel.ConfigPlatformZone dbObj = toConfigPlatformZone(item);
                b.Add(dbObj);
            }
            return b;
        }  
    }
}
