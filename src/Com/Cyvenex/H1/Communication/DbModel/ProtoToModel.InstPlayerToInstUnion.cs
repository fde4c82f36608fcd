/*
 * Converts entity objects from the Com.Cyvenex.H1.Communication.DbModel namespace into same-named
 * entity objects from Com.Cyvenex.H1.DbModel by copying properties one by one. Most entity types
 * get two static methods: one builds a single new model from one proto with an object initializer,
 * and a plural-named one walks a list and calls the single-object method for each element. No
 * fields or shared state exist, so the methods can be called in any order and from any thread
 * without coordination. Every type is fully qualified because this class sits inside the
 * Communication namespace, where an unqualified name would bind to the Communication type before
 * the imported DbModel type.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Communication.DbModel
{
    /// <summary>
    /// 服务器与客户端传输的实体类与服务器访问数据库的实体类的转换机制类
    /// </summary>
    public partial class ProtoToModel
    {
        /// <summary>
        /// Reads each listed property off proto and assigns it to a freshly constructed model, so
        /// the returned model is a new instance on every call. proto must not be null: the first
        /// property read would throw NullReferenceException before any model exists. Other
        /// converters in this class follow the same contract.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCooling toInstPlayerCooling(Com.Cyvenex.H1.Communication.DbModel.InstPlayerCooling proto)
        {
            // The object initializer runs the parameterless constructor first and then assigns the
            // listed properties in order. Any model property not named here keeps whatever value
            // that constructor leaves. The trailing comma after EndTime is legal C# and has no
            // effect.
            Com.Cyvenex.H1.DbModel.InstPlayerCooling model = new Com.Cyvenex.H1.DbModel.InstPlayerCooling()
            {
                PCId = proto.PCId,
                PId = proto.PId,
                MCId = proto.MCId,
                StartTime = proto.StartTime,
                EndTime = proto.EndTime,
            };
            return model;
        }
        /// <summary>
        /// Builds a list of models with exactly as many elements as protos, in the same order. For
        /// example, three protos with PCId 1, 2 and 3 give three models with PCId 1, 2 and 3 at
        /// indexes 0, 1 and 2. The later plural-named methods repeat this pattern.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCooling> toInstPlayerCoolings(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCooling> protos)
        {
            // A new list is allocated on every call, so the caller owns the result, and the input
            // list is only read, never changed. An empty protos list returns this empty list with
            // Count 0.
            List<Com.Cyvenex.H1.DbModel.InstPlayerCooling> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerCooling>();
            // A null protos throws NullReferenceException when the loop starts. Adding to or
            // removing from protos while this loop runs makes the List enumerator throw
            // InvalidOperationException.
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerCooling item in protos)
            {
                // Delegating to the single-object converter keeps the field mapping in one place.
                // A property added to toInstPlayerCooling reaches the list path automatically, and
                // a null element makes this call throw, which discards the partly filled list.
                Com.Cyvenex.H1.DbModel.InstPlayerCooling model = toInstPlayerCooling(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// DropList is assigned straight from the proto with no parsing or validation, so whatever
        /// the proto holds is what the model holds.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache toInstPlayerCopyDropCache(Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopyDropCache proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache model = new Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache()
            {
                PCDCId = proto.PCDCId,
                PId = proto.PId,
                CId = proto.CId,
                DropList = proto.DropList
            };
            return model;
        }
        /// <summary>
        /// The same list contract applies here: an empty input gives an empty result, and the same
        /// proto object appearing twice gives two separate model instances.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache> toInstPlayerCopyDropCaches(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopyDropCache> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopyDropCache item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache model = toInstPlayerCopyDropCache(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// All three seed properties are copied unchanged rather than regenerated. A model built
        /// from a proto therefore carries the exact seeds the proto carried, and Star, PlayerTimes
        /// and ResetTimes are likewise not range-checked.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCopy toInstPlayerCopy(Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerCopy model = new Com.Cyvenex.H1.DbModel.InstPlayerCopy()
            {
                PCId = proto.PCId,
                PId = proto.PId,
                CId = proto.CId,
                Star = proto.Star,
                PlayerTimes = proto.PlayerTimes,
                ResetTimes = proto.ResetTimes,
                RandomSeed = proto.RandomSeed,
                BattleRandomSeed = proto.BattleRandomSeed,
                DisplayRandomSeed = proto.DisplayRandomSeed
            };
            return model;
        }
        /// <summary>
        /// The method name ends in "Copys" as it stands. Callers must use that exact spelling.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> toInstPlayerCopys(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerCopy model = toInstPlayerCopy(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Ten properties are copied with no arithmetic or bounds check. A proto with Gold 1200 and
        /// Ruby 0 yields a model with Gold 1200 and Ruby 0, and a negative value would pass through
        /// just as it is.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerEconomy toInstPlayerEconomy(Com.Cyvenex.H1.Communication.DbModel.InstPlayerEconomy proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerEconomy model = new Com.Cyvenex.H1.DbModel.InstPlayerEconomy()
            {
                PEId = proto.PEId,
                PId = proto.PId,
                Ruby = proto.Ruby,
                RechargeRuby = proto.RechargeRuby,
                Gold = proto.Gold,
                PVPPoint = proto.PVPPoint,
                YZMoney = proto.YZMoney,
                GuildMoney = proto.GuildMoney,
                WorldBossMoney = proto.WorldBossMoney,
                LearnSkillPoint = proto.LearnSkillPoint
            };
            return model;
        }
        /// <summary>
        /// Each economy proto in the list becomes its own model in input order. Nothing is summed
        /// or merged across elements even when several share the same PId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy> toInstPlayerEconomys(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerEconomy> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerEconomy item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerEconomy model = toInstPlayerEconomy(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// The lower-case isFirstPay property must exist under that exact name on both the proto
        /// and model types. Renaming it on only one side breaks compilation of this initializer.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp toInstPlayerExtendsProp(Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp model = new Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp()
            {
                PEPId = proto.PEPId,
                PId = proto.PId,
                PropId = proto.PropId,
                Times = proto.Times,
                Time = proto.Time,
                State = proto.State,
                isFirstPay = proto.isFirstPay
            };
            return model;
        }
        /// <summary>
        /// Element order and count are preserved. A list holding two protos for the same PropId
        /// yields two distinct models, with no deduplication.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> toInstPlayerExtendsProps(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp model = toInstPlayerExtendsProp(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// StackNum is copied as-is, so a stack count of 0 or any other value reaches the model
        /// without a check. GTId is copied after LastGetTime, but initializer order does not matter
        /// here because every assignment is independent.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerGoods toInstPlayerGoods(Com.Cyvenex.H1.Communication.DbModel.InstPlayerGoods proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerGoods model = new Com.Cyvenex.H1.DbModel.InstPlayerGoods()
            {
                PGId = proto.PGId,
                PId = proto.PId,
                GoodsId = proto.GoodsId,
                StackNum = proto.StackNum,
                LastGetTime = proto.LastGetTime,
                GTId = proto.GTId
            };
            return model;
        }
        /// <summary>
        /// The plural name doubles the final "s" because the singular method name already ends in
        /// "Goods". The loop itself matches the other list converters.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> toInstPlayerGoodss(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerGoods> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerGoods>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerGoods item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerGoods model = toInstPlayerGoods(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// The identifier PHID is spelled with a capital "ID", unlike the "Id" suffix used
        /// elsewhere. Both types must keep that spelling for this mapping to compile, and
        /// CurrentExp and FightPower are copied rather than recalculated.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerHero toInstPlayerHero(Com.Cyvenex.H1.Communication.DbModel.InstPlayerHero proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerHero model = new Com.Cyvenex.H1.DbModel.InstPlayerHero()
            {
                PHID = proto.PHID,
                PId = proto.PId,
                HeroId = proto.HeroId,
                StartId = proto.StartId,
                HQId = proto.HQId,
                LevelId = proto.LevelId,
                CurrentExp = proto.CurrentExp,
                FightPower = proto.FightPower
            };
            return model;
        }
        /// <summary>
        /// Converts each hero proto through toInstPlayerHero, so the result list has the same
        /// length as protos. For example, an input of five heroes gives five models.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerHero> toInstPlayerHeros(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerHero> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerHero> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerHero>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerHero item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerHero model = toInstPlayerHero(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Four properties are copied. InfluenceNum passes through unchanged, including zero or
        /// negative values.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence toInstPlayerItemDropInfluence(Com.Cyvenex.H1.Communication.DbModel.InstPlayerItemDropInfluence proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence model = new Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence()
            {
                PIDIId = proto.PIDIId,
                PId = proto.PId,
                GoodsId = proto.GoodsId,
                InfluenceNum = proto.InfluenceNum
            };
            return model;
        }
        /// <summary>
        /// A null element in protos reaches toInstPlayerItemDropInfluence and throws there. In that
        /// case no list is returned.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence> toInstPlayerItemDropInfluences(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerItemDropInfluence> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerItemDropInfluence item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence model = toInstPlayerItemDropInfluence(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Both PMId and MId are copied independently. Nothing checks that they refer to related
        /// records, and AttackTime and FindTime are not compared or ordered.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerLook toInstPlayerLook(Com.Cyvenex.H1.Communication.DbModel.InstPlayerLook proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerLook model = new Com.Cyvenex.H1.DbModel.InstPlayerLook()
            {
                PLId = proto.PLId,
                PId = proto.PId,
                PMId = proto.PMId,
                MId = proto.MId,
                AttackTime = proto.AttackTime,
                FindTime = proto.FindTime
            };
            return model;
        }
        /// <summary>
        /// The result list is a fresh instance, so adding or removing models later does not affect
        /// the protos list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerLook> toInstPlayerLooks(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerLook> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerLook> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerLook>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerLook item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerLook model = toInstPlayerLook(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// PLDId and PLId are both copied verbatim. The link to a look record carried in PLId is
        /// preserved only as a value, with no lookup. AttackedInfo is assigned directly without
        /// parsing.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerLookDefender toInstPlayerLookDefender(Com.Cyvenex.H1.Communication.DbModel.InstPlayerLookDefender proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerLookDefender model = new Com.Cyvenex.H1.DbModel.InstPlayerLookDefender()
            {
                PLDId = proto.PLDId,
                PLId = proto.PLId,
                PId = proto.PId,
                MNum = proto.MNum,
                AttackedInfo = proto.AttackedInfo,
                CId = proto.CId
            };
            return model;
        }
        /// <summary>
        /// One model is produced per defender proto, in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerLookDefender> toInstPlayerLookDefenders(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerLookDefender> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerLookDefender> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerLookDefender>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerLookDefender item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerLookDefender model = toInstPlayerLookDefender(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Fifteen properties are copied, including the three state flags and Version. Version is
        /// copied as-is and not incremented, so a model built from a proto with Version 3 still has
        /// Version 3. SendTIme keeps its spelling on both types.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMailbox toInstPlayerMailbox(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerMailbox model = new Com.Cyvenex.H1.DbModel.InstPlayerMailbox()
            {
                PMId = proto.PMId,
                PId = proto.PId,
                MailType = proto.MailType,
                IsSystem = proto.IsSystem,
                SendPid = proto.SendPid,
                SendName = proto.SendName,
                MTId = proto.MTId,
                MailTitle = proto.MailTitle,
                MailContent = proto.MailContent,
                SendTIme = proto.SendTIme,
                EndTime = proto.EndTime,
                GetState = proto.GetState,
                ReadState = proto.ReadState,
                DelState = proto.DelState,
                Version = proto.Version
            };
            return model;
        }
        /// <summary>
        /// The method name ends in "Mailboxs" as it stands. Each mailbox proto yields exactly one
        /// model.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> toInstPlayerMailboxs(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerMailbox model = toInstPlayerMailbox(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// ClassId, ObjId, PropId, ValNum and ValType are copied as separate values. Nothing
        /// combines or validates them, and IsShow passes through unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory toInstPlayerMailAccessory(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailAccessory proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory model = new Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory()
            {
                PMAId = proto.PMAId,
                PMId = proto.PMId,
                ClassId = proto.ClassId,
                ObjId = proto.ObjId,
                PropId = proto.PropId,
                ValNum = proto.ValNum,
                ValType = proto.ValType,
                IsShow = proto.IsShow
            };
            return model;
        }
        /// <summary>
        /// Accessory protos are converted one by one. Their relation to a mailbox through PMId is
        /// carried only as a copied value.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> toInstPlayerMailAccessorys(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailAccessory> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailAccessory item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory model = toInstPlayerMailAccessory(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// This state type has its own GetState, ReadState and DelState, copied independently of
        /// the same-named properties on the mailbox model. Nothing in this converter keeps the two
        /// in step.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMailState toInstPlayerMailState(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailState proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerMailState model = new Com.Cyvenex.H1.DbModel.InstPlayerMailState()
            {
                PMSId = proto.PMSId,
                PId = proto.PId,
                PMId = proto.PMId,
                GetState = proto.GetState,
                ReadState = proto.ReadState,
                DelState = proto.DelState
            };
            return model;
        }
        /// <summary>
        /// A list of N state protos becomes N state models in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMailState> toInstPlayerMailStates(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailState> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMailState> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerMailState>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailState item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerMailState model = toInstPlayerMailState(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// MState, OwnTime and FirstDefendTime are copied without comparison. A FirstDefendTime
        /// earlier than OwnTime would pass through unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMineral toInstPlayerMineral(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerMineral model = new Com.Cyvenex.H1.DbModel.InstPlayerMineral()
            {
                PMId = proto.PMId,
                PId = proto.PId,
                MId = proto.MId,
                MState = proto.MState,
                OwnTime = proto.OwnTime,
                FirstDefendTime = proto.FirstDefendTime
            };
            return model;
        }
        /// <summary>
        /// Mineral protos are converted one per element. The returned list never shares identity
        /// with the input list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMineral> toInstPlayerMinerals(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMineral> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerMineral>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerMineral model = toInstPlayerMineral(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// PlayerLoginKey and LastRequstTime are copied verbatim with no trimming or reformatting.
        /// LastRequstTime keeps its spelling on both types.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo toInstPlayerOtherInfo(Com.Cyvenex.H1.Communication.DbModel.InstPlayerOtherInfo proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo model = new Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo()
            {
                POId = proto.POId,
                PId = proto.PId,
                PlayerLoginKey = proto.PlayerLoginKey,
                LastRequstTime = proto.LastRequstTime
            };
            return model;
        }
        /// <summary>
        /// Each other-info proto maps to one model. An empty input list yields an empty result.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo> toInstPlayerOtherInfos(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerOtherInfo> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerOtherInfo item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerOtherInfo model = toInstPlayerOtherInfo(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// InfluenceRate, AlreadyReTimes and IsOpen are copied unchanged. This converter enforces
        /// no limit on refresh counts and no rate range.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerShop toInstPlayerShop(Com.Cyvenex.H1.Communication.DbModel.InstPlayerShop proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerShop model = new Com.Cyvenex.H1.DbModel.InstPlayerShop()
            {
                PSId = proto.PSId,
                PId = proto.PId,
                SId = proto.SId,
                LastReTime = proto.LastReTime,
                AlreadyReTimes = proto.AlreadyReTimes,
                IsOpen = proto.IsOpen,
                InfluenceRate = proto.InfluenceRate,
                OpenTime = proto.OpenTime
            };
            return model;
        }
        /// <summary>
        /// The loop preserves order, so index i of the result always corresponds to index i of
        /// protos.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerShop> toInstPlayerShops(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerShop> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerShop> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerShop>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerShop item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerShop model = toInstPlayerShop(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Eleven properties are copied, ending with a trailing comma that C# accepts. CurValNum is
        /// copied without being compared to ValNum, so a task whose current value exceeds its
        /// target keeps both numbers as given.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerTask toInstPlayerTask(Com.Cyvenex.H1.Communication.DbModel.InstPlayerTask proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerTask model = new Com.Cyvenex.H1.DbModel.InstPlayerTask()
            {
                PTId = proto.PTId,
                PId = proto.PId,
                TTId = proto.TTId,
                TaskId = proto.TaskId,
                CurValNum = proto.CurValNum,
                TaskState = proto.TaskState,
                ClassId = proto.ClassId,
                ObjId = proto.ObjId,
                PropId = proto.PropId,
                ValNum = proto.ValNum,
                ValType = proto.ValType,
            };
            return model;
        }
        /// <summary>
        /// Each task proto becomes its own model. Duplicates in the input remain duplicates in the
        /// output.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerTask> toInstPlayerTasks(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerTask> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerTask> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerTask>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerTask item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerTask model = toInstPlayerTask(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// ActionId, ActionFlag, LevelId and LevelFlag are copied as four separate values, with no
        /// check that the flags match their ids.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerUserGuide toInstPlayerUserGuide(Com.Cyvenex.H1.Communication.DbModel.InstPlayerUserGuide proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerUserGuide model = new Com.Cyvenex.H1.DbModel.InstPlayerUserGuide()
            {
                PUGId = proto.PUGId,
                PId = proto.PId,
                ActionId = proto.ActionId,
                ActionFlag = proto.ActionFlag,
                LevelId = proto.LevelId,
                LevelFlag = proto.LevelFlag
            };
            return model;
        }
        /// <summary>
        /// Guide protos are converted one by one in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerUserGuide> toInstPlayerUserGuides(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerUserGuide> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerUserGuide> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerUserGuide>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerUserGuide item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerUserGuide model = toInstPlayerUserGuide(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// VLId and VCurrExp are copied without deriving one from the other. A proto with VCurrExp
        /// 500 keeps VLId exactly as the proto had it.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerVIP toInstPlayerVIP(Com.Cyvenex.H1.Communication.DbModel.InstPlayerVIP proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerVIP model = new Com.Cyvenex.H1.DbModel.InstPlayerVIP()
            {
                PVId = proto.PVId,
                PId = proto.PId,
                VLId = proto.VLId,
                VCurrExp = proto.VCurrExp
            };
            return model;
        }
        /// <summary>
        /// The method name ends in "VIPs" as it stands. The loop behaves like the other list
        /// converters.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerVIP> toInstPlayerVIPs(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerVIP> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerVIP> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerVIP>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerVIP item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerVIP model = toInstPlayerVIP(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Ten properties are copied. TotalDamage and AttackAddNum are not accumulated here, so the
        /// model holds the proto's totals exactly. PlayerNickname is copied as-is.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss toInstPlayerWorldBoss(Com.Cyvenex.H1.Communication.DbModel.InstPlayerWorldBoss proto)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss model = new Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss()
            {
                PWBId = proto.PWBId,
                WBId = proto.WBId,
                PId = proto.PId,
                PlayerNickname = proto.PlayerNickname,
                LastAttackTime = proto.LastAttackTime,
                AttackAddState = proto.AttackAddState,
                AttackAddNum = proto.AttackAddNum,
                TotalDamage = proto.TotalDamage,
                RewardState = proto.RewardState,
                KillCDTimes = proto.KillCDTimes,
            };
            return model;
        }
        /// <summary>
        /// The method name ends in a triple "s" as it stands. One model is produced per proto.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss> toInstPlayerWorldBosss(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerWorldBoss> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss> models = new List<Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerWorldBoss item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerWorldBoss model = toInstPlayerWorldBoss(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Four properties are copied. This entity carries no PId, and Content passes through
        /// unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstRollNotice toInstRollNotice(Com.Cyvenex.H1.Communication.DbModel.InstRollNotice proto)
        {
            Com.Cyvenex.H1.DbModel.InstRollNotice model = new Com.Cyvenex.H1.DbModel.InstRollNotice()
            {
                IRNId = proto.IRNId,
                Type = proto.Type,
                Content = proto.Content,
                CreateTime = proto.CreateTime,
            };
            return model;
        }
        /// <summary>
        /// Notice protos are converted in order, so the result list preserves whatever ordering the
        /// caller supplied.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstRollNotice> toInstRollNotices(List<Com.Cyvenex.H1.Communication.DbModel.InstRollNotice> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstRollNotice> models = new List<Com.Cyvenex.H1.DbModel.InstRollNotice>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstRollNotice item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstRollNotice model = toInstRollNotice(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// IsSelled and GoodsNum are copied unchanged. A GoodsNum of 0 is kept rather than dropped
        /// or defaulted.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstShopItem toInstShopItem(Com.Cyvenex.H1.Communication.DbModel.InstShopItem proto)
        {
            Com.Cyvenex.H1.DbModel.InstShopItem model = new Com.Cyvenex.H1.DbModel.InstShopItem()
            {
                SIId = proto.SIId,
                PId = proto.PId,
                SId = proto.SId,
                GoodsId = proto.GoodsId,
                GoodsNum = proto.GoodsNum,
                IsSelled = proto.IsSelled,
            };
            return model;
        }
        /// <summary>
        /// Every shop item proto produces its own model. Items with the same SId are not grouped.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstShopItem> toInstShopItems(List<Com.Cyvenex.H1.Communication.DbModel.InstShopItem> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstShopItem> models = new List<Com.Cyvenex.H1.DbModel.InstShopItem>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstShopItem item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstShopItem model = toInstShopItem(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Eleven properties are copied, including the lower-case unionLevel, unionContribution and
        /// isControl. Those names must match exactly on both types, and CurUnionNum is not
        /// recounted from any member list.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnion toInstUnion(Com.Cyvenex.H1.Communication.DbModel.InstUnion proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnion model = new Com.Cyvenex.H1.DbModel.InstUnion()
            {
                UId = proto.UId,
                UnionName = proto.UnionName,
                UnionNotice = proto.UnionNotice,
                UnionIcon = proto.UnionIcon,
                UAId = proto.UAId,
                LimitLev = proto.LimitLev,
                CreateTime = proto.CreateTime,
                CurUnionNum = proto.CurUnionNum,
                unionLevel = proto.unionLevel,
                unionContribution = proto.unionContribution,
                isControl = proto.isControl
            };
            return model;
        }
        /// <summary>
        /// Each union proto becomes one model. A list of two unions with the same UId still yields
        /// two models.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnion> toInstUnions(List<Com.Cyvenex.H1.Communication.DbModel.InstUnion> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnion> models = new List<Com.Cyvenex.H1.DbModel.InstUnion>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstUnion item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstUnion model = toInstUnion(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// ApplyFlag and ApplyTime are copied without interpretation. Both UAId and UId are kept as
        /// plain values.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionApply toInstUnionApply(Com.Cyvenex.H1.Communication.DbModel.InstUnionApply proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnionApply model = new Com.Cyvenex.H1.DbModel.InstUnionApply()
            {
                UAId = proto.UAId,
                PId = proto.PId,
                UId = proto.UId,
                ApplyTime = proto.ApplyTime,
                ApplyFlag = proto.ApplyFlag
            };
            return model;
        }
        /// <summary>
        /// The method name ends in "Applys" as it stands. Output order follows input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionApply> toInstUnionApplys(List<Com.Cyvenex.H1.Communication.DbModel.InstUnionApply> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionApply> models = new List<Com.Cyvenex.H1.DbModel.InstUnionApply>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstUnionApply item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstUnionApply model = toInstUnionApply(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// UHId, PId, UId and EmployPId are copied as independent values. Nothing checks that
        /// EmployPId differs from PId.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionEmploy toInstUnionEmploy(Com.Cyvenex.H1.Communication.DbModel.InstUnionEmploy proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnionEmploy model = new Com.Cyvenex.H1.DbModel.InstUnionEmploy()
            {
                UEId = proto.UEId,
                UHId = proto.UHId,
                PId = proto.PId,
                UId = proto.UId,
                EmployPId = proto.EmployPId,
                EmployTime = proto.EmployTime
            };
            return model;
        }
        /// <summary>
        /// Employ protos are converted one per element into a new list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionEmploy> toInstUnionEmploys(List<Com.Cyvenex.H1.Communication.DbModel.InstUnionEmploy> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionEmploy> models = new List<Com.Cyvenex.H1.DbModel.InstUnionEmploy>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstUnionEmploy item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstUnionEmploy model = toInstUnionEmploy(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Thirteen properties are copied, and HeroInfo is assigned directly without parsing.
        /// HeroLev, HeroStar, HeroQua and HeroPower are taken from the proto rather than derived
        /// from HeroId.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionHeroCamp toInstUnionHeroCamp(Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroCamp proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnionHeroCamp model = new Com.Cyvenex.H1.DbModel.InstUnionHeroCamp()
            {
                UHId = proto.UHId,
                PId = proto.PId,
                UId = proto.UId,
                NickName = proto.NickName,
                HeroId = proto.HeroId,
                CreateTime = proto.CreateTime,
                GetMoney = proto.GetMoney,
                Pos = proto.Pos,
                HeroLev = proto.HeroLev,
                HeroStar = proto.HeroStar,
                HeroQua = proto.HeroQua,
                HeroPower = proto.HeroPower,
                HeroInfo = proto.HeroInfo
            };
            return model;
        }
        /// <summary>
        /// Each hero camp proto produces one model, in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionHeroCamp> toInstUnionHeroCamps(List<Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroCamp> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionHeroCamp> models = new List<Com.Cyvenex.H1.DbModel.InstUnionHeroCamp>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroCamp item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstUnionHeroCamp model = toInstUnionHeroCamp(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Seven properties are copied. HeroInfo is assigned directly, and Type and EmpId pass
        /// through without interpretation.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionHeroInfo toInstUnionHeroInfo(Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroInfo proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnionHeroInfo model = new Com.Cyvenex.H1.DbModel.InstUnionHeroInfo()
            {
                UHId = proto.UHId,
                PId = proto.PId,
                HeroId = proto.HeroId,
                CreateTime = proto.CreateTime,
                Type = proto.Type,
                EmpId = proto.EmpId,
                HeroInfo = proto.HeroInfo
            };
            return model;
        }
        /// <summary>
        /// Hero info protos are converted one by one. An empty input gives an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnionHeroInfo> toInstUnionHeroInfos(List<Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroInfo> protos)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnionHeroInfo> models = new List<Com.Cyvenex.H1.DbModel.InstUnionHeroInfo>();
            foreach (Com.Cyvenex.H1.Communication.DbModel.InstUnionHeroInfo item in protos)
            {
                Com.Cyvenex.H1.DbModel.InstUnionHeroInfo model = toInstUnionHeroInfo(item);
                models.Add(model);
            }
            return models;
        }
        /// <summary>
        /// Converts a single union player proto. Both unionContribution and personalContribution
        /// are copied separately, with no sum or comparison, so a proto with unionContribution 40
        /// and personalContribution 15 yields a model holding exactly 40 and 15.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionPlayer toInstUnionPlayer(Com.Cyvenex.H1.Communication.DbModel.InstUnionPlayer proto)
        {
            Com.Cyvenex.H1.DbModel.InstUnionPlayer model = new Com.Cyvenex.H1.DbModel.InstUnionPlayer()
            {
                UPId = proto.UPId,
                PId = proto.PId,
                UId = proto.UId,
                URId = proto.URId,
                JoinTime = proto.JoinTime,
                LeaveTime = proto.LeaveTime,
                unionContribution = proto.unionContribution,
                personalContribution = proto.personalContribution
            };
            return model;
        }
    }
}
