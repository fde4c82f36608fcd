/*
 * Turns received dictionary-table messages (skill, star, push message, task, union, user guide,
 * VIP and world boss tables) into the client's Com.Cyvenex.H1.DbModel records. Most tables get a
 * pair of static methods: a singular converter that builds one new record with an object
 * initializer, and a plural converter that walks a list in order, calls the singular converter and
 * appends each result. The methods share no state, so they can be called in any order and from any
 * caller. Only two conversions change a value on the way, both by casting ValNum to double; every
 * other property is assigned directly.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Communication.DbModel
{
    public partial class ProtoToModel
    {

        /// <summary>
        /// Passes each received item through toDictSkillExport in input order, so the result has
        /// the same count and order as the input. An empty list gives an empty list. A null list
        /// makes the foreach throw NullReferenceException before anything is returned.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillExport> toDictSkillExports(List<DictSkillExport> list)
        {
            // A fresh list is created on every call. Callers can add to it or clear it without
            // touching the input list or any earlier result.
            List<Com.Cyvenex.H1.DbModel.DictSkillExport> exportList = new List<Com.Cyvenex.H1.DbModel.DictSkillExport>();
            foreach(DictSkillExport skillExport in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillExport export = toDictSkillExport(skillExport);
                exportList.Add(export);
            }
            return exportList;
        }

        /// <summary>
        /// Unqualified type names here resolve to this namespace's received message types. The
        /// fully qualified Com.Cyvenex.H1.DbModel names are the client records, so the fully
        /// qualified prefix is what keeps the two apart.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillOffset toDictSkillOffset(DictSkillOffset csSkillOffset)
        {
            // Reads SOId, OffsetName and StaticName straight from the message. A null
            // csSkillOffset throws NullReferenceException at the first property read, so the
            // plural converter needs a list with no null elements.
            return new Com.Cyvenex.H1.DbModel.DictSkillOffset
            {
                SOId = csSkillOffset.SOId,
                OffsetName = csSkillOffset.OffsetName,
                StaticName = csSkillOffset.StaticName,
            };
        }

        /// <summary>
        /// Example: the input [a, b, a] gives three offsets at positions 0, 1 and 2. Positions 0
        /// and 2 hold equal values but are distinct objects, because toDictSkillOffset calls new on
        /// every call.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillOffset> toDictSkillOffsets(List<DictSkillOffset> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillOffset> skillOffsetList = new List<Com.Cyvenex.H1.DbModel.DictSkillOffset>();
            foreach (DictSkillOffset csSkillOffset in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillOffset skillOffset = toDictSkillOffset(csSkillOffset);
                skillOffsetList.Add(skillOffset);
            }
            return skillOffsetList;
        }




        /// <summary>
        /// Only SRId, SRName and StaticName are set. Any other property on the client record keeps
        /// whatever its constructor leaves, because an object initializer assigns only the
        /// properties it names.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillRange toDictSkillRange(DictSkillRange csSkillRange)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillRange
            {
                SRId = csSkillRange.SRId,
                SRName = csSkillRange.SRName,
                StaticName = csSkillRange.StaticName,
            };
        }

        /// <summary>
        /// For a non-null list without null elements, the returned Count equals list.Count, because
        /// every iteration appends exactly one converted range.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillRange> toDictSkillRanges(List<DictSkillRange> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillRange> skillRangeList = new List<Com.Cyvenex.H1.DbModel.DictSkillRange>();
            foreach (DictSkillRange csSkillRange in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillRange skillRange = toDictSkillRange(csSkillRange);
                skillRangeList.Add(skillRange);
            }
            return skillRangeList;
        }





        /// <summary>
        /// SSId, SSName and StaticName are assigned with no conversion, so each target property
        /// must accept its source type implicitly or this line will not compile.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillScale toDictSkillScale(DictSkillScale err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillScale
            {
                SSId = err.SSId,
                SSName = err.SSName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// The list is returned only after the loop finishes. If one element throws partway
        /// through, the partially filled list is dropped and the caller gets the exception instead.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillScale> toDictSkillScales(List<DictSkillScale> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillScale> errList = new List<Com.Cyvenex.H1.DbModel.DictSkillScale>();
            foreach (DictSkillScale err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillScale errNew = toDictSkillScale(err);
                errList.Add(errNew);
            }
            return errList;
        }




        /// <summary>
        /// Same three-property shape as the other name tables: an id (SSTId), a display name
        /// (SSTName) and StaticName, copied unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillSelectTarget toDictSkillSelectTarget(DictSkillSelectTarget err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillSelectTarget
            {
                SSTId = err.SSTId,
                SSTName = err.SSTName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// Converts one element at a time, so no element's result can depend on its neighbours.
        /// Reordering the input reorders the output the same way.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget> toDictSkillSelectTargets(List<DictSkillSelectTarget> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget> errList = new List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget>();
            foreach (DictSkillSelectTarget err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillSelectTarget errNew = toDictSkillSelectTarget(err);
                errList.Add(errNew);
            }
            return errList;
        }





        /// <summary>
        /// DictSkillTarget and DictSkillTriger both use the property names STId and STName. When
        /// editing these two mappings, only the class names tell them apart.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillTarget toDictSkillTarget(DictSkillTarget err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillTarget
            {
                STId = err.STId,
                STName = err.STName,
                StaticName = err.StaticName
            };
        }

        /// <summary>
        /// Duplicate entries in the input are not merged. Each one becomes its own record in the
        /// output.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillTarget> toDictSkillTargets(List<DictSkillTarget> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillTarget> errList = new List<Com.Cyvenex.H1.DbModel.DictSkillTarget>();
            foreach (DictSkillTarget err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillTarget errNew = toDictSkillTarget(err);
                errList.Add(errNew);
            }
            return errList;
        }





        /// <summary>
        /// Maps STId, STName and StaticName one to one, with the same property set as
        /// toDictSkillTarget above.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillTriger toDictSkillTriger(DictSkillTriger err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillTriger
            {
                STId = err.STId,
                STName = err.STName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// The input list is only enumerated, never changed. Modifying it from another thread
        /// during the loop makes List&lt;T&gt;'s enumerator throw InvalidOperationException.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillTriger> toDictSkillTrigers(List<DictSkillTriger> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillTriger> errList = new List<Com.Cyvenex.H1.DbModel.DictSkillTriger>();
            foreach (DictSkillTriger err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillTriger errNew = toDictSkillTriger(err);
                errList.Add(errNew);
            }
            return errList;
        }




        /// <summary>
        /// Copies SVId, SVName and StaticName. No lookup or validation is done, so an empty or null
        /// name reaches the record as it is.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillVisual toDictSkillVisual(DictSkillVisual err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSkillVisual
            {
                SVId = err.SVId,
                SVName = err.SVName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// An empty input returns an empty, non-null list, so callers can iterate the result
        /// without a null check.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillVisual> toDictSkillVisuals(List<DictSkillVisual> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillVisual> errList = new List<Com.Cyvenex.H1.DbModel.DictSkillVisual>();
            foreach (DictSkillVisual err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSkillVisual errNew = toDictSkillVisual(err);
                errList.Add(errNew);
            }
            return errList;
        }


        /// <summary>
        /// Unlike the name tables, DictStar has no StaticName. It maps StarId, StarLevel, StarExp,
        /// CostGold and ReturnSPNum one to one, with no arithmetic on any of them.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictStar toDictStar(DictStar err)
        {
            return new Com.Cyvenex.H1.DbModel.DictStar
            {
                StarId = err.StarId,
                StarLevel = err.StarLevel,
                StarExp = err.StarExp,
                CostGold = err.CostGold,
                ReturnSPNum = err.ReturnSPNum,
            };
        }

        /// <summary>
        /// Keeps the input order. If rows arrive sorted by StarLevel, the returned list stays
        /// sorted the same way; this method does no sorting of its own.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictStar> toDictStars(List<DictStar> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictStar> errList = new List<Com.Cyvenex.H1.DbModel.DictStar>();
            foreach (DictStar err in list)
            {
                Com.Cyvenex.H1.DbModel.DictStar errNew = toDictStar(err);
                errList.Add(errNew);
            }
            return errList;
        }



        /// <summary>
        /// Seven properties are carried across, including MsgType, Days and Time. Days and Time are
        /// assigned unchanged, with no parsing or range check here, so whatever form the message
        /// uses is what the record holds.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSystemPushMessage toDictSystemPushMessage(DictSystemPushMessage err)
        {
            return new Com.Cyvenex.H1.DbModel.DictSystemPushMessage
            {
                SPMId = err.SPMId,
                MsgType = err.MsgType,
                MsgName = err.MsgName,
                MsgText = err.MsgText,
                Days = err.Days,
                Time = err.Time,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// One new DictSystemPushMessage per input element, in order. A null element throws
        /// NullReferenceException inside toDictSystemPushMessage and aborts the whole list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage> toDictSystemPushMessages(List<DictSystemPushMessage> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage> errList = new List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage>();
            foreach (DictSystemPushMessage err in list)
            {
                Com.Cyvenex.H1.DbModel.DictSystemPushMessage errNew = toDictSystemPushMessage(err);
                errList.Add(errNew);
            }
            return errList;
        }


        /// <summary>
        /// PreTaskId and TTId are copied as plain values. Nothing here checks that the referenced
        /// task or task type exists, so a dangling id passes through unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictTask toDictTask(DictTask err)
        {
            return new Com.Cyvenex.H1.DbModel.DictTask
            {
                TaskId = err.TaskId,
                TTId = err.TTId,
                TaskName = err.TaskName,
                IsVIPTask = err.IsVIPTask,
                OrderNum = err.OrderNum,
                PreTaskId = err.PreTaskId,
                LimitPlayerlevel = err.LimitPlayerlevel,
                TaskDesc = err.TaskDesc
            };
        }

        /// <summary>
        /// The result is independent of the input list object. Clearing the input afterwards leaves
        /// the returned tasks in place.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTask> toDictTasks(List<DictTask> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictTask> errList = new List<Com.Cyvenex.H1.DbModel.DictTask>();
            foreach (DictTask err in list)
            {
                Com.Cyvenex.H1.DbModel.DictTask errNew = toDictTask(err);
                errList.Add(errNew);
            }
            return errList;
        }


        public static Com.Cyvenex.H1.DbModel.DictTaskReward toDictTaskReward(DictTaskReward err)
        {
            // ValNum is the one converted value here: the explicit cast turns the message's
            // numeric type into double. If that source is a 64-bit integer, values above 2^53
            // round, for example 9007199254740993 becomes 9007199254740992. The other seven
            // properties are assigned unchanged.
            return new Com.Cyvenex.H1.DbModel.DictTaskReward
            {
                TRId = err.TRId,
                TaskId = err.TaskId,
                TTarId = err.TTarId,
                ClassId = err.ClassId,
                ObjId = err.ObjId,
                PropId = err.PropId,
                ValNum = (double)err.ValNum,
                ValType = err.ValType
            };
        }

        /// <summary>
        /// Walks the rewards in order and converts each through toDictTaskReward, so every ValNum
        /// in the result has gone through the double cast.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskReward> toDictTaskRewards(List<DictTaskReward> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskReward> errList = new List<Com.Cyvenex.H1.DbModel.DictTaskReward>();
            foreach (DictTaskReward err in list)
            {
                Com.Cyvenex.H1.DbModel.DictTaskReward errNew = toDictTaskReward(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictTaskTarget toDictTaskTarget(DictTaskTarget err)
        {
            // ValNum is assigned here without a cast, unlike in toDictTaskReward. If the message's
            // type for this property ever needed a narrowing conversion, this line would stop
            // compiling rather than converting silently.
            return new Com.Cyvenex.H1.DbModel.DictTaskTarget
            {
                TTarId = err.TTarId,
                TaskId = err.TaskId,
                ClassId = err.ClassId,
                ObjId = err.ObjId,
                PropId = err.PropId,
                ValNum = err.ValNum,
                ValType = err.ValType
            };
        }

        /// <summary>
        /// Rows that share a TaskId stay separate entries in the returned list; no grouping by task
        /// happens here.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskTarget> toDictTaskTargets(List<DictTaskTarget> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskTarget> errList = new List<Com.Cyvenex.H1.DbModel.DictTaskTarget>();
            foreach (DictTaskTarget err in list)
            {
                Com.Cyvenex.H1.DbModel.DictTaskTarget errNew = toDictTaskTarget(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictTaskType toDictTaskType(DictTaskType err)
        {
            // A single-expression initializer that sets TTId, TTName and StaticName, matching the
            // three-property shape of the other name tables.
            return new Com.Cyvenex.H1.DbModel.DictTaskType { TTId = err.TTId, TTName = err.TTName, StaticName = err.StaticName };
        }

        /// <summary>
        /// Builds a new list on each call, so two calls with the same input return two separate
        /// lists of separate records.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskType> toDictTaskTypes(List<DictTaskType> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskType> errList = new List<Com.Cyvenex.H1.DbModel.DictTaskType>();
            foreach (DictTaskType err in list)
            {
                Com.Cyvenex.H1.DbModel.DictTaskType errNew = toDictTaskType(err);
                errList.Add(errNew);
            }
            return errList;
        }


        public static Com.Cyvenex.H1.DbModel.DictUnionApply toDictUnionApply(DictUnionApply err)
        {
            // Copies UAId, ApplyName and StaticName directly. A null message throws
            // NullReferenceException before the record is created.
            return new Com.Cyvenex.H1.DbModel.DictUnionApply
            {
                UAId = err.UAId,
                ApplyName = err.ApplyName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// Returns the converted entries in the same positions as the input; for example, input
        /// index 2 becomes output index 2.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionApply> toDictUnionApplys(List<DictUnionApply> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionApply> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionApply>();
            foreach (DictUnionApply err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionApply errNew = toDictUnionApply(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictUnionManager toDictUnionManager(DictUnionManager err)
        {
            // Copies UMId, ManagerName and StaticName. UMId is the value that
            // toDictUnionRoleManager below carries as its UMId link.
            return new Com.Cyvenex.H1.DbModel.DictUnionManager
            {
                UMId = err.UMId,
                ManagerName = err.ManagerName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// Same loop pattern: one toDictUnionManager call per element, appended in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionManager> toDictUnionManagers(List<DictUnionManager> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionManager> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionManager>();
            foreach (DictUnionManager err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionManager errNew = toDictUnionManager(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictUnionRole toDictUnionRole(DictUnionRole err)
        {
            // Copies URId, RoleName and StaticName. URId is the value that union role-manager rows
            // reference through their own URId.
            return new Com.Cyvenex.H1.DbModel.DictUnionRole
            {
                URId = err.URId,
                RoleName = err.RoleName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// An empty role list yields an empty list rather than null.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionRole> toDictUnionRoles(List<DictUnionRole> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionRole> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionRole>();
            foreach (DictUnionRole err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionRole errNew = toDictUnionRole(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictUnionRoleManager toDictUnionRoleManager(DictUnionRoleManager err)
        {
            // A link row holding three ids: its own URMId plus URId and UMId, the ids carried by
            // the role and manager records above. No check is made that either referenced id
            // exists among converted roles or managers.
            return new Com.Cyvenex.H1.DbModel.DictUnionRoleManager
            {
                URMId = err.URMId,
                URId = err.URId,
                UMId = err.UMId,
            };
        }

        /// <summary>
        /// Link rows are converted independently of the role and manager lists, so the order in
        /// which the three plural converters are called does not matter here.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager> toDictUnionRoleManagers(List<DictUnionRoleManager> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager>();
            foreach (DictUnionRoleManager err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionRoleManager errNew = toDictUnionRoleManager(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictUnionWorship toDictUnionWorship(DictUnionWorship err)
        {
            // Copies UWId, WorshipName and StaticName. UWId is the value that DictUnionWorshipNeed
            // rows carry in their own UWId.
            return new Com.Cyvenex.H1.DbModel.DictUnionWorship
            {
                UWId = err.UWId,
                WorshipName = err.WorshipName,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// Returns one record per worship entry, in input order, with no de-duplication by UWId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionWorship> toDictUnionWorships(List<DictUnionWorship> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionWorship> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionWorship>();
            foreach (DictUnionWorship err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionWorship errNew = toDictUnionWorship(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed toDictUnionWorshipNeed(DictUnionWorshipNeed err)
        {
            // As in toDictTaskReward, ValNum is explicitly cast to double, so a 64-bit integral
            // source rounds above 2^53. Type, ClassId, ObjId and PropId are assigned unchanged.
            return new Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed
            {
                UWNId = err.UWNId,
                UWId = err.UWId,
                Type = err.Type,
                ClassId = err.ClassId,
                ObjId = err.ObjId,
                PropId = err.PropId,
                ValNum = (double)err.ValNum,
            };
        }

        /// <summary>
        /// Several need rows can share one UWId. They are kept as separate list entries, not
        /// grouped.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed> toDictUnionWorshipNeeds(List<DictUnionWorshipNeed> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed> errList = new List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed>();
            foreach (DictUnionWorshipNeed err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed errNew = toDictUnionWorshipNeed(err);
                errList.Add(errNew);
            }
            return errList;
        }
        public static Com.Cyvenex.H1.DbModel.DictUserGuide toDictUserGuide(DictUserGuide err)
        {
            // Copies UGId, Name, Type and OrderNum. OrderNum is only copied; sorting by it, if
            // needed, is left to the caller.
            return new Com.Cyvenex.H1.DbModel.DictUserGuide
            {
                UGId = err.UGId,
                Name = err.Name,
                Type = err.Type,
                OrderNum = err.OrderNum,
            };
        }

        /// <summary>
        /// The output order is the input order, not the OrderNum order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUserGuide> toDictUserGuides(List<DictUserGuide> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUserGuide> errList = new List<Com.Cyvenex.H1.DbModel.DictUserGuide>();
            foreach (DictUserGuide err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUserGuide errNew = toDictUserGuide(err);
                errList.Add(errNew);
            }
            return errList;
        }







        public static Com.Cyvenex.H1.DbModel.DictUserGuideLimit toDictUserGuideLimit(DictUserGuideLimit err)
        {
            // ValNum is assigned without a cast here. UGId is a copied link with no existence
            // check against converted user guides.
            return new Com.Cyvenex.H1.DbModel.DictUserGuideLimit
            {
                UGLId = err.UGLId,
                UGId = err.UGId,
                ClassId = err.ClassId,
                ObjId = err.ObjId,
                PropId = err.PropId,
                ValNum = err.ValNum,
            };
        }

        /// <summary>
        /// Converts each limit separately through toDictUserGuideLimit and appends it. A null list
        /// throws at the foreach.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit> toDictUserGuideLimits(List<DictUserGuideLimit> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit> errList = new List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit>();
            foreach (DictUserGuideLimit err in list)
            {
                Com.Cyvenex.H1.DbModel.DictUserGuideLimit errNew = toDictUserGuideLimit(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictVIPAuth toDictVIPAuth(DictVIPAuth err)
        {
            // A VIP permission row keyed by VAId and linked by VLId to a level. ValNum and ValType
            // are copied directly, with no cast.
            return new Com.Cyvenex.H1.DbModel.DictVIPAuth
            {
                VAId = err.VAId,
                VLId = err.VLId,
                ClassId = err.ClassId,
                ObjId = err.ObjId,
                PropId = err.PropId,
                ValNum = err.ValNum,
                ValType = err.ValType
            };
        }

        /// <summary>
        /// A failing element aborts the loop, and no partial list reaches the caller.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPAuth> toDictVIPAuths(List<DictVIPAuth> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPAuth> errList = new List<Com.Cyvenex.H1.DbModel.DictVIPAuth>();
            foreach (DictVIPAuth err in list)
            {
                Com.Cyvenex.H1.DbModel.DictVIPAuth errNew = toDictVIPAuth(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictVIPFuncDesc toDictVIPFuncDesc(DictVIPFuncDesc err)
        {
            // Copies VFDId, VLId, FuncDesc and ViewNum. FuncDesc text is passed through unchanged.
            return new Com.Cyvenex.H1.DbModel.DictVIPFuncDesc
            {
                VFDId = err.VFDId,
                VLId = err.VLId,
                FuncDesc = err.FuncDesc,
                ViewNum = err.ViewNum
            };
        }

        /// <summary>
        /// Same one-to-one loop as the other plural converters: input index i maps to output index
        /// i.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc> toDictVIPFuncDescs(List<DictVIPFuncDesc> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc> errList = new List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc>();
            foreach (DictVIPFuncDesc err in list)
            {
                Com.Cyvenex.H1.DbModel.DictVIPFuncDesc errNew = toDictVIPFuncDesc(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictVIPLevel toDictVIPLevel(DictVIPLevel err)
        {
            // Copies VLId, LevNum, LevUpExp and StaticName. VLId is the value that VIP auth,
            // description and reward rows carry as their own VLId.
            return new Com.Cyvenex.H1.DbModel.DictVIPLevel
            {
                VLId = err.VLId,
                LevNum = err.LevNum,
                LevUpExp = err.LevUpExp,
                StaticName = err.StaticName,
            };
        }

        /// <summary>
        /// The levels are not sorted by LevNum here; they keep the order in which they arrived.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPLevel> toDictVIPLevels(List<DictVIPLevel> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPLevel> errList = new List<Com.Cyvenex.H1.DbModel.DictVIPLevel>();
            foreach (DictVIPLevel err in list)
            {
                Com.Cyvenex.H1.DbModel.DictVIPLevel errNew = toDictVIPLevel(err);
                errList.Add(errNew);
            }
            return errList;
        }


        public static Com.Cyvenex.H1.DbModel.DictVIPReward toDictVIPReward(DictVIPReward err)
        {
            // Copies six ids and values plus Content. ValNum goes across without a cast, unlike
            // the task reward and worship need mappings.
            return new Com.Cyvenex.H1.DbModel.DictVIPReward { 
                VRId = err.VRId, 
                VLId = err.VLId, 
                ClassId = err.ClassId, 
                ObjId = err.ObjId, 
                PropId = err.PropId, 
                ValNum = err.ValNum,
                Content = err.Content
            };
        }

        /// <summary>
        /// Returns a new list of new DictVIPReward records, one per input element.
        /// </summary>
        public static  List<Com.Cyvenex.H1.DbModel.DictVIPReward> toDictVIPRewards(List<DictVIPReward> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPReward> errList = new List<Com.Cyvenex.H1.DbModel.DictVIPReward>();
            foreach (DictVIPReward err in list)
            {
                Com.Cyvenex.H1.DbModel.DictVIPReward errNew = toDictVIPReward(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictWorldBossLev toDictWorldBossLev(DictWorldBossLev err)
        {
            // Note the capitalised WLID and WTID here, where other world boss mappings use WTId.
            // Year, Month, Day and DayOfWeek are copied with no range check in this method, so a
            // Month of 13 passes through as given.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossLev
            {
                WLID = err.WLID,
                WTID = err.WTID,
                BossId = err.BossId,
                Lev = err.Lev,
                DayOfWeek = err.DayOfWeek,
                Year = err.Year,
                Month = err.Month,
                Day = err.Day,
                Hp = err.Hp,
                PhyAtt = err.PhyAtt,
                MagAtt = err.MagAtt,
                PhyDef = err.PhyDef,
                MagDef = err.MagDef,
                PhyCrit = err.PhyCrit,
                MagCrit = err.MagCrit,
                BossDesc = err.BossDesc,
            };
        }

        /// <summary>
        /// Level rows keep their input order. Rows with the same BossId and Lev are not merged.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictWorldBossLev> toDictWorldBossLevs(List<DictWorldBossLev> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossLev> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossLev>();
            foreach (DictWorldBossLev err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossLev errNew = toDictWorldBossLev(err);
                errList.Add(errNew);
            }
            return errList;
        }


        public static Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime toDictWorldBossOpenTime(DictWorldBossOpenTime err)
        {
            // BeginMinute and EndMinute are copied without comparing them. A pair such as 1200 and
            // 600 passes through unchanged, and how such a window is read is left to the consumer.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime
            {
                WOId = err.WOId,
                BeginMinute = err.BeginMinute,
                EndMinute = err.EndMinute,
                WTId = err.WTId,
            };
        }

        /// <summary>
        /// Builds one record per open-time row through toDictWorldBossOpenTime, in input order.
        /// </summary>
        public static  List<Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime> toDictWorldBossOpenTimes(List<DictWorldBossOpenTime> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime>();
            foreach (DictWorldBossOpenTime err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossOpenTime errNew = toDictWorldBossOpenTime(err);
                errList.Add(errNew);
            }
            return errList;
        }




        public static Com.Cyvenex.H1.DbModel.DictWorldBossRankReward toDictWorldBossRankReward(DictWorldBossRankReward err)
        {
            // RankBegin and RankEnd are copied as-is. Overlapping or reversed ranges, for example
            // 10 to 1, are not detected here.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossRankReward
            {
                WRRId = err.WRRId,
                WTId = err.WTId,
                RankBegin = err.RankBegin,
                RankEnd = err.RankEnd,
                ClassId = err.ClassId,
                PropId = err.PropId,
                ObjId = err.ObjId,
                ValNum = err.ValNum
            };
        }

        /// <summary>
        /// Each rank reward is converted independently. Two rows covering the same rank range both
        /// appear in the result.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictWorldBossRankReward> toDictWorldBossRankRewards(List<DictWorldBossRankReward> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossRankReward> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossRankReward>();
            foreach (DictWorldBossRankReward err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossRankReward errNew = toDictWorldBossRankReward(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictWorldBossType toDictWorldBossType(DictWorldBossType err)
        {
            // Only WTId and TypeDesc exist on this mapping. WTId is the value that level,
            // open-time, rank-reward and drop rows carry in their own WTId or WTID property.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossType
            {
                WTId = err.WTId,
                TypeDesc = err.TypeDesc,
            };
        }

        /// <summary>
        /// An empty type list yields an empty list, and callers then see no world boss types at
        /// all.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictWorldBossType> toDictWorldBossTypes(List<DictWorldBossType> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossType> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossType>();
            foreach (DictWorldBossType err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossType errNew = toDictWorldBossType(err);
                errList.Add(errNew);
            }
            return errList;
        }



        public static Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop toDictWorldBossWeakDrop(DictWorldBossWeakDrop err)
        {
            // Year, Month and Day are copied separately and are never combined into a date here,
            // so invalid combinations such as day 31 in a 30-day month are not rejected.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop
            {
                WWDId = err.WWDId,
                WTId = err.WTId,
                Year = err.Year,
                Month = err.Month,
                Day = err.Day,
                ClassId = err.ClassId,
                PropId = err.PropId,
                ObjId = err.ObjId,
                OrderId = err.OrderId,
            };
        }

        /// <summary>
        /// Output entries line up with input entries by index. OrderId values are copied but not
        /// used for ordering.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop> toDictWorldBossWeakDrops(List<DictWorldBossWeakDrop> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop>();
            foreach (DictWorldBossWeakDrop err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossWeakDrop errNew = toDictWorldBossWeakDrop(err);
                errList.Add(errNew);
            }
            return errList;
        }


        public static Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate toDictWorldBossWeakDropRate(DictWorldBossWeakDropRate err)
        {
            // Rate, MinMolecule, MaxMolecule and DropMaxNum are copied raw. No normalisation is
            // done and MinMolecule is not compared with MaxMolecule.
            return new Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate
            {
                WWDRId = err.WWDRId,
                OrderId = err.OrderId,
                BossId = err.BossId,
                Lev = err.Lev,
                Rate = err.Rate,
                MinMolecule = err.MinMolecule,
                MaxMolecule = err.MaxMolecule,
                DropMaxNum = err.DropMaxNum,
            };
        }

        /// <summary>
        /// Converts the drop-rate rows in order and returns them in a fresh list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate> toDictWorldBossWeakDropRates(List<DictWorldBossWeakDropRate> list)
        {
            List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate> errList = new List<Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate>();
            foreach (DictWorldBossWeakDropRate err in list)
            {
                Com.Cyvenex.H1.DbModel.DictWorldBossWeakDropRate errNew = toDictWorldBossWeakDropRate(err);
                errList.Add(errNew);
            }
            return errList;
        }
    }
}
