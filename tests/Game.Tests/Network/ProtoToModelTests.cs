/*
 * Checks that the ProtoToModel converters copy every property of a communication record into the
 * DbModel class of the same name. Filled gives each property a distinct value. AssertCopied
 * compares source and model by reflection. ThroughTheWire round-trips a reply through PacketBundle
 * so that decoded records are what gets converted. The tests group the converters by how their
 * source types are named or qualified, pairing single-record converters with list converters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using NetWork.Layer;
using Xunit;
using Model = Com.Cyvenex.H1.DbModel;

namespace Game.Tests.Network
{
    /// <summary>One single and one list converter for each way the ProtoToModel pieces name their source records.</summary>
    public class ProtoToModelTests
    {
        /// <summary>
        /// seed is raised before each property, so seed 0 fills the first property from 1 and the
        /// next from 2, and so on. A string property gets "s" plus the number, a bool gets true for
        /// even numbers, and other types take the number through Convert.ChangeType. Nullable
        /// properties are filled through their underlying type.
        /// </summary>
        private static T Filled<T>(int seed) where T : new()
        {
            T record = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                seed++;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(record, t == typeof(string) ? "s" + seed : t == typeof(bool) ? seed % 2 == 0 : Convert.ChangeType(seed, t));
            }
            return record;
        }

        private static void AssertCopied(object source, object model)
        {
            // The model must sit in InstPlayer's namespace and carry the source's class name. If
            // the model lacks one of the source's properties, GetProperty returns null and the
            // comparison throws.
            Assert.Equal(typeof(Model.InstPlayer).Namespace, model.GetType().Namespace);
            Assert.Equal(source.GetType().Name, model.GetType().Name);
            foreach (PropertyInfo p in source.GetType().GetProperties())
            {
                Assert.Equal(p.GetValue(source), model.GetType().GetProperty(p.Name).GetValue(model));
            }
        }

        private static void AssertCopied<S, M>(List<S> source, List<M> models)
        {
            // Counts must match before the elements are compared pairwise by index, so the
            // converted order must follow the source order.
            Assert.Equal(source.Count, models.Count);
            for (int i = 0; i < source.Count; i++)
            {
                AssertCopied(source[i], models[i]);
            }
        }

        private static object ThroughTheWire(int op, object reply)
        {
            byte[] data;
            // ToMsg encodes the reply under the op into bytes, and ToPacket decodes them, giving
            // the body a client would receive.
            PacketBundle.ToMsg(op, reply, out data);
            return PacketBundle.ToPacket(op, data).PBody;
        }

        [Fact]
        public void AReplysRecordsBecomeDbModelRecords()
        {
            SCInitPlayerExtends sent = new SCInitPlayerExtends();
            // Different seeds give the records in one list different values from each other.
            sent.needResetCopys = new List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy> { Filled<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy>(0), Filled<Com.Cyvenex.H1.Communication.DbModel.InstPlayerCopy>(50) };
            sent.playerExtendsProps = new List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp> { Filled<Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp>(100) };
            SCInitPlayerExtends reply = (SCInitPlayerExtends)ThroughTheWire(10084, sent);
            // The converted records come from the decoded reply but are checked against the
            // records before sending, so encoding, decoding and conversion must all keep every
            // value.
            AssertCopied(sent.needResetCopys, ProtoToModel.toInstPlayerCopys(reply.needResetCopys));
            AssertCopied(sent.playerExtendsProps[0], ProtoToModel.toInstPlayerExtendsProp(reply.playerExtendsProps[0]));
        }

        [Fact]
        public void UnqualifiedSourcesInCommunicationDbModel()
        {
            Com.Cyvenex.H1.Communication.DbModel.InstPlayer player = Filled<Com.Cyvenex.H1.Communication.DbModel.InstPlayer>(0);
            AssertCopied(player, ProtoToModel.toInstPlayer(player));
            List<ActivityDefine> list = new List<ActivityDefine> { Filled<ActivityDefine>(0), Filled<ActivityDefine>(20) };
            AssertCopied(list, ProtoToModel.toActivityDefines(list));
        }

        [Fact]
        public void UnqualifiedSourcesInCommunication()
        {
            ConfigZone zone = Filled<ConfigZone>(0);
            AssertCopied(zone, ProtoToModel.toConfigZone(zone));
            List<ConfigGameResourceUpdate> list = new List<ConfigGameResourceUpdate> { Filled<ConfigGameResourceUpdate>(0), Filled<ConfigGameResourceUpdate>(20) };
            AssertCopied(list, ProtoToModel.toConfigGameResourceUpdates(list));
        }

        [Fact]
        public void SourcesNamedDbModelDot()
        {
            DictCopy copy = Filled<DictCopy>(0);
            AssertCopied(copy, ProtoToModel.toDictCopy(copy));
            List<DictBuffClass> list = new List<DictBuffClass> { Filled<DictBuffClass>(0), Filled<DictBuffClass>(20) };
            AssertCopied(list, ProtoToModel.toDictBuffClasss(list));
        }

        [Fact]
        public void SourcesNamedCommunicationDot()
        {
            Com.Cyvenex.H1.Communication.DictHero hero = Filled<Com.Cyvenex.H1.Communication.DictHero>(0);
            AssertCopied(hero, ProtoToModel.toDictHero(hero));
            List<Com.Cyvenex.H1.Communication.DictHeadPoto> list = new List<Com.Cyvenex.H1.Communication.DictHeadPoto> { Filled<Com.Cyvenex.H1.Communication.DictHeadPoto>(0), Filled<Com.Cyvenex.H1.Communication.DictHeadPoto>(20) };
            AssertCopied(list, ProtoToModel.toDictHeadPotos(list));
            List<DictGoodsQuality> qualities = new List<DictGoodsQuality> { Filled<DictGoodsQuality>(0) };
            AssertCopied(qualities, ProtoToModel.toDictGoodsQualitys(qualities));
        }

        [Fact]
        public void SourcesNamedProtoDot()
        {
            Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGet get = Filled<Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGet>(0);
            AssertCopied(get, ProtoToModel.toInstUnionWorshipGet(get));
            List<Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGive> list = new List<Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGive> { Filled<Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGive>(0), Filled<Com.Cyvenex.H1.Communication.Proto.InstUnionWorshipGive>(20) };
            AssertCopied(list, ProtoToModel.toInstUnionWorshipGives(list));
            List<Com.Cyvenex.H1.Communication.DbModel.InstUnionPlayer> players = new List<Com.Cyvenex.H1.Communication.DbModel.InstUnionPlayer> { Filled<Com.Cyvenex.H1.Communication.DbModel.InstUnionPlayer>(0) };
            AssertCopied(players, ProtoToModel.toInstUnionPlayers(players));
        }
    }
}
