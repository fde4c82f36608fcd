using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// State the whole game shares: the server addresses, the logged-in player and the data the pages
/// and the ticking kits read and fill.
/// </summary>
public class StaticData
{
	#region 服务器地址
	/// <summary>
	/// The login gate, the game server and its HTTP channel all come from the setting
	/// GAME_SERVER_URL (the game server's URL, e.g. http://127.0.0.1:PORT/).
	/// </summary>
	public static string sendAddress = ServerUrl();
	public static string url = ServerUrl();
	public static string httpURL = ServerUrl();

	private static string ServerUrl()
	{
		return Environment.GetEnvironmentVariable("GAME_SERVER_URL");
	}
	#endregion

	#region 玩家数据
	//当前登录的玩家
	public static UserData LoginUserInfo = new UserData();

	//服务器校正的经验和等级，-1为未设置
	public static int serverExp = -1;
	public static int serverLevel = -1;

	//副本次数，按副本ID
	public static Dictionary<int, InstPlayerCopy> playerCopys = new Dictionary<int, InstPlayerCopy>();

	//公会数据
	public static UI.UnionData unionData;

	//远征数据
	public static YuanZhengData yuanZhengData;

	//矿的最大数量（随VIP）
	public static int mineralMaxCount;

	//刚结束的战斗的奖励
	public static BattleResult battleResult = new BattleResult();

	//扩展属性，按属性ID
	public static Dictionary<int, InstPlayerExtendsProp> extendProps = new Dictionary<int, InstPlayerExtendsProp>();
	#endregion

	/// <summary>
	/// Keeps the player's copy records by copy id. With isReset only the records given are
	/// replaced (the daily reset); otherwise they replace all the records kept.
	/// </summary>
	public static void InitCopys(List<InstPlayerCopy> copys, bool isReset)
	{
		if (!isReset)
		{
			playerCopys.Clear();
		}
		foreach (InstPlayerCopy copy in copys)
		{
			playerCopys[copy.CId] = copy;
		}
	}

	/// <summary>
	/// Keeps the player's extended props (daily counters and states) by prop id; a record replaces
	/// the one kept for its prop.
	/// </summary>
	public static void ExtendPropHandle(List<InstPlayerExtendsProp> props)
	{
		foreach (InstPlayerExtendsProp prop in props)
		{
			extendProps[prop.PropId] = prop;
		}
	}
}
