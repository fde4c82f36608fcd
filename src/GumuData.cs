using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// The mine screen's data from the mine list reply: the mines the player holds and the one last
/// found, defended ones first; the page's map and state machine read it from StaticData.mineralData.
/// </summary>
public class GumuData
{
	//所有的矿（防守的在前，搜到的在后）
	public List<MineralInfo> AllMineral = new List<MineralInfo>();
	//地图上列出的矿
	public List<MineralInfo> mineralList = new List<MineralInfo>();
	//防守阵容已设置（选择防守界面设置）
	public bool isSetDefend;
	//攻打结束（选择攻打界面设置）
	public bool isBattle;

	public GumuData(SCAskPlayerMineralList sc)
	{
		Refresh(sc);
	}

	public void Refresh(SCAskPlayerMineralList sc)
	{
		AllMineral.Clear();
		foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMineral mineral in sc.minerals)
		{
			AllMineral.Add(new MineralInfo(mineral, sc.defenders, sc.defenderHeros));
		}
		if (sc.searchInfo != null && sc.searchInfo.mineral != null)
		{
			AllMineral.Add(new MineralInfo(sc.searchInfo));
		}
		ReSort();
		StaticData.LoginUserInfo.PiecesMineral = sc.piecesMineral;
	}

	/// <summary>
	/// Defended mines first, then the found one; each group by the time it ends.
	/// </summary>
	public void ReSort()
	{
		AllMineral.Sort((a, b) => a.Type != b.Type ? a.Type.CompareTo(b.Type) : a.EndTime.CompareTo(b.EndTime));
	}

	/// <summary>
	/// How many mines the player holds.
	/// </summary>
	public int DefendCount()
	{
		return AllMineral.FindAll(m => m.Type == MineralInfo.MineralType.Defend).Count;
	}
}
