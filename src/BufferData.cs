using UnityEngine;
using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// One buff row from the skill tables, plus the influences that BattleDataTool.InitAllBuffInf
/// attaches.
/// </summary>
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
    public List<Influence> inList = new List<Influence>();

    public void SetDataDict(DictHeroSkillBuff dBuff)
    {
        dataId = dBuff.MId;
        initialId = dBuff.MInitiativeReleaseId;
        continuedR = dBuff.MContinuedRound;
        continuedT = dBuff.MContinuedTime;
        rate = dBuff.MInitiativeReleaseRate;
        frontId = dBuff.MFrontId;
        picPath = dBuff.FilePath;
        // Raw table numbers are cast straight to enums, so an unknown number becomes an unnamed
        // enum value, not an error.
        mainId = (BufferClassId)dBuff.MBuffKind;
        point = (BufferPositionType)dBuff.MPoint;
        type = (TargetType)dBuff.MTargetTypeId;
    }

    public void AddInfluence(Influence inf)
    {
        inList.Add(inf);
    }
}
