using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// 威名堂临时数据
/// </summary>
public class ArenaData
{
    /// <summary>
    /// Shared static state for the tournament pages; it lives for the whole process, and the
    /// controller replaces or clears these lists on each full data load.
    /// </summary>
    public static int newHero = -1;
    /// <summary>
    /// 队伍里的英雄
    /// </summary>
    public static List<int> _kTeamList = new List<int>();
    /// <summary>
    /// 更新后的英雄
    /// </summary>
    public static List<int> __kTeamList = new List<int>();
    /// <summary>
    /// 队伍里的副英雄
    /// </summary>
    public static List<int> _kTeamList2 = new List<int>();
    /// <summary>
    /// 对手的出战英雄
    /// </summary>
    public static List<ChatArenaHeroInfo> _kArenaList = new List<ChatArenaHeroInfo>();
    /// <summary>
    /// BG
    /// </summary>
    public static int _nNowPage = 0;

    /// <summary>
    /// 分组信息
    /// </summary>
    public static List<WuLinGroupInfo> _kGroupInfo = new List<WuLinGroupInfo>();
    /// <summary>
    /// 我的对战信息
    /// </summary>
    public static List<WuLinBattleInfo> _kMyBattle = new List<WuLinBattleInfo>();
    /// <summary>
    /// 32比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle32 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 16比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle16 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 8比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle8 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 4比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle4 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 3比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle3 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 2比赛信息
    /// </summary>
    public static List<WuLinBattleInfo> _kBattle2 = new List<WuLinBattleInfo>();
    /// <summary>
    /// 盟主币
    /// </summary>
    public static int mengZhuMoney = 0;
    /// <summary>
    /// 禁用的对手英雄（至多5个）
    /// </summary>
    public static List<int> s_Heroi = new List<int>();
    /// <summary>
    /// 本轮已发出的请求，每轮开始时清空
    /// </summary>
    public static List<int> m_ListSendTurn = new List<int>();
}
