/*
 * Builds one chapter from its DictBigCopy row and registers it in StaticData's per-type and
 * all-chapter tables. It also builds the chapter's ordered copies, with unlock and star state
 * taken from the player's copy records. ChapterLock and CardLock check the chapter's limit rows:
 * player level, a previous chapter, and a weekday and hour window. Those rows are loaded on the
 * first check and cached in dbcLimits. PassCopy updates the player's record, the copy, the next
 * copy's unlock and the chapter's pass state after a win.
 */
using UI;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;
using System.Collections.Generic;

namespace UI
{
    public class ChapterData
    {
        public int chapterId;
        public int chapterIcon;
        public bool isOpen;
        public int displayOrder;
        public int passStar;
        public long openTime;
        public CopyType type;
        public int dictType;
        public string chapterName;
        public string chapterContent;
        public int restrictionTime;
        public double consumeEnergy;
        // The prop (ticket) the chapter is entered with.
        public int prop;
        // Attempts allowed and used, and the server time (Java ms) of the last attempt.
        public int total;
        public int count;
        public long resetTime;
        // How far the chapter's stages are passed (NORMAL_COPY_PASS / ELITE_COPY_PASS when all are).
        public SubCopyType passType;

        public List<DictBigCopyLimit> dbcLimits;
        public OrderDictionary<int, CopyData> chapters;

        public ChapterData(DictBigCopy dic)
        {
            chapterId = dic.BCId;
            chapterIcon = dic.bigCopyResourceId;
            chapterName = dic.BigCopyName;
            restrictionTime = dic.BattleLimit;
            chapterContent = dic.remarks;
            prop = dic.CopyPropId;

            isOpen = false;
            displayOrder = dic.OrderId;
            passStar = 0;
            openTime = 0;
            dictType = dic.CopyClassId;
            // The type tables and allChapters use Add, so building the same chapter id twice
            // throws. A class id outside these four cases joins no type table and leaves type at
            // its default.
            switch ((DictClassEnum)dic.CopyClassId)
            {
                case DictClassEnum.NormalCopy:
                    type = CopyType.LEVEL;
                    StaticData.normalChapters.Add(chapterId, this);
                    break;
                case DictClassEnum.EliteCopy:
                    type = CopyType.ELITE;
                    StaticData.eliteChapters.Add(chapterId, this);
                    break;
                case DictClassEnum.TimeCopy:
                    type = CopyType.CAVERN;
                    StaticData.endlessChapters.Add(chapterId, this);
                    break;
                case DictClassEnum.HeroCopy:
                    type = CopyType.TRIAL;
                    StaticData.trialChapters.Add(chapterId, this);
                    break;
            }
            StaticData.allChapters.Add(chapterId, this);

            chapters = new OrderDictionary<int, CopyData>();
            // The chapter's copies (Dict_Copy, in order), each kept by its id; one can be entered
            // once the copy before it has been passed (StaticData.playerCopys).
            int before = 0;
            // Reads every copy row ordered by OrderId and keeps only this chapter's, so building
            // all chapters scans the whole table once per chapter.
            foreach (DictCopy copy in Com.Cyvenex.H1.Dao.DictCopyDao.GetList(string.Empty, "OrderId"))
            {
                if (copy.BCId != chapterId) continue;
                CopyData data = new CopyData();
                data.ID = copy.CId;
                data.nameID = copy.OrderId;
                data.Chapter = this;
                // Example: copies 101, 102 and 103 with a record only for 101 come out open, open,
                // closed.
                data.Enabled = before == 0 || StaticData.playerCopys.ContainsKey(before);
                InstPlayerCopy record;
                // A copy with no player record keeps CopyData's default star.
                if (StaticData.playerCopys.TryGetValue(copy.CId, out record))
                {
                    data.star = record.Star;
                }
                chapters.Add(copy.CId, data);
                // CopyDatas uses the indexer, so a repeated copy id replaces the earlier entry
                // instead of throwing.
                StaticData.CopyDatas[copy.CId] = data;
                before = copy.CId;
            }
        }

        public static OrderDictionary<int, ChapterData> GetChapterDataByType(DictClassEnum t)
        {
            switch (t)
            {
                case DictClassEnum.NormalCopy:
                    return StaticData.normalChapters;
                case DictClassEnum.EliteCopy:
                    return StaticData.eliteChapters;
                case DictClassEnum.TimeCopy:
                    return StaticData.endlessChapters;
                case DictClassEnum.HeroCopy:
                    return StaticData.trialChapters;
                // Any other type falls back to the normal chapters.
                default:
                    return StaticData.normalChapters;
            }
        }

