/*
 * Turns records from the protocol-side DbModel namespace into new objects of the same-named types
 * in the namespace aliased as MemoryModel, copying one property at a time. Each record type has a
 * single-record converter that creates a fresh memory object, copies the listed properties and
 * returns it. Most types also have a plural converter that walks a list and passes each element to
 * the single-record converter. Every method is static and shares no state, so no setup or call
 * order is needed. The code only reads its sources, and memory properties not assigned here keep
 * whatever the memory type's construction leaves in them.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication.DbModel;
using MemoryModel = Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Communication.DbModel
{
    /// <summary>
    /// 协议模型与内存模型转换类
    /// </summary>
    public partial class ProtoToModel
    {
        /// <summary>
        /// Builds a memory list by passing each protocol element to toDictBuffClass of this class.
        /// The result has the same count and order as the input, so three entries give three
        /// outputs at indexes 0 to 2. An empty input gives an empty list, and a null list throws
        /// NullReferenceException when foreach asks it for an enumerator.
        /// </summary>
        public static List<MemoryModel.DictBuffClass> toDictBuffClasss(List<DbModel.DictBuffClass> dictbuffclass)
        {
            // A new list is allocated instead of reusing the argument, so adding to or removing
            // from the result leaves the caller's protocol list as it was.
            List<MemoryModel.DictBuffClass> dictBufflist = new List<MemoryModel.DictBuffClass>();
            foreach(DbModel.DictBuffClass dictbuff in dictbuffclass)
            {
                MemoryModel.DictBuffClass dictbuff1 = toDictBuffClass(dictbuff);
                dictBufflist.Add(dictbuff1);
            }
            return dictBufflist;
        }

        /// <summary>
        /// Copies BFId, BFName and StaticName into a newly created memory record. A null argument
        /// throws NullReferenceException at the first property read, after the empty target is
        /// created but before anything is returned.
        /// </summary>
        public static MemoryModel.DictBuffFactor toDictBuffFactor(DbModel.DictBuffFactor dictbufffactor)
        {
            MemoryModel.DictBuffFactor dictbuff1 = new MemoryModel.DictBuffFactor();
            dictbuff1.BFId = dictbufffactor.BFId;
            dictbuff1.BFName = dictbufffactor.BFName;
            dictbuff1.StaticName = dictbufffactor.StaticName;
            return dictbuff1;
        }

        /// <summary>
        /// Delegates each element to toDictBuffFactor, so a change to the set of copied properties
        /// belongs in that method and automatically applies here as well.
        /// </summary>
        public static List<MemoryModel.DictBuffFactor> toDictBuffFactors(List<DbModel.DictBuffFactor> dictbufffactor)
        {
            List<MemoryModel.DictBuffFactor> dictBufflist = new List<MemoryModel.DictBuffFactor>();
            // Enumerating with foreach means the input list must not change while this loop runs,
            // because List<T> throws InvalidOperationException if it is modified during
            // enumeration.
            foreach(DbModel.DictBuffFactor dictbuff in dictbufffactor)
            {
                MemoryModel.DictBuffFactor dictBuff1 = toDictBuffFactor(dictbuff);
                dictBufflist.Add(dictBuff1);
            }
            return dictBufflist;
        }

        /// <summary>
        /// Takes one protocol career record and copies CareerId, CareerName and StaticName into a
        /// new memory record, without transforming any of them.
        /// </summary>
        public static MemoryModel.DictCareer toDictCareer (DbModel.DictCareer dictCareers)
        {
            MemoryModel.DictCareer dictCareer = new MemoryModel.DictCareer();
            dictCareer.CareerId = dictCareers.CareerId;
            dictCareer.CareerName = dictCareers.CareerName;
            dictCareer.StaticName = dictCareers.StaticName;
            return dictCareer;
        }

        /// <summary>
        /// Produces one memory career per input element, in input order. Duplicates are not merged,
        /// so two entries with the same CareerId give two separate output objects.
        /// </summary>
        public static List<MemoryModel.DictCareer> toDictCareers(List<DbModel.DictCareer> dictCareers)
        {
            List<MemoryModel.DictCareer> dictCareerlist = new List<MemoryModel.DictCareer>();
            foreach(DbModel.DictCareer dictCareer in dictCareers)
            {
                MemoryModel.DictCareer dictcareer = toDictCareer(dictCareer);
                dictCareerlist.Add(dictcareer);
            }
            return dictCareerlist;
        }

        /// <summary>
        /// Copies ClassId, ClassName and StaticName into a new memory class record. The parameter
        /// holds one record, whatever its plural-looking name suggests.
        /// </summary>
        public static MemoryModel.DictClass toDictClass(DbModel.DictClass dictClasss)
        {
            MemoryModel.DictClass dictClass = new MemoryModel.DictClass();
            dictClass.ClassId = dictClasss.ClassId;
            dictClass.ClassName = dictClasss.ClassName;
            dictClass.StaticName = dictClasss.StaticName;
            return dictClass;
        }

        /// <summary>
        /// List form of toDictClass. The loop variable dictClass is the protocol item and dictclass
        /// is its memory copy; the two differ only in letter case, so take care when renaming
        /// either one.
        /// </summary>
        public static List<MemoryModel.DictClass> toDictClasss(List<DbModel.DictClass> dictClasss)
        {
            List<MemoryModel.DictClass> dictClasslist = new List<MemoryModel.DictClass>();
            foreach(DbModel.DictClass dictClass in dictClasss)
            {
                MemoryModel.DictClass dictclass = toDictClass(dictClass);
                dictClasslist.Add(dictclass);
            }
            return dictClasslist;
        }

        /// <summary>
        /// Copies fifteen properties into a new memory copy record. PosX, PosY, AttackerChangeNum
        /// and DefenderChangeNum go through an explicit double cast; the other eleven are assigned
        /// directly, so their protocol and memory types must match or convert implicitly.
        /// </summary>
        public static MemoryModel.DictCopy toDictCopy(DbModel.DictCopy dictcopy)
        {
            MemoryModel.DictCopy dictcopy1 = new MemoryModel.DictCopy();
            dictcopy1.CId = dictcopy.CId;
            dictcopy1.CopyName = dictcopy.CopyName;
            dictcopy1.BCId = dictcopy.BCId;
            dictcopy1.CostPower = dictcopy.CostPower;
            dictcopy1.AddPExp = dictcopy.AddPExp;
            dictcopy1.AddHexp = dictcopy.AddHexp;
            dictcopy1.CopyDesc = dictcopy.CopyDesc;
            dictcopy1.BattleLimit = dictcopy.BattleLimit;
            dictcopy1.OrderId = dictcopy.OrderId;
            dictcopy1.DropMoney = dictcopy.DropMoney;
            // The cast hands the memory model a double whatever numeric type the protocol property
            // has. If that type is float, a value such as 0.1f arrives as about 0.10000000149
            // rather than 0.1, so comparisons on these positions should allow a tolerance.
            dictcopy1.PosX = (double)dictcopy.PosX ;
            dictcopy1.PosY = (double)dictcopy.PosY;
            dictcopy1.IconName = dictcopy.IconName;
            // Same explicit double conversion as the positions. If the protocol property is a
            // nullable double, a null value throws InvalidOperationException here instead of
            // becoming zero.
            dictcopy1.AttackerChangeNum = (double)dictcopy.AttackerChangeNum;
            dictcopy1.DefenderChangeNum = (double)dictcopy.DefenderChangeNum;
            return dictcopy1;
        }


        /// <summary>
        /// Converts the copy list with one toDictCopy call per element, so the work grows linearly
        /// with list length. A null element makes toDictCopy throw, the exception propagates, and
        /// no partial list is returned.
        /// </summary>
        public static List<MemoryModel.DictCopy> toDictCopys(List<DbModel.DictCopy> dictcopy)
        {
            List<MemoryModel.DictCopy> dictCopylist = new List<MemoryModel.DictCopy>();
            foreach(DbModel.DictCopy dictcopys in dictcopy)
            {
                MemoryModel.DictCopy dictcopy1 = toDictCopy(dictcopys);
                dictCopylist.Add(dictcopy1);
            }
            return dictCopylist;
        }

        /// <summary>
        /// Copies CDId, Cid, CEId, GoodsId, Rate and IsShow into a new memory drop record. This
        /// type spells the property Cid on both sides, unlike CId on the neighbouring records, so
        /// the assignment must keep that spelling. Rate is copied without any range check.
        /// </summary>
        public static MemoryModel.DictCopyDrop toDictCopyDrop(DbModel.DictCopyDrop dictcopydrop)
        {
            MemoryModel.DictCopyDrop dictcopydrop1 = new MemoryModel.DictCopyDrop();
            dictcopydrop1.CDId = dictcopydrop.CDId;
            dictcopydrop1.Cid = dictcopydrop.Cid;
            dictcopydrop1.CEId = dictcopydrop.CEId;
            dictcopydrop1.GoodsId = dictcopydrop.GoodsId;
            dictcopydrop1.Rate = dictcopydrop.Rate;
            dictcopydrop1.IsShow = dictcopydrop.IsShow;


            return dictcopydrop1;
        }

        /// <summary>
        /// Maps the drops in order, so output index i always holds the conversion of input index i,
        /// which callers can rely on when pairing results with the source list.
        /// </summary>
        public static List<MemoryModel.DictCopyDrop> toDictCopyDrops(List<DbModel.DictCopyDrop> dictCopyDrops)
        {
            List<MemoryModel.DictCopyDrop> dictCopyDroplist = new List<MemoryModel.DictCopyDrop>();
            foreach(DbModel.DictCopyDrop dictcsyDrop in dictCopyDrops)
            {
                MemoryModel.DictCopyDrop dictCopyDrop = toDictCopyDrop(dictcsyDrop);
                dictCopyDroplist.Add(dictCopyDrop);
            }
            return dictCopyDroplist;
        }

        /// <summary>
        /// Copies the ten properties from CEId through HQInfluence one to one. No value is
        /// validated or transformed, so an out-of-range HeroLev or BattleOrder passes through
        /// unchanged.
        /// </summary>
        public static MemoryModel.DictCopyEnemy toDictCopyEnemy(DbModel.DictCopyEnemy dictcopyenmey)
        {
            MemoryModel.DictCopyEnemy dictcopyenemy1 = new MemoryModel.DictCopyEnemy();
            dictcopyenemy1.CEId = dictcopyenmey.CEId;
            dictcopyenemy1.CLId = dictcopyenmey.CLId;
            dictcopyenemy1.HeroId = dictcopyenmey.HeroId;
            dictcopyenemy1.HeroStarId = dictcopyenmey.HeroStarId;
            dictcopyenemy1.HQId = dictcopyenmey.HQId;
            dictcopyenemy1.HeroLev = dictcopyenmey.HeroLev;
            dictcopyenemy1.IsBoss = dictcopyenmey.IsBoss;
            dictcopyenemy1.BattleOrder = dictcopyenmey.BattleOrder;
            dictcopyenemy1.DropMoney = dictcopyenmey.DropMoney;
            dictcopyenemy1.HQInfluence = dictcopyenmey.HQInfluence;

            return dictcopyenemy1;
        }

        /// <summary>
        /// List form of toDictCopyEnemy. An input with zero enemies returns a new empty list, never
        /// null, so the caller can iterate the result without a null check.
        /// </summary>
        public static List<MemoryModel.DictCopyEnemy> toDictCopyEnemys(List<DbModel.DictCopyEnemy> dictcopyenmeys)
        {
            List<MemoryModel.DictCopyEnemy> dictcopyenemylist = new List<MemoryModel.DictCopyEnemy>();
            foreach(DbModel.DictCopyEnemy dictcopyenmey in dictcopyenmeys)
            {
                MemoryModel.DictCopyEnemy dictcopyenemy1 = toDictCopyEnemy(dictcopyenmey);
                dictcopyenemylist.Add(dictcopyenemy1);
            }
            return dictcopyenemylist;
        }

        /// <summary>
        /// Copies CESId, CEId, HSId and SkillLev as plain values. No lookup against enemy or skill
        /// records happens here, so an unknown CEId or HSId is copied as it stands.
        /// </summary>
        public static MemoryModel.DictCopyEnemySkillLevel toDictCopyEnemySkillLevel(DbModel.DictCopyEnemySkillLevel dictcopyenmeyskilllevel)
        {
            MemoryModel.DictCopyEnemySkillLevel dictcopyenmeyskilllevel1 = new MemoryModel.DictCopyEnemySkillLevel();
            dictcopyenmeyskilllevel1.CESId = dictcopyenmeyskilllevel.CESId;
            dictcopyenmeyskilllevel1.CEId = dictcopyenmeyskilllevel.CEId;
            dictcopyenmeyskilllevel1.HSId = dictcopyenmeyskilllevel.HSId;
            dictcopyenmeyskilllevel1.SkillLev = dictcopyenmeyskilllevel.SkillLev;
            return dictcopyenmeyskilllevel1;
        }


        /// <summary>
        /// Runs each element through toDictCopyEnemySkillLevel. Despite the local name
        /// dictCopyEnemylist, the list it returns holds skill-level records, not enemy records.
        /// </summary>
        public static List<MemoryModel.DictCopyEnemySkillLevel> toDictCopyEnemySkillLevels(List<DbModel.DictCopyEnemySkillLevel> dictcopyenmeyskilllevels)
        {
            List<MemoryModel.DictCopyEnemySkillLevel> dictCopyEnemylist = new List<MemoryModel.DictCopyEnemySkillLevel>();
            foreach(DbModel.DictCopyEnemySkillLevel dictcopyenmeyskilllevel in dictcopyenmeyskilllevels)
            {
                MemoryModel.DictCopyEnemySkillLevel dictcopyenmeyskilllevel1 = toDictCopyEnemySkillLevel(dictcopyenmeyskilllevel);
                dictCopyEnemylist.Add(dictcopyenmeyskilllevel1);
            }
            return dictCopyEnemylist;
        }

        /// <summary>
        /// Copies CFDId, CId, CEId and GoodsId into a new memory first-drop record; these four are
        /// the only values this converter takes from the protocol object.
        /// </summary>
        public static MemoryModel.DictCopyFirstDrop toDictCopyFirstDrop(DbModel.DictCopyFirstDrop dictcopyfirstdrop)
        {
            MemoryModel.DictCopyFirstDrop dictcopyfirstdrop1 = new MemoryModel.DictCopyFirstDrop();
            dictcopyfirstdrop1.CFDId = dictcopyfirstdrop.CFDId;
            dictcopyfirstdrop1.CId = dictcopyfirstdrop.CId;
            dictcopyfirstdrop1.CEId = dictcopyfirstdrop.CEId;
            dictcopyfirstdrop1.GoodsId = dictcopyfirstdrop.GoodsId;
            
          
            return dictcopyfirstdrop1;
        }

        /// <summary>
        /// Keeps input order: for input [a, b] the result is [toDictCopyFirstDrop(a),
        /// toDictCopyFirstDrop(b)], and each call returns a distinct object, even for identical
        /// inputs.
        /// </summary>
        public static List<MemoryModel.DictCopyFirstDrop> toDictCopyFirstDrops(List<DbModel.DictCopyFirstDrop> dictcopyfirstdrops)
        {
            List<MemoryModel.DictCopyFirstDrop> dictCopyDroplist = new List<MemoryModel.DictCopyFirstDrop>();
            foreach(DbModel.DictCopyFirstDrop dictcopyfirstdrop in dictcopyfirstdrops)
            {
                MemoryModel.DictCopyFirstDrop dictcopyfirstdrop1 = toDictCopyFirstDrop(dictcopyfirstdrop);
                dictCopyDroplist.Add(dictcopyfirstdrop1);
            }
            return dictCopyDroplist;
        }

        /// <summary>
        /// Copies DCJId, CId, GoodsId and GoodsNum into a fresh record. Numbers are assigned as
        /// they are, so a GoodsNum of zero or below is kept, not rejected.
        /// </summary>
        public static MemoryModel.DictCopyJump toDictCopyJump(DbModel.DictCopyJump dictcopyjump)
        {
            MemoryModel.DictCopyJump dictcopyjump1 = new MemoryModel.DictCopyJump();
            dictcopyjump1.DCJId = dictcopyjump.DCJId;
            dictcopyjump1.CId = dictcopyjump.CId;
            dictcopyjump1.GoodsId = dictcopyjump.GoodsId;
            dictcopyjump1.GoodsNum = dictcopyjump.GoodsNum;
       
            return dictcopyjump1;
        }

        /// <summary>
        /// List form of toDictCopyJump, with one output per input in the same order. A null list
        /// throws before any conversion starts.
        /// </summary>
        public static List<MemoryModel.DictCopyJump> toDictCopyJumps(List<DbModel.DictCopyJump> dictcopyjumps)
        {
            List<MemoryModel.DictCopyJump> dictcopyjumplist = new List<MemoryModel.DictCopyJump>();
            foreach(DbModel.DictCopyJump dictcopyjump in dictcopyjumps)
            {
                MemoryModel.DictCopyJump dictcopyjump1 = toDictCopyJump(dictcopyjump);
                dictcopyjumplist.Add(dictcopyjump1);
            }
            return dictcopyjumplist;
        }

        /// <summary>
        /// Copies CLId, CId, BattleTime, OrderId and Background. OrderId is carried as data only,
        /// and nothing in this converter sorts by it.
        /// </summary>
        public static MemoryModel.DictCopyLev toDictCopyLev(DbModel.DictCopyLev dictcopylev)
        {
            MemoryModel.DictCopyLev dictcopylev1 = new MemoryModel.DictCopyLev();
            dictcopylev1.CLId = dictcopylev.CLId;
            dictcopylev1.CId = dictcopylev.CId;
            dictcopylev1.BattleTime = dictcopylev.BattleTime;
            dictcopylev1.OrderId = dictcopylev.OrderId;
            dictcopylev1.Background = dictcopylev.Background;
         
            return dictcopylev1;
        }


        /// <summary>
        /// The output follows the input order, not OrderId order. A caller that needs levels
        /// ordered must sort the returned list itself.
        /// </summary>
        public static List<MemoryModel.DictCopyLev> toDictCopyLevs(List<DbModel.DictCopyLev> dictcopylevs)
        {
            List<MemoryModel.DictCopyLev> dictcopylevlist = new List<MemoryModel.DictCopyLev>();
            foreach(DbModel.DictCopyLev dictcopylev in dictcopylevs)
            {
                MemoryModel.DictCopyLev dictcopylev1 = toDictCopyLev(dictcopylev);
                dictcopylevlist.Add(dictcopylev1);
            }
            return dictcopylevlist;
        }

        /// <summary>
        /// Copies CLSId, CLId, HeroId, Content and OrderNum into a new story record. The text in
        /// Content is assigned as it is, and OrderNum is not used for ordering here.
        /// </summary>
        public static MemoryModel.DictCopyLevelStory toDictCopyLevelStory(DbModel.DictCopyLevelStory dictcopylevelstory)
        {
            MemoryModel.DictCopyLevelStory dictcopylevelstory1 = new MemoryModel.DictCopyLevelStory();
            dictcopylevelstory1.CLSId = dictcopylevelstory.CLSId;
            dictcopylevelstory1.CLId = dictcopylevelstory.CLId;
            dictcopylevelstory1.HeroId = dictcopylevelstory.HeroId;
            dictcopylevelstory1.Content = dictcopylevelstory.Content;
            dictcopylevelstory1.OrderNum = dictcopylevelstory.OrderNum;
            
            return dictcopylevelstory1;
        }


        /// <summary>
        /// Converts each story entry in input order. Entries sharing a CLId stay wherever the input
        /// put them, because nothing groups or sorts them by that key.
        /// </summary>
        public static List<MemoryModel.DictCopyLevelStory> toDictCopyLevelStorys(List<DbModel.DictCopyLevelStory> dictcopylevelstorys)
        {
            List<MemoryModel.DictCopyLevelStory> dictcopylevelstorylist = new List<MemoryModel.DictCopyLevelStory>();
            foreach(DbModel.DictCopyLevelStory dictcopylevelstory in dictcopylevelstorys)
            {
                MemoryModel.DictCopyLevelStory dictcopylevelstory1 = toDictCopyLevelStory(dictcopylevelstory);
                dictcopylevelstorylist.Add(dictcopylevelstory1);
            }
            return dictcopylevelstorylist;
        }

        /// <summary>
        /// Copies CLId, CId, ClassId, ObjId, PropId and ValNum into a new limit record without
        /// combining or checking any of them.
        /// </summary>
        public static MemoryModel.DictCopyLimit toDictCopyLimit(DbModel.DictCopyLimit dictcopylimit)
        {
            MemoryModel.DictCopyLimit dictcopylimit1 = new MemoryModel.DictCopyLimit();
            dictcopylimit1.CLId = dictcopylimit.CLId;
            dictcopylimit1.CId = dictcopylimit.CId;
            dictcopylimit1.ClassId = dictcopylimit.ClassId;
            dictcopylimit1.ObjId = dictcopylimit.ObjId;
            dictcopylimit1.PropId = dictcopylimit.PropId;
            dictcopylimit1.ValNum = dictcopylimit.ValNum;
         
            return dictcopylimit1;
        }

        /// <summary>
        /// List form of toDictCopyLimit. Its result list is sized by the input, so N protocol
        /// limits always give N memory limits.
        /// </summary>
        public static List<MemoryModel.DictCopyLimit> toDictCopyLimits(List<DbModel.DictCopyLimit> dictcopylimits)
        {
            List<MemoryModel.DictCopyLimit> dictCopyLimitlist = new List<MemoryModel.DictCopyLimit>();
            foreach(DbModel.DictCopyLimit dictcopylimit in dictcopylimits)
            {
                MemoryModel.DictCopyLimit dictCopyLimit1 = toDictCopyLimit(dictcopylimit);
                dictCopyLimitlist.Add(dictCopyLimit1);
            }
            return dictCopyLimitlist;
        }

        /// <summary>
        /// Copies CRRId, ReCount, ReCostType and ReCostNum into a fresh rule record. A ReCostNum of
        /// zero is kept as zero, not replaced.
        /// </summary>
        public static MemoryModel.DictCopyReCostRule toDictCopyReCostRule(DbModel.DictCopyReCostRule dictcopyRCR)
        {
            MemoryModel.DictCopyReCostRule dictcopyRCR1 = new MemoryModel.DictCopyReCostRule();
            dictcopyRCR1.CRRId = dictcopyRCR.CRRId;
            dictcopyRCR1.ReCount = dictcopyRCR.ReCount;
            dictcopyRCR1.ReCostType = dictcopyRCR.ReCostType;
            dictcopyRCR1.ReCostNum = dictcopyRCR.ReCostNum;
          
            return dictcopyRCR1;
        }


        /// <summary>
        /// Maps each rule through toDictCopyReCostRule and returns them in the same order, so a
        /// rule table read in ReCount order stays in that order.
        /// </summary>
        public static List<MemoryModel.DictCopyReCostRule> toDictCopyReCostRules(List<DbModel.DictCopyReCostRule> dictcopyRCRs)
        {
            List<MemoryModel.DictCopyReCostRule> dictcopyReCostRulelist = new List<MemoryModel.DictCopyReCostRule>();
            foreach(DbModel.DictCopyReCostRule dictcopyRCR in dictcopyRCRs)
            {
                MemoryModel.DictCopyReCostRule dictcopyRCR1 = toDictCopyReCostRule(dictcopyRCR);
                dictcopyReCostRulelist.Add(dictcopyRCR1);
            }
            return dictcopyReCostRulelist;
        }

        /// <summary>
        /// Copies CId, Icon and BigIcon into a new resource record; only these three values travel
        /// to the memory side.
        /// </summary>
        public static MemoryModel.DictCopyResource toDictCopyResource(DbModel.DictCopyResource dictcopyresource)
        {
            MemoryModel.DictCopyResource dictcopyresource1 = new MemoryModel.DictCopyResource();
            dictcopyresource1.CId = dictcopyresource.CId;
            dictcopyresource1.Icon = dictcopyresource.Icon;
            dictcopyresource1.BigIcon = dictcopyresource.BigIcon;

            return dictcopyresource1;
        }


        /// <summary>
        /// List form of toDictCopyResource, with an empty input giving an empty, non-null list.
        /// </summary>
        public static List<MemoryModel.DictCopyResource> toDictCopyResources(List<DbModel.DictCopyResource> dictcopyresources)
        {
            List<MemoryModel.DictCopyResource> dictcopyresourcelist = new List<MemoryModel.DictCopyResource>();
            foreach(DbModel.DictCopyResource dictcopyresource in dictcopyresources)
            {
                MemoryModel.DictCopyResource dictcopyresource1 = toDictCopyResource(dictcopyresource);
                dictcopyresourcelist.Add(dictcopyresource1);
            }
            return dictcopyresourcelist;
        }

        /// <summary>
        /// Copies DDId, DenominatorNum, Descs and StaticName into a new record. DenominatorNum is
        /// passed through unchecked, so a zero value reaches the memory model as zero.
        /// </summary>
        public static MemoryModel.DictDenominator toDictDenominator(DbModel.DictDenominator dictdenominator)
        {
            MemoryModel.DictDenominator dictdenominator1 = new MemoryModel.DictDenominator();
            dictdenominator1.DDId = dictdenominator.DDId;
            dictdenominator1.DenominatorNum = dictdenominator.DenominatorNum;
            dictdenominator1.Descs = dictdenominator.Descs;
            dictdenominator1.StaticName = dictdenominator.StaticName;

            return dictdenominator1;
        }

        /// <summary>
        /// The parameter holds the whole list despite its singular-looking name. dictdenominator1
        /// is each protocol item and dictdenominator2 is the memory copy added to the result.
        /// </summary>
        public static List<MemoryModel.DictDenominator> toDictDenominators(List<DbModel.DictDenominator> dictdenominator)
        {
            List<MemoryModel.DictDenominator> dictdenominatorlist = new List<MemoryModel.DictDenominator>();
            foreach(DbModel.DictDenominator dictdenominator1 in dictdenominator)
            {
                MemoryModel.DictDenominator dictdenominator2 = toDictDenominator(dictdenominator1);
                dictdenominatorlist.Add(dictdenominator2);
            }
            return dictdenominatorlist;
        }

        /// <summary>
        /// Copies DoWayId, Name, Type and StaticName into a new record; Type is copied as a raw
        /// value with no mapping.
        /// </summary>
        public static MemoryModel.DictDoWay toDictDoWay(DbModel.DictDoWay dictdoway)
        {
            MemoryModel.DictDoWay dictdoway1 = new MemoryModel.DictDoWay();
            dictdoway1.DoWayId = dictdoway.DoWayId;
            dictdoway1.Name = dictdoway.Name;
            dictdoway1.Type = dictdoway.Type;
            dictdoway1.StaticName = dictdoway.StaticName;
           

            return dictdoway1;
        }

        /// <summary>
        /// Converts each way record in input order by delegating to toDictDoWay.
        /// </summary>
        public static List<MemoryModel.DictDoWay> toDictDoWays(List<DbModel.DictDoWay> dictdoways)
        {
            List<MemoryModel.DictDoWay> dictdowaylist = new List<MemoryModel.DictDoWay>();
            foreach(DbModel.DictDoWay dictdoway in dictdoways)
            {
                MemoryModel.DictDoWay dictdoway1 = toDictDoWay(dictdoway);
                dictdowaylist.Add(dictdoway1);
            }
            return dictdowaylist;
        }

        /// <summary>
        /// Copies EDId, GoodsId, HeroId, HSId, HQId and Rate into a new enemy-drop record; Rate is
        /// not normalised or clamped.
        /// </summary>
        public static MemoryModel.DictEnemyDrop toDictEnemyDrop(DbModel.DictEnemyDrop dictenemydrop)
        {
            MemoryModel.DictEnemyDrop dictenemydrop1 = new MemoryModel.DictEnemyDrop();
            dictenemydrop1.EDId = dictenemydrop.EDId;
            dictenemydrop1.GoodsId = dictenemydrop.GoodsId;
            dictenemydrop1.HeroId = dictenemydrop.HeroId;
            dictenemydrop1.HSId = dictenemydrop.HSId;
            dictenemydrop1.HQId = dictenemydrop.HQId;
            dictenemydrop1.Rate = dictenemydrop.Rate;

            return dictenemydrop1;
        }

        /// <summary>
        /// Same naming pattern as the denominator list: dictenemydrop is the whole input,
        /// dictenemydrop1 each protocol item and dictenemydrop2 its memory copy.
        /// </summary>
        public static List<MemoryModel.DictEnemyDrop> toDictEnemyDrops(List<DbModel.DictEnemyDrop> dictenemydrop)
        {
            List<MemoryModel.DictEnemyDrop> dictenemydroplist = new List<MemoryModel.DictEnemyDrop>();
            foreach(DbModel.DictEnemyDrop dictenemydrop1 in dictenemydrop)
            {
                MemoryModel.DictEnemyDrop dictenemydrop2 = toDictEnemyDrop(dictenemydrop1);
                dictenemydroplist.Add(dictenemydrop2);
            }
            return dictenemydroplist;
        }

        /// <summary>
        /// Copies ELFId, GoodsId and LevelId directly and passes FightPower through an explicit
        /// double cast into a new record.
        /// </summary>
        public static MemoryModel.DictEquipLevelFightPower toDictEquipLevelFightPower(DbModel.DictEquipLevelFightPower dictequiplevelfightpower)
        {
            MemoryModel.DictEquipLevelFightPower dictequiplevelfightpower1 = new MemoryModel.DictEquipLevelFightPower();
            dictequiplevelfightpower1.ELFId = dictequiplevelfightpower.ELFId;
            dictequiplevelfightpower1.GoodsId = dictequiplevelfightpower.GoodsId;
            dictequiplevelfightpower1.LevelId = dictequiplevelfightpower.LevelId;
            // Only FightPower is cast. If its protocol type is float, a value such as 1.1f arrives
            // as about 1.10000002384 rather than exactly 1.1.
            dictequiplevelfightpower1.FightPower =(double) dictequiplevelfightpower.FightPower;

            return dictequiplevelfightpower1;
        }

        /// <summary>
        /// List form of toDictEquipLevelFightPower, returning one record per input element in the
        /// same order.
        /// </summary>
        public static List<MemoryModel.DictEquipLevelFightPower> toDictEquipLevelFightPowers(List<DbModel.DictEquipLevelFightPower> dictequiplevelfightpowers)
        {
            List<MemoryModel.DictEquipLevelFightPower> dictequiplevelfightpowerlist = new List<MemoryModel.DictEquipLevelFightPower>();
            foreach(DbModel.DictEquipLevelFightPower dictequiplevelfightpower in dictequiplevelfightpowers)
            {
                MemoryModel.DictEquipLevelFightPower dictequiplevelfightpower1 = toDictEquipLevelFightPower(dictequiplevelfightpower);
                dictequiplevelfightpowerlist.Add(dictequiplevelfightpower1);
            }
            return dictequiplevelfightpowerlist;
        }

        /// <summary>
        /// Copies EQLId, GQId, LevelNum, ExpNum and EnchantingName into a new quality-level record;
        /// LevelNum and ExpNum are not checked against each other.
        /// </summary>
        public static MemoryModel.DictEquipQualityLevel toDictEquipQualityLevel(DbModel.DictEquipQualityLevel dictequipqualitylevel)
        {
            MemoryModel.DictEquipQualityLevel dictequipqualitylevel1 = new MemoryModel.DictEquipQualityLevel();
            dictequipqualitylevel1.EQLId = dictequipqualitylevel.EQLId;
            dictequipqualitylevel1.GQId = dictequipqualitylevel.GQId;
            dictequipqualitylevel1.LevelNum = dictequipqualitylevel.LevelNum;
            dictequipqualitylevel1.ExpNum = dictequipqualitylevel.ExpNum;
            dictequipqualitylevel1.EnchantingName = dictequipqualitylevel.EnchantingName;

            return dictequipqualitylevel1;
        }

        /// <summary>
        /// Converts each quality-level record in order, so a table given in ascending LevelNum
        /// stays in that order on the memory side.
        /// </summary>
        public static List<MemoryModel.DictEquipQualityLevel> toDictEquipQualityLevels(List<DbModel.DictEquipQualityLevel> dictequipqualitylevels)
        {
            List<MemoryModel.DictEquipQualityLevel> dictequipqualitylevellist = new List<MemoryModel.DictEquipQualityLevel>();
            foreach(DbModel.DictEquipQualityLevel dictequipqualitylevel in dictequipqualitylevels)
            {
                MemoryModel.DictEquipQualityLevel dictequipqualitylevel1 = toDictEquipQualityLevel(dictequipqualitylevel);
                dictequipqualitylevellist.Add(dictequipqualitylevel1);
            }
            return dictequipqualitylevellist;
        }

        /// <summary>
        /// Copies ten properties into a new box-drop record. Only ValMaxNum receives an explicit
        /// double cast; ValNum, ValType and the two charge odds are assigned directly.
        /// </summary>
        public static MemoryModel.DictExpeditionBoxDrop toDictExpeditionBoxDrop(DbModel.DictExpeditionBoxDrop dictexpeditionboxdrop)
        {
            MemoryModel.DictExpeditionBoxDrop dictexpeditionboxdrop1 = new MemoryModel.DictExpeditionBoxDrop();
            dictexpeditionboxdrop1.EBDId = dictexpeditionboxdrop.EBDId;
            dictexpeditionboxdrop1.Type = dictexpeditionboxdrop.Type;
            dictexpeditionboxdrop1.ClassId = dictexpeditionboxdrop.ClassId;
            dictexpeditionboxdrop1.ObjId = dictexpeditionboxdrop.ObjId;
            dictexpeditionboxdrop1.PropId = dictexpeditionboxdrop.PropId;
            dictexpeditionboxdrop1.ValNum = dictexpeditionboxdrop.ValNum;
            // ValNum on the line above has no cast, so its memory-side type comes from its own
            // declaration, not from this conversion. Nothing here checks that ValNum is at most
            // ValMaxNum or that MinChargeOdds is at most MaxChargeOdds.
            dictexpeditionboxdrop1.ValMaxNum =(double) dictexpeditionboxdrop.ValMaxNum;
            dictexpeditionboxdrop1.ValType = dictexpeditionboxdrop.ValType;
            dictexpeditionboxdrop1.MinChargeOdds = dictexpeditionboxdrop.MinChargeOdds;
            dictexpeditionboxdrop1.MaxChargeOdds = dictexpeditionboxdrop.MaxChargeOdds;

            return dictexpeditionboxdrop1;
        }

        /// <summary>
        /// List form of toDictExpeditionBoxDrop, one output per input element.
        /// </summary>
        public static List<MemoryModel.DictExpeditionBoxDrop> toDictExpeditionBoxDrops(List<DbModel.DictExpeditionBoxDrop> dictexpeditionboxdrops)
        {
            List<MemoryModel.DictExpeditionBoxDrop> dictexpeditionboxdroplist = new List<MemoryModel.DictExpeditionBoxDrop>();
            foreach(DbModel.DictExpeditionBoxDrop dictexpeditionboxdrop in dictexpeditionboxdrops)
            {
                MemoryModel.DictExpeditionBoxDrop dictexpeditionboxdrop1 = toDictExpeditionBoxDrop(dictexpeditionboxdrop);
                dictexpeditionboxdroplist.Add(dictexpeditionboxdrop1);
            }
            return dictexpeditionboxdroplist;
        }

        /// <summary>
        /// Copies Id and FamilyName into a new memory record; only these two values are taken from
        /// the protocol object.
        /// </summary>
        public static MemoryModel.DictFamilyName toDictFamilyName(DbModel.DictFamilyName dictfamilyname)
        {
            MemoryModel.DictFamilyName dictfamilyname1 = new MemoryModel.DictFamilyName();
            dictfamilyname1.Id = dictfamilyname.Id;
            dictfamilyname1.FamilyName = dictfamilyname.FamilyName;

            return dictfamilyname1;
        }

        /// <summary>
        /// Converts family-name entries in input order. Duplicate names are not filtered, so
        /// repeats in the input stay as repeats in the result.
        /// </summary>
        public static List<MemoryModel.DictFamilyName> toDictFamilyNames(List<DbModel.DictFamilyName> dictfamilynames)
        {
            List<MemoryModel.DictFamilyName> dictfamilynamelist = new List<MemoryModel.DictFamilyName>();
            foreach(DbModel.DictFamilyName dictfamilyname in dictfamilynames)
            {
                MemoryModel.DictFamilyName dictfamilyname1 = toDictFamilyName(dictfamilyname);
                dictfamilynamelist.Add(dictfamilyname1);
            }
            return dictfamilynamelist;
        }

        /// <summary>
        /// Copies FTP, CareerId, PropId, ToPropId and ValType directly and ValNum through an
        /// explicit double cast into a new record.
        /// </summary>
        public static MemoryModel.DictFightTransformProp toDictFightTransformProp(DbModel.DictFightTransformProp dictfighttransformprop)
        {
            MemoryModel.DictFightTransformProp dictfighttransformprop1 = new MemoryModel.DictFightTransformProp();
            dictfighttransformprop1.FTP = dictfighttransformprop.FTP;
            dictfighttransformprop1.CareerId = dictfighttransformprop.CareerId;
            dictfighttransformprop1.PropId = dictfighttransformprop.PropId;
            dictfighttransformprop1.ToPropId = dictfighttransformprop.ToPropId;
            // ValNum becomes a double whatever its protocol numeric type is, while ValType beside
            // it is copied unchanged.
            dictfighttransformprop1.ValNum =(double) dictfighttransformprop.ValNum;
            dictfighttransformprop1.ValType = dictfighttransformprop.ValType;
            return dictfighttransformprop1;
        }

        /// <summary>
        /// List form of toDictFightTransformProp, keeping input order.
        /// </summary>
        public static List<MemoryModel.DictFightTransformProp> toDictFightTransformProps(List<DbModel.DictFightTransformProp> dictfighttransformprops)
        {
            List<MemoryModel.DictFightTransformProp> dictfighttransformproplist = new List<MemoryModel.DictFightTransformProp>();
            foreach(DbModel.DictFightTransformProp dictfighttransformprop in dictfighttransformprops)
            {
                MemoryModel.DictFightTransformProp dictfighttransformprop1 = toDictFightTransformProp(dictfighttransformprop);
                dictfighttransformproplist.Add(dictfighttransformprop1);
            }
            return dictfighttransformproplist;
        }

        /// <summary>
        /// Copies Id, Name, Level, IsChat and IsPlayerName into a new filter-word record. The Name
        /// text is not trimmed or case-folded here.
        /// </summary>
        public static MemoryModel.DictFilterWords toDictFilterWords(DbModel.DictFilterWords dictfilterwords)
        {
            MemoryModel.DictFilterWords dictfilterwords1 = new MemoryModel.DictFilterWords();
            dictfilterwords1.Id = dictfilterwords.Id;
            dictfilterwords1.Name = dictfilterwords.Name;
            dictfilterwords1.Level = dictfilterwords.Level;
            dictfilterwords1.IsChat = dictfilterwords.IsChat;
            dictfilterwords1.IsPlayerName = dictfilterwords.IsPlayerName;
            return dictfilterwords1;
        }

        /// <summary>
        /// dictfilterwords is the input list, dictfilterwords1 each protocol item and
        /// dictfilterwords2 its memory copy. An empty input returns an empty list.
        /// </summary>
        public static List<MemoryModel.DictFilterWords> toDictFilterWordss(List<DbModel.DictFilterWords> dictfilterwords)
        {
            List<MemoryModel.DictFilterWords> dictfilterwordslist = new List<MemoryModel.DictFilterWords>();
            foreach(DbModel.DictFilterWords dictfilterwords1 in dictfilterwords)
            {
                MemoryModel.DictFilterWords dictfilterwords2 = toDictFilterWords(dictfilterwords1);
                dictfilterwordslist.Add(dictfilterwords2);
            }
            return dictfilterwordslist;
        }

        /// <summary>
        /// Copies Id, FristName and Sex into a new record, keeping the FristName spelling on both
        /// sides.
        /// </summary>
        public static MemoryModel.DictFristName toDictFristName(DbModel.DictFristName dictfristname)
        {
            MemoryModel.DictFristName dictfristname1 = new MemoryModel.DictFristName();
            dictfristname1.Id = dictfristname.Id;
            dictfristname1.FristName = dictfristname.FristName;
            dictfristname1.Sex = dictfristname.Sex;

            return dictfristname1;
        }

        /// <summary>
        /// Converts each entry with toDictFristName and returns them in the same order and count as
        /// the input.
        /// </summary>
        public static List<MemoryModel.DictFristName> toDictFristNames(List<DbModel.DictFristName> dictfristnames)
        {
            List<MemoryModel.DictFristName> dictfristnamelist = new List<MemoryModel.DictFristName>();
            foreach(DbModel.DictFristName dictfristname in dictfristnames)
            {
                MemoryModel.DictFristName dictfristname1 = toDictFristName(dictfristname);
                dictfristnamelist.Add(dictfristname1);
            }
            return dictfristnamelist;
        }

        /// <summary>
        /// Copies GFId, UseNum and CostRuby directly and Odds through an explicit double cast into
        /// a new record.
        /// </summary>
        public static MemoryModel.DictGoldFinger toDictGoldFinger(DbModel.DictGoldFinger dictgoldfinger)
        {
            MemoryModel.DictGoldFinger dictgoldfinger1 = new MemoryModel.DictGoldFinger();
            dictgoldfinger1.GFId = dictgoldfinger.GFId;
            dictgoldfinger1.UseNum = dictgoldfinger.UseNum;
            dictgoldfinger1.CostRuby = dictgoldfinger.CostRuby;
            // Odds becomes a double with no range check, so a value above 1 or below 0 passes
            // through as it is.
            dictgoldfinger1.Odds =(double) dictgoldfinger.Odds;

            return dictgoldfinger1;
        }

        /// <summary>
        /// List form of toDictGoldFinger, with each element converted independently.
        /// </summary>
        public static List<MemoryModel.DictGoldFinger> toDictGoldFingers(List<DbModel.DictGoldFinger> dictgoldfingers)
        {
            List<MemoryModel.DictGoldFinger> dictgoldfingerlist = new List<MemoryModel.DictGoldFinger>();
            foreach(DbModel.DictGoldFinger dictgoldfinger in dictgoldfingers)
            {
                MemoryModel.DictGoldFinger dictgoldfinger1 = toDictGoldFinger(dictgoldfinger);
                dictgoldfingerlist.Add(dictgoldfinger1);
            }
            return dictgoldfingerlist;
        }

        /// <summary>
        /// Copies GFOId, MinMolecule, MaxMolecule and Multiple as they are. Nothing here checks
        /// that MinMolecule is at most MaxMolecule.
        /// </summary>
        public static MemoryModel.DictGoldFingerOdds toDictGoldFingerOdds(DbModel.DictGoldFingerOdds dictgoldfingerodds)
        {
            MemoryModel.DictGoldFingerOdds dictgoldfingerodds1 = new MemoryModel.DictGoldFingerOdds();
            dictgoldfingerodds1.GFOId = dictgoldfingerodds.GFOId;
            dictgoldfingerodds1.MinMolecule = dictgoldfingerodds.MinMolecule;
            dictgoldfingerodds1.MaxMolecule = dictgoldfingerodds.MaxMolecule;
            dictgoldfingerodds1.Multiple = dictgoldfingerodds.Multiple;


            return dictgoldfingerodds1;
        }

        /// <summary>
        /// dictgoldfingerodds1 is each protocol item and dictgoldfingerodds2 its converted copy;
        /// the result keeps the input order.
        /// </summary>
        public static List<MemoryModel.DictGoldFingerOdds> toDictGoldFingerOddss(List<DbModel.DictGoldFingerOdds> dictgoldfingerodds)
        {
            List<MemoryModel.DictGoldFingerOdds> dictgoldfingeroddslist = new List<MemoryModel.DictGoldFingerOdds>();
            foreach(DbModel.DictGoldFingerOdds dictgoldfingerodds1 in dictgoldfingerodds)
            {
                MemoryModel.DictGoldFingerOdds dictgoldfingerodds2 = toDictGoldFingerOdds(dictgoldfingerodds1);
                dictgoldfingeroddslist.Add(dictgoldfingerodds2);
            }
            return dictgoldfingeroddslist;
        }

        /// <summary>
        /// Copies twelve properties, from GoodsId to EnchantingExp, into a new goods record with no
        /// transformation. StackNum and the prices are assigned unchanged, so zero or negative
        /// values are kept.
        /// </summary>
        public static MemoryModel.DictGoods toDictGoods(DbModel.DictGoods dictgoods)
        {
            MemoryModel.DictGoods dictgoods1 = new MemoryModel.DictGoods();
            dictgoods1.GoodsId = dictgoods.GoodsId;
            dictgoods1.GTId = dictgoods.GTId;
            dictgoods1.GoodsName = dictgoods.GoodsName;
            dictgoods1.StackNum = dictgoods.StackNum;
            dictgoods1.SellPrice = dictgoods.SellPrice;
            dictgoods1.Voiceover = dictgoods.Voiceover;
            dictgoods1.CompoundPrice = dictgoods.CompoundPrice;
            dictgoods1.NeedHeroLevel = dictgoods.NeedHeroLevel;
            dictgoods1.GQId = dictgoods.GQId;
            dictgoods1.ViewLev = dictgoods.ViewLev;
            dictgoods1.ResourceName = dictgoods.ResourceName;
            dictgoods1.EnchantingExp = dictgoods.EnchantingExp;
            return dictgoods1;
        }

        /// <summary>
        /// Converts a goods list element by element. With 100 inputs, toDictGoods runs 100 times
        /// and the result holds 100 new objects.
        /// </summary>
        public static List<MemoryModel.DictGoods> toDictGoodss(List<DbModel.DictGoods> dictgoodss)
        {
            List<MemoryModel.DictGoods> dictGoodslist = new List<MemoryModel.DictGoods>();
            foreach(DbModel.DictGoods dictgoods in dictgoodss)
            {
                MemoryModel.DictGoods dictgoods1 = toDictGoods(dictgoods);
                dictGoodslist.Add(dictgoods1);
            }
            return dictGoodslist;
        }

        /// <summary>
        /// Copies GCRId, GoodsId, NeedGoodsId and NeedNum into a new rule record. No check links
        /// NeedGoodsId to an existing goods record.
        /// </summary>
        public static MemoryModel.DictGoodsCompoundRule toDictGoodsCompoundRule(DbModel.DictGoodsCompoundRule dictgoodscompoundrule)
        {
            MemoryModel.DictGoodsCompoundRule dictgoodscompoundrule1 = new MemoryModel.DictGoodsCompoundRule();
            dictgoodscompoundrule1.GCRId = dictgoodscompoundrule.GCRId;
            dictgoodscompoundrule1.GoodsId = dictgoodscompoundrule.GoodsId;
            dictgoodscompoundrule1.NeedGoodsId = dictgoodscompoundrule.NeedGoodsId;
            dictgoodscompoundrule1.NeedNum = dictgoodscompoundrule.NeedNum;

            return dictgoodscompoundrule1;
        }

        /// <summary>
        /// List form of toDictGoodsCompoundRule. Several rules sharing a GoodsId stay separate
        /// entries in input order.
        /// </summary>
        public static List<MemoryModel.DictGoodsCompoundRule> toDictGoodsCompoundRules(List<DbModel.DictGoodsCompoundRule> dictgoodscompoundrules)
        {
            List<MemoryModel.DictGoodsCompoundRule> dictgoodscompoundrulelist = new List<MemoryModel.DictGoodsCompoundRule>();
            foreach(DbModel.DictGoodsCompoundRule dictgoodscompoundrule in dictgoodscompoundrules)
            {
                MemoryModel.DictGoodsCompoundRule dictgoodscompoundrule1 = toDictGoodsCompoundRule(dictgoodscompoundrule);
                dictgoodscompoundrulelist.Add(dictgoodscompoundrule1);
            }
            return dictgoodscompoundrulelist;
        }

        /// <summary>
        /// Copies GDId, GoodsId, EQLId and GoodsDesc into a new description record; the description
        /// text is assigned without change.
        /// </summary>
        public static MemoryModel.DictGoodsDesc toDictGoodsDesc(DbModel.DictGoodsDesc dictgoodsdesc)
        {
            MemoryModel.DictGoodsDesc dictgoodsdesc1 = new MemoryModel.DictGoodsDesc();
            dictgoodsdesc1.GDId = dictgoodsdesc.GDId;
            dictgoodsdesc1.GoodsId = dictgoodsdesc.GoodsId;
            dictgoodsdesc1.EQLId = dictgoodsdesc.EQLId;
            dictgoodsdesc1.GoodsDesc = dictgoodsdesc.GoodsDesc;

            return dictgoodsdesc1;
        }

        /// <summary>
        /// Converts each description record in input order via toDictGoodsDesc.
        /// </summary>
        public static List<MemoryModel.DictGoodsDesc> toDictGoodsDescs(List<DbModel.DictGoodsDesc> dictgoodsdescs)
        {
            List<MemoryModel.DictGoodsDesc> dictgoodsdesclist = new List<MemoryModel.DictGoodsDesc>();
            foreach(DbModel.DictGoodsDesc dictgoodsdesc in dictgoodsdescs)
            {
                MemoryModel.DictGoodsDesc dictgoodsdesc1 = toDictGoodsDesc(dictgoodsdesc);
                dictgoodsdesclist.Add(dictgoodsdesc1);
            }
            return dictgoodsdesclist;
        }

        /// <summary>
        /// Copies eight properties, from GPId through ValType, including LevelProp, into a new
        /// record. ValNum is assigned without a cast here, unlike the cast ValNum in the
        /// fight-transform converter.
        /// </summary>
        public static MemoryModel.DictGoodsProp toDictGoodsProp(DbModel.DictGoodsProp dictgoodsprop)
        {
            MemoryModel.DictGoodsProp dictgoodsprop1 = new MemoryModel.DictGoodsProp();
            dictgoodsprop1.GPId = dictgoodsprop.GPId;
            dictgoodsprop1.GoodsId = dictgoodsprop.GoodsId;
            dictgoodsprop1.ClassId = dictgoodsprop.ClassId;
            dictgoodsprop1.ObjId = dictgoodsprop.ObjId;
            dictgoodsprop1.PropId = dictgoodsprop.PropId;
            dictgoodsprop1.ValNum = dictgoodsprop.ValNum;
            dictgoodsprop1.LevelProp = dictgoodsprop.LevelProp;
            dictgoodsprop1.ValType = dictgoodsprop.ValType;

            return dictgoodsprop1;
        }

        /// <summary>
        /// List form of toDictGoodsProp, returning a new list one-to-one with the input.
        /// </summary>
        public static List<MemoryModel.DictGoodsProp> toDictGoodsProps(List<DbModel.DictGoodsProp> dictgoodsprops)
        {
            List<MemoryModel.DictGoodsProp> dictgoodspropslist = new List<MemoryModel.DictGoodsProp>();
            foreach(DbModel.DictGoodsProp dictgoodsprop in dictgoodsprops)
            {
                MemoryModel.DictGoodsProp dictgoodsprop1 = toDictGoodsProp(dictgoodsprop);
                dictgoodspropslist.Add(dictgoodsprop1);
            }
            return dictgoodspropslist;
        }

        /// <summary>
        /// Copies GQId, GQName and GQLevel into a new quality record. A caller with a list converts
        /// it by calling this method once per element.
        /// </summary>
        public static MemoryModel.DictGoodsQuality toDictGoodsQuality(DbModel.DictGoodsQuality dictgoodsqualitys)
        {
            MemoryModel.DictGoodsQuality dictgoodsquality = new MemoryModel.DictGoodsQuality();
            dictgoodsquality.GQId = dictgoodsqualitys.GQId;
            dictgoodsquality.GQName = dictgoodsqualitys.GQName;
            dictgoodsquality.GQLevel = dictgoodsqualitys.GQLevel;

            return dictgoodsquality;
        }
    }
}
