using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using Com.Cyvenex.H1.Communication;
using ProtoBuf;

namespace NetWork.Layer
{
	/// <summary>
	/// The wire format shared by the game and the server: a packet is the op code (4 bytes, network
	/// order) followed by the message encoded with protobuf-net. A request carries its op; the reply
	/// carries the same op, or ERROR_OP with an ErrorMessage body.
	/// </summary>
	public class PacketBundle
	{
		public const int ERROR_OP = 10001;

		/// <summary>
		/// Request op to { request class, reply class }. A null reply class means the reply has no body.
		/// </summary>
		private static readonly Dictionary<int, Type[]> ops = new Dictionary<int, Type[]>
		{
			{ 10004, new Type[] { typeof(CSLogin), typeof(SCLogin) } },
			{ 10006, new Type[] { typeof(CSAskZoneList), typeof(SCAskZoneList) } },
			{ 10008, new Type[] { typeof(CSBeginGame), typeof(SCBeginGame) } },
			{ 10010, new Type[] { typeof(CSAskChargeList), typeof(SCAskChargeList) } },
			{ 10012, new Type[] { typeof(CSCheckSDK), typeof(SCCheckSDK) } },
			{ 10034, new Type[] { typeof(CSSellGoodsInShop), null } },
			{ 10050, new Type[] { typeof(CSAskTaskList), typeof(SCAskTaskList) } },
			{ 10084, new Type[] { typeof(CSInitPlayerExtends), typeof(SCInitPlayerExtends) } },
			{ 10092, new Type[] { typeof(CSInitArena), null } },
			{ 10094, new Type[] { typeof(CSIntoArena), typeof(SCIntoArena) } },
			{ 10096, new Type[] { typeof(CSChangeArenaEnemy), typeof(SCChangeArenaEnemy) } },
			{ 10098, new Type[] { typeof(CSGetRankInfo), typeof(SCGetRankInfo) } },
			{ 10100, new Type[] { typeof(CSGetArenaReport), typeof(SCGetArenaReport) } },
			{ 10106, new Type[] { typeof(CSBuyArenaTimes), null } },
			{ 10158, new Type[] { typeof(CSGameState), typeof(SCGameState) } },
			{ 10162, new Type[] { typeof(CSGameVersion), typeof(SCGameVersion) } },
			{ 10164, new Type[] { typeof(CSAskUnionInfo), typeof(SCAskUnionInfo) } },
			{ 10166, new Type[] { typeof(CSCreateUnion), typeof(SCCreateUnion) } },
			{ 10168, new Type[] { typeof(CSSearchUnion), typeof(SCSearchUnion) } },
			{ 10170, new Type[] { typeof(CSAskUnionApply), typeof(SCAskUnionApply) } },
			{ 10172, new Type[] { typeof(CSApplyUnion), null } },
			{ 10174, new Type[] { typeof(CSConfirmApply), typeof(SCConfirmApply) } },
			{ 10176, new Type[] { typeof(CSModifyUnionNotice), null } },
			{ 10178, new Type[] { typeof(CSModifyUnion), typeof(SCModifyUnion) } },
			{ 10180, new Type[] { typeof(CSDissolveUnion), null } },
			{ 10182, new Type[] { typeof(CSUnionManage), typeof(SCUnionManage) } },
			{ 10184, new Type[] { typeof(CSLeaveUnion), null } },
			{ 10186, new Type[] { typeof(CSWorshipGive), null } },
			{ 10188, new Type[] { typeof(CSWorshipGet), null } },
			{ 10190, new Type[] { typeof(CSGetWorshipInfo), typeof(SCGetWorshipInfo) } },
			{ 10194, new Type[] { typeof(CSChangeLastLoginTime), null } },
			{ 10196, new Type[] { typeof(CSRefreshData), typeof(SCRefreshData) } },
			{ 10216, new Type[] { typeof(CSGetHeroInfo), typeof(SCGetHeroInfo) } },
			{ 10218, new Type[] { typeof(CSShareInfo), null } },
			{ 10234, new Type[] { typeof(CSChatSend), typeof(SCChatGet) } },
			{ 10235, new Type[] { typeof(CSChatGet), typeof(SCChatGet) } },
			{ 10237, new Type[] { typeof(CSChatGetWorldTimes), typeof(SCChatGetWorldTimes) } },
			{ 10265, new Type[] { typeof(CSRefreshGoods), typeof(SCRefreshGoods) } },
			{ 10269, new Type[] { typeof(CSGetDiscountState), typeof(SCGetDiscountState) } },
			{ 10102, new Type[] { typeof(CSArenaResult), null } },
			{ 10130, new Type[] { typeof(CSAskPlayerMineralList), typeof(SCAskPlayerMineralList) } },
			{ 10132, new Type[] { typeof(CSSearchMineral), typeof(SCSearchMineral) } },
			{ 10134, new Type[] { typeof(CSLeaveMineral), null } },
			{ 10136, new Type[] { typeof(CSSetMineralDefender), null } },
			{ 10144, new Type[] { typeof(CSViewDefendHistory), typeof(SCViewDefendHistory) } },
			{ 10267, new Type[] { typeof(CSGetCopyOpenState), typeof(SCGetCopyOpenState) } },
			{ 10016, new Type[] { typeof(CSGoodsCompound), null } },
			{ 10202, new Type[] { typeof(CSAskRechargeReward), typeof(SCAskRechargeReward) } },
			{ 10206, new Type[] { typeof(CSEnterHeroCamp), typeof(SCEnterHeroCamp) } },
			{ 10208, new Type[] { typeof(CSSendHero), typeof(SCSendHero) } },
			{ 10210, new Type[] { typeof(CSRecallHero), typeof(SCRecallHero) } },
			{ 10212, new Type[] { typeof(CSAskHeroCamp), typeof(SCAskHeroCamp) } },
			{ 10214, new Type[] { typeof(CSConfirmEmploy), typeof(SCConfirmEmploy) } },
			{ 10048, new Type[] { typeof(CSFinishTask), typeof(SCFinishTask) } },
			{ 10070, new Type[] { typeof(CSGetMail), typeof(SCGetMail) } },
			{ 10271, new Type[] { typeof(CSRefreshRollNotice), typeof(SCRefreshRollNotice) } },
			{ 10068, new Type[] { typeof(CSUseGoldFinger), typeof(SCUseGoldFinger) } },
			{ 10076, new Type[] { typeof(Com.Cyvenex.H1.Http2.CSAskBoxList), typeof(Com.Cyvenex.H1.Http2.SCAskBoxList) } },
			{ 10078, new Type[] { typeof(Com.Cyvenex.H1.Http2.CSGamble), typeof(Com.Cyvenex.H1.Http2.SCGamble) } },
			{ 10241, new Type[] { typeof(CSGetWuLinInfo), typeof(SCGetWuLinInfo) } },
			{ 10243, new Type[] { typeof(CSGetWuLinBattleByRound), typeof(SCGetWuLinBattleByRound) } },
			{ 10245, new Type[] { typeof(CSRefreshWuLinInfo), typeof(SCRefreshWuLinInfo) } },
			{ 10247, new Type[] { typeof(CSAskMyWuLinHeroInfo), typeof(SCAskMyWuLinHeroInfo) } },
			{ 10251, new Type[] { typeof(CSAskWuLinBattleInfo), typeof(SCAskWuLinBattleInfo) } },
			{ 10253, new Type[] { typeof(CSAskGuessAllInfo), typeof(SCAskGuessAllInfo) } },
			{ 10257, new Type[] { typeof(CSAskForbidPlayerInfo), typeof(SCAskForbidPlayerInfo) } },
			{ 10259, new Type[] { typeof(CSConfirmForbidWuLinHero), null } },
			{ 10104, new Type[] { typeof(CSArenaBattle), typeof(SCArenaBattle) } },
		};

