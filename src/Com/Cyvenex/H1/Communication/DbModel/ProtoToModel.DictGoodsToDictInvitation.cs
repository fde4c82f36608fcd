/*
 * Converts dictionary records from the Communication namespace into the matching
 * Com.Cyvenex.H1.DbModel entity objects. Most record types get a pair of static converters. The
 * single-record method builds a new model object with an object initializer that copies the
 * source's like-named members, and a few numeric members get explicit casts. The plural method
 * walks its input list in order and calls its single-record partner for each item, so the output
 * has the same count and order as the input. No method keeps or shares state, so they can be
 * called in any order and from any caller.
 */
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Communication.DbModel
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Builds the goods-quality model list by passing each element to toDictGoodsQuality and
        /// appending the result. The element type of the parameter has no namespace prefix. C#
        /// therefore resolves it by searching the enclosing namespaces from the innermost outward,
        /// and only then the using directive at the top of the file. A null list throws when
        /// foreach asks for its enumerator. An empty list returns an empty result.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsQuality> toDictGoodsQualitys(List<DictGoodsQuality> DictGoodsQualitys)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsQuality> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsQuality>();
            // Input order is kept: element 0 becomes result index 0, element 1 becomes index 1,
            // and so on. Duplicate input records each produce their own model object, and nothing
            // is merged or filtered.
            foreach (var item in DictGoodsQualitys)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsQuality temp = toDictGoodsQuality(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies the three goods-type members into a new model object. A null argument throws
        /// NullReferenceException at the first member read, so no partly filled object is ever
        /// returned.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsType toDictGoodsType(Communication.DictGoodsType DictGoodsType)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsType
            {
                GTId = DictGoodsType.GTId,
                GTName = DictGoodsType.GTName,
                StaticName = DictGoodsType.StaticName
            };

        }

        /// <summary>
        /// Has the same loop shape as toDictGoodsQualitys. For example, three input records give a
        /// three-element list in the same order, and toDictGoodsType builds each element. The input
        /// list is only read and never changed.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsType> toDictGoodsTypes(List<Communication.DictGoodsType> DictGoodsTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsType> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsType>();
            foreach (var item in DictGoodsTypes)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsType temp = toDictGoodsType(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// The parameter named Com hides the root namespace only where an expression is expected,
        /// so Com.HPId reads the argument. In type positions, such as the return type and the
        /// target of new, C# looks only for types and namespaces, so Com.Cyvenex.H1.DbModel still
        /// means the namespace. An expression added here that needs the namespace, such as a static
        /// member access, would bind to the parameter instead.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeadPoto toDictHeadPoto(Communication.DictHeadPoto Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeadPoto
            {
                HPId = Com.HPId,
                HPTId = Com.HPTId,
                HeroId = Com.HeroId,
                ResourceName = Com.ResourceName,
                ShowOrder = Com.ShowOrder
            };

        }

        /// <summary>
        /// Maps each head-picture record through toDictHeadPoto. Every element of the result is a
        /// newly constructed model object, so assigning its properties later does not change the
        /// input message objects.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeadPoto> toDictHeadPotos(List<Communication.DictHeadPoto> DictHeadPotos)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeadPoto> list = new List<Com.Cyvenex.H1.DbModel.DictHeadPoto>();
            foreach (var item in DictHeadPotos)
            {
                Com.Cyvenex.H1.DbModel.DictHeadPoto temp = toDictHeadPoto(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies the five type members. HPTId also appears on the record that toDictHeadPoto maps,
        /// and both converters copy it unchanged, so any link between the two kinds of record holds
        /// after conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeadPotoType toDictHeadPotoType(Communication.DictHeadPotoType Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeadPotoType
            {
                HPTId = Com.HPTId,
                Name = Com.Name,
                PotoDesc = Com.PotoDesc,
                IsPlayerHeadPoto = Com.IsPlayerHeadPoto,
                LimitHQId = Com.LimitHQId
            };

        }

        /// <summary>
        /// Loops like the other plural converters. A null element inside the list makes
        /// toDictHeadPotoType throw partway through, and the caller never receives the partly built
        /// list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeadPotoType> toDictHeadPotoTypes(List<Communication.DictHeadPotoType> DictHeadPotoTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeadPotoType> list = new List<Com.Cyvenex.H1.DbModel.DictHeadPotoType>();
            foreach (var item in DictHeadPotoTypes)
            {
                Com.Cyvenex.H1.DbModel.DictHeadPotoType temp = toDictHeadPotoType(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Produces a hero model by copying every listed member to the model property of the same
        /// name. No member is renamed, defaulted or computed, so a member that exists only on one
        /// side has to be added to this initializer by hand.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHero toDictHero(Communication.DictHero DictHero)
        {
            // Height, Speed and HalfWidth are the only members here with explicit (double?) casts,
            // because the model stores them as nullable doubles. Every other member is assigned
            // directly, so its source value must already convert implicitly to the model
            // property's type. A cast from an empty nullable source gives null rather than
            // throwing.
            return new Com.Cyvenex.H1.DbModel.DictHero
            {
                HeroId = DictHero.HeroId,
                HeroName = DictHero.HeroName,
                HeroSex = DictHero.HeroSex,
                CareerId = DictHero.CareerId,
                DefaultStarId = DictHero.DefaultStarId,
                DefaultSTR = DictHero.DefaultSTR,
                DefaultAGI = DictHero.DefaultAGI,
                DefaultINT = DictHero.DefaultINT,
                DefaultPhyATK = DictHero.DefaultPhyATK,
                DefaultMagATK = DictHero.DefaultMagATK,
                DefaultPhyDEF = DictHero.DefaultPhyDEF,
                DefaultMagDEF = DictHero.DefaultMagDEF,
                DefaultHP = DictHero.DefaultHP,
                DefaultPhyCrit = DictHero.DefaultPhyCrit,
                StarGoodsId = DictHero.StarGoodsId,
                GoldNum = DictHero.GoldNum,
                HeroDesc = DictHero.HeroDesc,
                Voiceover = DictHero.Voiceover,
                BattlePos = DictHero.BattlePos,
                BattlePosWeight = DictHero.BattlePosWeight,
                Height = (double?)DictHero.Height,
                Speed = (double?)DictHero.Speed,
                HalfWidth = (double?)DictHero.HalfWidth,
                IsShow = DictHero.IsShow,
                ResourceName = DictHero.ResourceName,
                TypeClassId = DictHero.TypeClassId,
                DeadVoiceName = DictHero.DeadVoiceName
            };
        }

        /// <summary>
        /// Converts a hero list one element at a time with toDictHero. For example, two heroes in
        /// the input give a two-element list with the first hero at index 0.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHero> toDictHeros(List<Communication.DictHero> DictHeros)
        {
            List<Com.Cyvenex.H1.DbModel.DictHero> list = new List<Com.Cyvenex.H1.DbModel.DictHero>();
            foreach (var item in DictHeros)
            {
                Com.Cyvenex.H1.DbModel.DictHero temp = toDictHero(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies the three quality members without any conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQuality toDictHeroQuality(Communication.DictHeroQuality Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroQuality
            {
                HQId = Com.HQId,
                HQName = Com.HQName,
                HQLevel = Com.HQLevel
            };

        }

        /// <summary>
        /// Wraps toDictHeroQuality in the usual loop. An empty input returns an empty list, not
        /// null.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQuality> toDictHeroQualitys(List<Communication.DictHeroQuality> DictHeroQualitys)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQuality> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQuality>();
            foreach (var item in DictHeroQualitys)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQuality temp = toDictHeroQuality(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies the equipment assignment together with its three identifying members, HeroId,
        /// HQId and EquipLocation, plus the GoodsId it points to. These values are passed through
        /// unchanged, and nothing checks that they refer to existing records.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityEquip toDictHeroQualityEquip(Communication.DictHeroQualityEquip Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroQualityEquip
            {
                HQGId = Com.HQGId,
                HeroId = Com.HeroId,
                HQId = Com.HQId,
                EquipLocation = Com.EquipLocation,
                GoodsId = Com.GoodsId
            };

        }

        /// <summary>
        /// Maps each equipment record through toDictHeroQualityEquip, keeping input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip> toDictHeroQualityEquips(List<Communication.DictHeroQualityEquip> DictHeroQualityEquips)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip>();
            foreach (var item in DictHeroQualityEquips)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityEquip temp = toDictHeroQualityEquip(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Builds the fight-power model for one hero and quality pair.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower toDictHeroQualityFightPower(Communication.DictHeroQualityFightPower Com)
        {
            // FightPower takes an explicit (double) cast, not (double?), so the model property
            // receives a plain double. toDictHeroStarLevelFightPower, by contrast, assigns its
            // FightPower without any cast.
            return new Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower
            {
                HQFId = Com.HQFId,
                HeroId = Com.HeroId,
                HQId = Com.HQId,
                FightPower = (double)Com.FightPower
            };

        }

        /// <summary>
        /// Loops over the input and calls toDictHeroQualityFightPower for each record. A null list
        /// throws before any element is converted.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower> toDictHeroQualityFightPowers(List<Communication.DictHeroQualityFightPower> DictHeroQualityFightPowers)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower>();
            foreach (var item in DictHeroQualityFightPowers)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower temp = toDictHeroQualityFightPower(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies a per-quality property bonus. ValNum and ValType travel together unchanged, so
        /// whatever meaning ValType gives to ValNum is kept in the model.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityProp toDictHeroQualityProp(Communication.DictHeroQualityProp Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroQualityProp
            {
                HQPId = Com.HQPId,
                HeroId = Com.HeroId,
                HQId = Com.HQId,
                PropId = Com.PropId,
                ValNum = Com.ValNum,
                ValType = Com.ValType
            };

        }

        /// <summary>
        /// Converts the property-bonus list with toDictHeroQualityProp, one output element per
        /// input element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp> toDictHeroQualityProps(List<Communication.DictHeroQualityProp> DictHeroQualityProps)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp>();
            foreach (var item in DictHeroQualityProps)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityProp temp = toDictHeroQualityProp(item);
                list.Add(temp);
            }
            return list;
        }


        /// <summary>
        /// Copies a hero relation. HRTID links it to the record that toDictHeroRelationType
        /// converts, and HRID is the value that toDictHeroRelationAddProp records carry.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroRelation toDictHeroRelation(Communication.DictHeroRelation Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroRelation
            {
                HRID = Com.HRID,
                HRTID = Com.HRTID,
                HeroId = Com.HeroId,
                AddFightPower = Com.AddFightPower,
                FightPowerValNum = Com.FightPowerValNum

            };

        }

        /// <summary>
        /// Loops over the input and calls toDictHeroRelation for each record. The result is a new
        /// list object, even when the input is empty.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroRelation> toDictHeroRelations(List<Communication.DictHeroRelation> DictHeroRelations)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroRelation> list = new List<Com.Cyvenex.H1.DbModel.DictHeroRelation>();
            foreach (var item in DictHeroRelations)
            {
                Com.Cyvenex.H1.DbModel.DictHeroRelation temp = toDictHeroRelation(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies one added-property entry for a relation. Its HRID matches the HRID copied by
        /// toDictHeroRelation.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp toDictHeroRelationAddProp(Communication.DictHeroRelationAddProp Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp
            {
                HRAPID = Com.HRAPID,
                HRID = Com.HRID,
                ValType = Com.ValType,
                PropId = Com.PropId,
                ValNum = Com.ValNum

            };

        }

        /// <summary>
        /// Converts the added-property list with toDictHeroRelationAddProp, keeping input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp> toDictHeroRelationAddProps(List<Communication.DictHeroRelationAddProp> DictHeroRelationAddProps)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp> list = new List<Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp>();
            foreach (var item in DictHeroRelationAddProps)
            {
                Com.Cyvenex.H1.DbModel.DictHeroRelationAddProp temp = toDictHeroRelationAddProp(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies the four relation-type members.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroRelationType toDictHeroRelationType(Communication.DictHeroRelationType Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroRelationType
            {
                HRTID = Com.HRTID,
                RelationName = Com.RelationName,
                HeroId = Com.HeroId,
                DescStr = Com.DescStr

            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroRelationType for each record. A null element
        /// stops the whole call with an exception.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroRelationType> toDictHeroRelationTypes(List<Communication.DictHeroRelationType> DictHeroRelationTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroRelationType> list = new List<Com.Cyvenex.H1.DbModel.DictHeroRelationType>();
            foreach (var item in DictHeroRelationTypes)
            {
                Com.Cyvenex.H1.DbModel.DictHeroRelationType temp = toDictHeroRelationType(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies the skill definition, including its timing, cooldown, targeting, experience and
        /// resource members. HSId is the key that the buff, export and release converters below
        /// copy as their own HSId member.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkill toDictHeroSkill(Communication.DictHeroSkill Com)
        {
            // Every member is assigned directly, with no casts, so each source type must convert
            // implicitly to the matching model property. A mismatch is reported by the compiler
            // and cannot fail at run time.
            return new Com.Cyvenex.H1.DbModel.DictHeroSkill
            {
                HSId = Com.HSId,
                SCId = Com.SCId,
                HeroId = Com.HeroId,
                SkillName = Com.SkillName,
                SkillDesc = Com.SkillDesc,
                SkillSeq = Com.SkillSeq,
                AnimationTime = Com.AnimationTime,
                ReleaseTime = Com.ReleaseTime,
                CDTime = Com.CDTime,
                BeforeCDTime = Com.BeforeCDTime,
                AfterCDTime = Com.AfterCDTime,
                StartCDTime = Com.StartCDTime,
                SelectTargetRange = Com.SelectTargetRange,
                HeroAnimation = Com.HeroAnimation,
                LessThanHeroLevel = Com.LessThanHeroLevel,
                DefaultFightExp = Com.DefaultFightExp,
                GrowUpFightExp = Com.GrowUpFightExp,
                ReleaseWeight = Com.ReleaseWeight,
                PauseStartTime = Com.PauseStartTime,
                PauseEndTime = Com.PauseEndTime,
                HQId = Com.HQId,
                ReplaceNormalAttack = Com.ReplaceNormalAttack,
                CanBeSilence = Com.CanBeSilence,
                ResourceName = Com.ResourceName,
                SkillAudio = Com.SkillAudio,
                SkillImage = Com.SkillImage

            };
        }

        /// <summary>
        /// Maps each skill record through toDictHeroSkill, producing a list of the same length.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkill> toDictHeroSkills(List<Communication.DictHeroSkill> DictHeroSkills)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkill> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkill>();
            foreach (var item in DictHeroSkills)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkill temp = toDictHeroSkill(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies one skill buff. It carries HSId, which ties it to a skill, and HSRId, which ties
        /// it to a release record. HSBId is the key that the buff export and buff factor records
        /// refer back to.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuff toDictHeroSkillBuff(Communication.DictHeroSkillBuff Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuff
            {
                HSBId = Com.HSBId,
                HSId = Com.HSId,
                BCId = Com.BCId,
                BALId = Com.BALId,
                DefaultBuffTime = Com.DefaultBuffTime,
                GrowUpBuffTime = Com.GrowUpBuffTime,
                TickTime = Com.TickTime,
                MaxTickNum = Com.MaxTickNum,
                HSRId = Com.HSRId,
                STId = Com.STId,
                BuffAnimation = Com.BuffAnimation
            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillBuff for each record. For example, an
        /// input of four buffs gives four models in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff> toDictHeroSkillBuffs(List<Communication.DictHeroSkillBuff> DictHeroSkillBuffs)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff>();
            foreach (var item in DictHeroSkillBuffs)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuff temp = toDictHeroSkillBuff(item);
                list.Add(temp);
            }
            return list;
        }


        /// <summary>
        /// Copies a buff export entry. HSBId ties it to its buff, and HSBEId is the key that
        /// toDictHeroSkillBuffExprotTransform records use.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport toDictHeroSkillBuffExport(Communication.DictHeroSkillBuffExport Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport
            {
                HSBEId = Com.HSBEId,
                HSBId = Com.HSBId,
                SEId = Com.SEId,
                DefaultNum = Com.DefaultNum,
                GrowUpNum = Com.GrowUpNum,
                ValType = Com.ValType
            };
        }

        /// <summary>
        /// Converts each buff export with toDictHeroSkillBuffExport. An empty input returns an
        /// empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport> toDictHeroSkillBuffExports(List<Communication.DictHeroSkillBuffExport> DictHeroSkillBuffExports)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport>();
            foreach (var item in DictHeroSkillBuffExports)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport temp = toDictHeroSkillBuffExport(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies the transform attached to a buff export. HSBEId matches the HSBEId of the export
        /// converted above, and TransformPropId and TransformPercent pass through unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform toDictHeroSkillBuffExprotTransform(Communication.DictHeroSkillBuffExprotTransform Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform
            {
                HSBETId = Com.HSBETId,
                HSBEId = Com.HSBEId,
                TransformPropId = Com.TransformPropId,
                TransformPercent = Com.TransformPercent
            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillBuffExprotTransform for each element,
        /// keeping input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform> toDictHeroSkillBuffExprotTransforms(List<Communication.DictHeroSkillBuffExprotTransform> DictHeroSkillBuffExprotTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform>();
            foreach (var item in DictHeroSkillBuffExprotTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform temp = toDictHeroSkillBuffExprotTransform(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies a buff factor. It has the same shape as the buff export, except that its default
        /// value is named DefaultBFNum.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor toDictHeroSkillBuffFactor(Communication.DictHeroSkillBuffFactor Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor
            {
                HSBFId = Com.HSBFId,
                HSBId = Com.HSBId,
                BFId = Com.BFId,
                DefaultBFNum = Com.DefaultBFNum,
                GrowUpNum = Com.GrowUpNum,
                ValType = Com.ValType
            };
        }

        /// <summary>
        /// Converts each buff factor with toDictHeroSkillBuffFactor. A null list throws at the
        /// foreach.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor> toDictHeroSkillBuffFactors(List<Communication.DictHeroSkillBuffFactor> DictHeroSkillBuffFactors)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor>();
            foreach (var item in DictHeroSkillBuffFactors)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor temp = toDictHeroSkillBuffFactor(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies the transform attached to a buff factor. HSBFId links it to the factor converted
        /// by toDictHeroSkillBuffFactor.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform toDictHeroSkillBuffFactorTransform(Communication.DictHeroSkillBuffFactorTransform Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform
            {
                HSBFTId = Com.HSBFTId,
                HSBFId = Com.HSBFId,
                TransformPropId = Com.TransformPropId,
                TransformPercent = Com.TransformPercent
            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillBuffFactorTransform for each record. The
        /// result has one entry per input record.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform> toDictHeroSkillBuffFactorTransforms(List<Communication.DictHeroSkillBuffFactorTransform> DictHeroSkillBuffFactorTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform>();
            foreach (var item in DictHeroSkillBuffFactorTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform temp = toDictHeroSkillBuffFactorTransform(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies a skill export. It carries four link members, HSId, STId, HSSTId and HSRId, along
        /// with its default and growth values. HSEId is the key that skill export transforms point
        /// to.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillExport toDictHeroSkillExport(Communication.DictHeroSkillExport Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillExport
            {
                HSEId = Com.HSEId,
                HSId = Com.HSId,
                STId = Com.STId,
                HSSTId = Com.HSSTId,
                HSRId = Com.HSRId,
                SEId = Com.SEId,
                DefaultNum = Com.DefaultNum,
                GrowUpNum = Com.GrowUpNum,
                ValType = Com.ValType
            };
        }

        /// <summary>
        /// Converts each skill export with toDictHeroSkillExport, keeping input order and
        /// duplicates.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport> toDictHeroSkillExports(List<Communication.DictHeroSkillExport> DictHeroSkillExports)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport>();
            foreach (var item in DictHeroSkillExports)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillExport temp = toDictHeroSkillExport(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies a skill export transform. It carries GrowUpPercent, which the buff-level
        /// transforms above do not have.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform toDictHeroSkillExprotTransform(Communication.DictHeroSkillExprotTransform Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform
            {
                HSETId = Com.HSETId,
                HSEId = Com.HSEId,
                TransformPropId = Com.TransformPropId,
                TransformPercent = Com.TransformPercent,
                GrowUpPercent = Com.GrowUpPercent
            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillExprotTransform for each element,
        /// producing a new list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform> toDictHeroSkillExprotTransforms(List<Communication.DictHeroSkillExprotTransform> DictHeroSkillExprotTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform>();
            foreach (var item in DictHeroSkillExprotTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform temp = toDictHeroSkillExprotTransform(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies a projectile definition. Its HSRId links it to the release record converted by
        /// toDictHeroSkillRelease.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile toDictHeroSkillProjectile(Communication.DictHeroSkillProjectile Com)
        {
            // Only ProjectileDefaultX and ProjectileDefaultY take explicit (double?) casts.
            // TargetX, TargetY and Speed are assigned as they are, so they rely on implicit
            // conversion to their model types.
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile
            {
                HSPId = Com.HSPId,
                Speed = Com.Speed,
                CollideRadius = Com.CollideRadius,
                CollideNum = Com.CollideNum,
                ProjectileDefaultX = (double?)Com.ProjectileDefaultX,
                ProjectileDefaultY = (double?)Com.ProjectileDefaultY,
                TargetX = Com.TargetX,
                TargetY = Com.TargetY,
                PTId = Com.PTId,
                PCId = Com.PCId,
                HSRId = Com.HSRId,
                CollideExportAddition = Com.CollideExportAddition
            };

        }

        /// <summary>
        /// Converts each projectile with toDictHeroSkillProjectile. For example, an input of three
        /// projectiles gives three models in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile> toDictHeroSkillProjectiles(List<Communication.DictHeroSkillProjectile> DictHeroSkillProjectiles)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile>();
            foreach (var item in DictHeroSkillProjectiles)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile temp = toDictHeroSkillProjectile(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies one skill release, with its targeting, hit, range and audio members. HSRId is the
        /// key that the projectile, buff, export and select-target records carry.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillRelease toDictHeroSkillRelease(Communication.DictHeroSkillRelease Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillRelease
            {
                HSRId = Com.HSRId,
                HSId = Com.HSId,
                ReleaseTime = Com.ReleaseTime,
                NeedSkillLevel = Com.NeedSkillLevel,
                SelfSOId = Com.SelfSOId,
                TargetSOId = Com.TargetSOId,
                IsBreak = Com.IsBreak,
                ProjectileARId = Com.ProjectileARId,
                TerrainARId = Com.TerrainARId,
                BeHitARId = Com.BeHitARId,
                SBALId = Com.SBALId,
                BuffHitPercent = Com.BuffHitPercent,
                BuffHitPercentCorrect = Com.BuffHitPercentCorrect,
                EffectDistance = Com.EffectDistance,
                EffectRange = Com.EffectRange,
                BoomRadius = Com.BoomRadius,
                BeHitAudio = Com.BeHitAudio,
                AttackAudio = Com.AttackAudio
            };

        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillRelease for each record. The input list is
        /// only enumerated and never changed.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease> toDictHeroSkillReleases(List<Communication.DictHeroSkillRelease> DictHeroSkillReleases)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease>();
            foreach (var item in DictHeroSkillReleases)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillRelease temp = toDictHeroSkillRelease(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies a target-selection rule. It carries HSRId, which links it to a release, and
        /// HSSTId, which skill export records also carry.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget toDictHeroSkillSelectTarget(Communication.DictHeroSkillSelectTarget Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget
            {
                HSSTId = Com.HSSTId,
                HSRId = Com.HSRId,
                STId = Com.STId,
                SSTId = Com.SSTId,
                SelectNum = Com.SelectNum,
                ValType = Com.ValType,
                IsMaster = Com.IsMaster,
                TargetNum = Com.TargetNum
            };
        }

        /// <summary>
        /// Converts each target-selection rule with toDictHeroSkillSelectTarget. An empty input
        /// returns an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget> toDictHeroSkillSelectTargets(List<Communication.DictHeroSkillSelectTarget> DictHeroSkillSelectTargets)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget>();
            foreach (var item in DictHeroSkillSelectTargets)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget temp = toDictHeroSkillSelectTarget(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies a skill trigger. The source member TigerNum is assigned to the model member of
        /// the same spelling, so a rename on either side has to be made in both.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillTriger toDictHeroSkillTriger(Communication.DictHeroSkillTriger Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillTriger
            {
                HSTId = Com.HSTId,
                HSId = Com.HSId,
                STId = Com.STId,
                TigerNum = Com.TigerNum,
                ValType = Com.ValType
            };
        }

        /// <summary>
        /// Loops over the input and calls toDictHeroSkillTriger for each record, one output per
        /// input and in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillTriger> toDictHeroSkillTrigers(List<Communication.DictHeroSkillTriger> DictHeroSkillTrigers)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillTriger> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillTriger>();
            foreach (var item in DictHeroSkillTrigers)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillTriger temp = toDictHeroSkillTriger(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies one hero star row, with the three growth values for its StarId and HeroId pair.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroStar toDictHeroStar(Communication.DictHeroStar Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroStar
            {
                HSId = Com.HSId,
                StarId = Com.StarId,
                HeroId = Com.HeroId,
                GrowUpSTR = Com.GrowUpSTR,
                GrowUpAGI = Com.GrowUpAGI,
                GrowUpINT = Com.GrowUpINT
            };
        }

        /// <summary>
        /// Converts each star row with toDictHeroStar. A null list throws before anything is
        /// returned.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroStar> toDictHeroStars(List<Communication.DictHeroStar> DictHeroStars)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroStar> list = new List<Com.Cyvenex.H1.DbModel.DictHeroStar>();
            foreach (var item in DictHeroStars)
            {
                Com.Cyvenex.H1.DbModel.DictHeroStar temp = toDictHeroStar(item);
                list.Add(temp);
            }
            return list;
        }
        /// <summary>
        /// Copies the fight power for a star and level pair. FightPower is assigned without the
        /// explicit double cast that toDictHeroQualityFightPower uses.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower toDictHeroStarLevelFightPower(Communication.DictHeroStarLevelFightPower Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower
            {
                HSLFId = Com.HSLFId,
                StarId = Com.StarId,
                LevelId = Com.LevelId,
                FightPower = Com.FightPower
            };

        }

        /// <summary>
        /// Loops over the input and calls toDictHeroStarLevelFightPower for each element, keeping
        /// input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower> toDictHeroStarLevelFightPowers(List<Communication.DictHeroStarLevelFightPower> DictHeroStarLevelFightPowers)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower> list = new List<Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower>();
            foreach (var item in DictHeroStarLevelFightPowers)
            {
                Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower temp = toDictHeroStarLevelFightPower(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Copies the three hero-type members. It has the same shape as toDictGoodsType, with the
        /// HT-prefixed names.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroType toDictHeroType(Communication.DictHeroType Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroType
            {
                HTId = Com.HTId,
                HTName = Com.HTName,
                StaticName = Com.StaticName
            };

        }

        /// <summary>
        /// Converts each hero type with toDictHeroType into a newly allocated list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroType> toDictHeroTypes(List<Communication.DictHeroType> DictHeroTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroType> list = new List<Com.Cyvenex.H1.DbModel.DictHeroType>();
            foreach (var item in DictHeroTypes)
            {
                Com.Cyvenex.H1.DbModel.DictHeroType temp = toDictHeroType(item);
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Converts a single invitation reward record by copying its six members directly.
        /// RewardType, ClassId, PropId and ObjId pass through unchanged, and none of them is
        /// checked here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictInvitationReward toDictInvitationReward(Communication.DictInvitationReward Com)
        {
            return new Com.Cyvenex.H1.DbModel.DictInvitationReward
            {
                IRID = Com.IRID,
                RewardType = Com.RewardType,
                ClassId = Com.ClassId,
                PropId = Com.PropId,
                ObjId = Com.ObjId,
                ValNum = Com.ValNum
            };
        }

    }
}