        //大关的限制         关卡 时间
        //卡关判断
        public bool ChapterLock
        {
            get
            {
                // True only when the level, previous chapter and time checks all pass. The checks
                // stop at the first failure, so later ones do not run.
                bool levelComplied = LimitLevel();
                if (levelComplied)
                {
                    bool copyComplied = LimitCopy();
                    if (copyComplied)
                    {
                        bool timeComplied = LimitTime();
                        if (timeComplied)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
        }

        //专属大关(试炼)判断
        public bool CardLock
        {
            get
            {
                // Skips the level check; only the previous chapter and time must pass.
                bool copyComplied = LimitCopy();
                if (copyComplied)
                {
                    bool timeComplied = LimitTime();
                    if (timeComplied)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }

        //等级
        public bool LimitLevel()
        {
            // The limit rows are fetched once per chapter, while the player's level is read fresh
            // on every call.
            if (dbcLimits == null)
            {
                dbcLimits = DictBigCopyLimitBlo.GetBigCopyLimitsById(chapterId);
            }
            // Any PropId 26 row above localLevel fails the check. With no such rows, the check
            // passes.
            foreach (DictBigCopyLimit limit in dbcLimits)
            {
                //主角等级
                if (limit.PropId == 26 && limit.ValNum > StaticData.LoginUserInfo.localLevel)
                {
                    return false;
                }
            }
            return true;
        }

        private bool LimitCopy()
        {
            if (dbcLimits == null)
            {
                dbcLimits = DictBigCopyLimitBlo.GetBigCopyLimitsById(chapterId);
            }
            //前置大关
            foreach (DictBigCopyLimit limit in dbcLimits)
            {
                // Example: a required elite chapter whose passType is NORMAL_COPY_PASS still
                // blocks, because elite chapters need ELITE_COPY_PASS.
                if (limit.ClassId == 3)
                {
                    // The referenced chapter must exist in allChapters. Elite ones need the elite
                    // pass, normal ones the normal pass, and other types never block.
                    if ((StaticData.allChapters[limit.ObjId].type == CopyType.ELITE && StaticData.allChapters[limit.ObjId].passType != SubCopyType.ELITE_COPY_PASS)
                         || (StaticData.allChapters[limit.ObjId].type == CopyType.LEVEL && StaticData.allChapters[limit.ObjId].passType != SubCopyType.NORMAL_COPY_PASS))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        private bool LimitTime()
        {
            // copyTimeArr[d] marks the open weekdays 1 to 7 from class 13, prop 54 rows. A ValNum
            // outside 0 to 7 throws IndexOutOfRangeException.
            int[] copyTimeArr = new int[8];
            for (int index = 0; index < 8; index++)
            {
                copyTimeArr[index] = 0;
            }
            int timeVol = 0;
            if (dbcLimits == null)
            {
                dbcLimits = DictBigCopyLimitBlo.GetBigCopyLimitsById(chapterId);
            }
            int timeLimitCount = 0;
            foreach (DictBigCopyLimit limit in dbcLimits)
            {
                if (limit.ClassId == 13 && limit.PropId == 54)
                {
                    copyTimeArr[(int)limit.ValNum] = 1;
                    timeLimitCount++;
                }
                if (limit.ClassId == 4 && limit.PropId == 55)
                {
                    // The opening hour, compared with the server hour. With several such rows, the
                    // last one wins.
                    timeVol = (int)limit.ValNum;
                    timeLimitCount++;
                }
            }
            copyTimeArr[0] = copyTimeArr[7];//Monday as 1, Sunday as 7 and also 0
            // DayOfWeek gives 0 for Sunday, remapped to 7 so days run 1 to 7.
            int day = (int)ServerTimerTool.Now.DayOfWeek;
            if (day == 0) day = 7;
            int howHour = ServerTimerTool.Now.Hour;

            // A marked day opens at timeVol, and the window runs on until timeVol the next day.
            // Example: Monday marked with timeVol 20 is open from Monday 20:00 through Tuesday
            // 19:59.
            if (copyTimeArr[day] == 1 && howHour >= timeVol)
            {
                return true;
            }
            if (copyTimeArr[day - 1] == 1 && howHour < timeVol)
            {
                return true;//overtime
            }
            // With no time rows every day stays unmarked, so only this branch can pass. An hour
            // row with no day rows therefore always fails.
            if (timeLimitCount == 0)
            {
                return true;
            }

            return false;
        }

        public bool ChapterOver()
        {
            // An empty chapter is not over. Otherwise every copy needs at least one star.
            if (chapters.Count <= 0)
            {
                return false;
            }
            foreach (CopyData cd in chapters)
            {
                if (cd.star <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        public int CopyOverCount()
        {
            int count = 0;
            foreach (CopyData cd in chapters)
            {
                if (cd.star > 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// A copy won with its stars: the player's record of it (StaticData.playerCopys) keeps the
        /// best stars and one more attempt (the chapter one more used), the copy its stars, and the copy after it opens; the
        /// chapter is passed once each of its copies has stars, else it has new copies.
        /// </summary>
        public static void PassCopy(int copyId, int star)
        {
            CopyData data;
            // An unknown copy id is ignored.
            if (!StaticData.CopyDatas.TryGetValue(copyId, out data))
            {
                return;
            }
            InstPlayerCopy record;
            if (!StaticData.playerCopys.TryGetValue(copyId, out record))
            {
                record = new InstPlayerCopy();
                record.CId = copyId;
                StaticData.playerCopys[copyId] = record;
            }
            // Stars never drop: winning with 1 star after 3 keeps 3.
            record.Star = System.Math.Max(record.Star, star);
            // Attempts grow on both the record and the chapter, even for a repeat win with fewer
            // stars.
            record.PlayerTimes++;
            data.Chapter.count++;
            data.star = record.Star;
            ChapterData chapter = data.Chapter;
            bool next = false;
            // Opens only the copy right after the passed one in order. Passing the last copy opens
            // nothing.
            foreach (CopyData cd in chapter.chapters)
            {
                if (next)
                {
                    cd.Enabled = true;
                    break;
                }
                next = cd == data;
            }
            // Non-elite chapters, cavern and trial included, get the normal values.
            SubCopyType pass = chapter.ChapterOver() ? SubCopyType.NORMAL_COPY_PASS : SubCopyType.NORMAL_COPY_NEW;
            // Each elite value is its normal value plus 3.
            chapter.passType = chapter.type == CopyType.ELITE ? pass + 3 : pass;
        }
    }
}