		/// <summary>
		/// Encodes op and msg (null: no body) into data.
		/// </summary>
		public static void ToMsg(int op, object msg, out byte[] data)
		{
			MemoryStream stream = new MemoryStream();
			byte[] head = new byte[4];
			BinaryPrimitives.WriteInt32BigEndian(head, op);
			stream.Write(head, 0, 4);
			if (msg != null)
			{
				Serializer.NonGeneric.Serialize(stream, msg);
			}
			data = stream.ToArray();
		}

		/// <summary>
		/// Reads the op of a packet and decodes its body as type (null: no body, gives null).
		/// </summary>
		public static object FromMsg(byte[] data, Type type, out int op)
		{
			op = BinaryPrimitives.ReadInt32BigEndian(data);
			if (type == null)
			{
				return null;
			}
			return Serializer.NonGeneric.Deserialize(type, new MemoryStream(data, 4, data.Length - 4));
		}

		/// <summary>
		/// The request class of op, or null for an op that the table lacks.
		/// </summary>
		public static Type RequestType(int op)
		{
			Type[] types;
			return ops.TryGetValue(op, out types) ? types[0] : null;
		}

		/// <summary>
		/// The reply class of a request op; null when the reply has no body.
		/// </summary>
		public static Type ReplyType(int op)
		{
			Type[] types;
			return ops.TryGetValue(op, out types) ? types[1] : null;
		}

		/// <summary>
		/// Decodes the reply to a request of op: its body is the op's reply class, or an ErrorMessage
		/// when the server answered ERROR_OP.
		/// </summary>
		public static Packet ToPacket(int op, byte[] data)
		{
			Packet packet = new Packet();
			int head = BinaryPrimitives.ReadInt32BigEndian(data);
			packet.PBody = FromMsg(data, head == ERROR_OP ? typeof(ErrorMessage) : ReplyType(op), out packet.cmdId);
			return packet;
		}
	}
}
