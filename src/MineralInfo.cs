using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// A mine of the mine screen: one the player holds (Defend, with the defenders set on it) or the
/// one a search found (Search; held by another player, or by nobody and guarded by the mine's own
/// enemies: IsNpc). It lasts until EndTime.
/// </summary>
public class MineralInfo
{
	public enum MineralType
	{
		Defend,
		Search,
	}

	//玩家矿ID（PMId）
	public int Id;
	public MineralType Type;
	public DictMineral dict;
	//占领者，0为无人
	public long PId;
	public string ownerName;
	public int ownerLevel;
	public bool IsNpc;
	public bool isAttack;
	public DateTime EndTime;
	public List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer> defenders = new List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer>();
	//防守的武将
	public List<int> defenderHeroIds = new List<int>();

	/// <summary>
	/// The mine a search found.
	/// </summary>
	public MineralInfo(MineralSearchInfo searchInfo)
	{
		SetMineral(searchInfo.mineral);
		Type = MineralType.Search;
		ownerName = searchInfo.ownerName;
		ownerLevel = searchInfo.ownerLevel;
		IsNpc = PId == 0;
		isAttack = searchInfo.isAttack == 1;
	}

	/// <summary>
	/// A mine the player holds, with those of the defenders (and their heroes) that are set on it.
	/// </summary>
	public MineralInfo(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral mineral, List<Com.Cyvenex.H1.Communication.DbModel.InstMineralDefenderPlayer> allDefenders, List<Com.Cyvenex.H1.Communication.DbModel.InstMineralDefenderHero> allHeros)
	{
		SetMineral(mineral);
		Type = MineralType.Defend;
		ownerName = StaticData.LoginUserInfo.name;
		foreach (Com.Cyvenex.H1.Communication.DbModel.InstMineralDefenderPlayer defender in allDefenders)
		{
			if (defender.PMId == Id)
			{
				defenders.Add(Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstMineralDefenderPlayer(defender));
			}
		}
		foreach (Com.Cyvenex.H1.Communication.DbModel.InstMineralDefenderHero hero in allHeros)
		{
			if (defenders.Exists(d => d.MDPId == hero.MDPId))
			{
				defenderHeroIds.Add(hero.HeroId);
			}
		}
	}

	private void SetMineral(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral mineral)
	{
		Id = mineral.PMId;
		PId = mineral.PId;
		dict = DictMineralBlo.GetMineralByMId(mineral.MId);
		EndTime = ServerTimerTool.Java2CSTime(mineral.OwnTime);
	}

	public bool NoDefender()
	{
		return defenders.Count == 0;
	}
}
