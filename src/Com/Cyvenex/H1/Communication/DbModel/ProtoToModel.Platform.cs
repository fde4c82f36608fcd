/*
 * Copies platform records (invitation code uses, Momo recharge errors, recharge logs, SE assist
 * activations, mutes and WeChat activation codes) into new Com.Cyvenex.H1.DbModel objects of the
 * same names. Each record type has a single-object converter that assigns its properties one by
 * one, and a list converter that calls it for each element. No state is shared between calls, so
 * the methods can run in any order.
 */
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.DbModel
{
    /// <summary>
    /// Proto to model.
    /// </summary>
    public partial class ProtoToModel
    {
        /// <summary>
        /// The global:: prefix pins the result to the Com.Cyvenex.H1.DbModel type, whatever a
        /// same-named type in a nearer namespace would resolve to. A null val throws
        /// NullReferenceException at the first property read. Properties are assigned, not cloned,
        /// so any reference-typed property points at the same object in both.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed toPlatformInvitationCodeUsed(PlatformInvitationCodeUsed val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed()
            {
                ICUID = val.ICUID,
                ZoneId = val.ZoneId,
                PlatformUserId = val.PlatformUserId,
                PID = val.PID,
                UsedCodeNum = val.UsedCodeNum,
                UsedTime = val.UsedTime,
            };
        }

        /// <summary>
        /// Builds a new list rather than reusing val, so adding to or removing from the result
        /// leaves the input untouched.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed> toPlatformInvitationCodeUseds(List<PlatformInvitationCodeUsed> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed> temp = new List<global::Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed>();
            // Order is kept one to one, so input index 3 becomes output index 3. An empty list
            // returns an empty list, while a null list or a null element throws.
            foreach (PlatformInvitationCodeUsed tempVal in val)
            {
                Com.Cyvenex.H1.DbModel.PlatformInvitationCodeUsed tempToVal = toPlatformInvitationCodeUsed(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }

        /// <summary>
        /// Copies all six properties, including Pid, whose casing differs from the PId used by
        /// other records here.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError toPlatformMomoRechargeError(PlatformMomoRechargeError val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError()
            {
                LMREID = val.LMREID,
                TradeNo = val.TradeNo,
                ZoneId = val.ZoneId,
                ProductPrice = val.ProductPrice,
                AddTime = val.AddTime,
                Pid = val.Pid
            };
        }

        /// <summary>
        /// Same loop as the invitation-code list converter, with the same handling of null, empty
        /// and ordering.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError> toPlatformMomoRechargeErrors(List<PlatformMomoRechargeError> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError> temp = new List<global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError>();
            foreach (PlatformMomoRechargeError tempVal in val)
            {
                global::Com.Cyvenex.H1.DbModel.PlatformMomoRechargeError tempToVal = toPlatformMomoRechargeError(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }

        /// <summary>
        /// Copies all fourteen properties. When a property is added to either model, it must be
        /// added here or it silently keeps its default value.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformRechargeLog toPlatformRechargeLog(PlatformRechargeLog val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformRechargeLog()
            {
                LPRId = val.LPRId,
                ZoneId = val.ZoneId,
                PlatformId = val.PlatformId,
                OrderId = val.OrderId,
                PId = val.PId,
                RTId = val.RTId,
                CostMoney = val.CostMoney,
                GetRubyNum = val.GetRubyNum,
                GiveRubyNum = val.GiveRubyNum,
                RechargeState = val.RechargeState,
                RechargeTime = val.RechargeTime,
                RechargeEndTime = val.RechargeEndTime,
                PlatformOrderId = val.PlatformOrderId,
                PayWay = val.PayWay
            };
        }

        /// <summary>
        /// Each element passes through toPlatformRechargeLog, so the result has exactly val.Count
        /// entries.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformRechargeLog> toPlatformRechargeLogs(List<PlatformRechargeLog> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformRechargeLog> temp = new List<global::Com.Cyvenex.H1.DbModel.PlatformRechargeLog>();
            foreach (PlatformRechargeLog tempVal in val)
            {
                Com.Cyvenex.H1.DbModel.PlatformRechargeLog tempToVal = toPlatformRechargeLog(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }

        /// <summary>
        /// Only the five listed properties are copied. Any other property on the target keeps its
        /// default value.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate toPlatformSEAsisActivate(PlatformSEAsisActivate val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate()
            {
                SAId = val.SAId,
                SID = val.SID,
                PId = val.PId,
                GID = val.GID,
                UsedTime = val.UsedTime
            };
        }

        /// <summary>
        /// Like the other list converters, this allocates a new list on every call, even for an
        /// empty input.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate> toPlatformSEAsisActivates(List<PlatformSEAsisActivate> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate> temp = new List<Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate>();
            foreach (PlatformSEAsisActivate tempVal in val)
            {
                Com.Cyvenex.H1.DbModel.PlatformSEAsisActivate tempToVal = toPlatformSEAsisActivate(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }

        /// <summary>
        /// StartTime and EndTime are copied as they are, with no check that the end follows the
        /// start.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformShutup toPlatformShutup(PlatformShutup val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformShutup()
            {
                PSId = val.PSId,
                ZoneId = val.ZoneId,
                PId = val.PId,
                StartTime = val.StartTime,
                EndTime = val.EndTime
            };
        }

        /// <summary>
        /// Mutes are mapped one per input element in the same order, and a null element throws.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformShutup> toPlatformShutups(List<PlatformShutup> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformShutup> temp = new List<Com.Cyvenex.H1.DbModel.PlatformShutup>();
            foreach (PlatformShutup tempVal in val)
            {
                Com.Cyvenex.H1.DbModel.PlatformShutup tempToVal = toPlatformShutup(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }

        /// <summary>
        /// Only WACId and OpenId are carried over.
        /// </summary>
        public static global::Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode toPlatformWeChatActivateCode(PlatformWeChatActivateCode val)
        {
            return new global::Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode()
            {
                WACId = val.WACId,
                OpenId = val.OpenId
            };
        }

        /// <summary>
        /// This is the last list converter. It follows the same pattern, so a null list throws and
        /// an empty list returns empty.
        /// </summary>
        public static List<global::Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode> toPlatformWeChatActivateCodes(List<PlatformWeChatActivateCode> val)
        {
            List<global::Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode> temp = new List<Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode>();
            foreach (PlatformWeChatActivateCode tempVal in val)
            {
                Com.Cyvenex.H1.DbModel.PlatformWeChatActivateCode tempToVal = toPlatformWeChatActivateCode(tempVal);
                temp.Add(tempToVal);
            }
            return temp;
        }
    }
}
