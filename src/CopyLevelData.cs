/*
 * Holds one level's play settings: play type, bag cap, power cap and drop rate. GetHerosData
 * returns null, so it supplies no hero list.
 */
using System.Collections.Generic;
using Battle;
using UnityEngine;

/// <summary>
/// 关卡数据
/// </summary>
public class CopyLevelData
{
    //玩法类型:1连续剧2PVE摇摇乐3组队4决战5争霸6镜像7梦幻
    public int playType;
    //限制背包数量
    public int CarrayMax;
    //限制神力数量
    public int MaxBp;
    //掉率
    public float dorp;
    public CopyLevelData()
    {

    }

    public List<CharactorData> GetHerosData()
    {
        return null;

    }



}
