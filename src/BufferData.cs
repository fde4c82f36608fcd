/*
 * Holds one buff row from the skill tables. BattleDataTool appends its influences after loading.
 * SetDataDict copies the row and casts its ids into enums, and AddInfluence grows inList.
 */
using UnityEngine;
using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.DbModel;

public class BufferData
{
    public int dataId;
    public int initialId;
    public BufferClassId mainId;
    public string picPath;
    public BufferPositionType point;
    public int frontId;
    public float rate;
    public TargetType type;
    public float continuedR;
    public float continuedT;
    public float timeAdd;
    public List<Influence> inList = new List<Influence>();

    public void SetDataDict(DictHeroSkillBuff dBuff)
    {
        dataId = dBuff.HSBId;
        initialId = dBuff.HSRId;
        continuedR = dBuff.MaxTickNum;
        continuedT = (float)dBuff.DefaultBuffTime;
        timeAdd = (float)dBuff.GrowUpBuffTime;
        picPath = dBuff.BuffAnimation;
        // The enum casts do no range check, so an id outside an enum is kept as its raw number.
        mainId = (BufferClassId)dBuff.BCId;
        point = (BufferPositionType)dBuff.BALId;
        type = (TargetType)dBuff.STId;
    }

    public void AddInfluence(Influence inf)
    {
        inList.Add(inf);
    }
}
