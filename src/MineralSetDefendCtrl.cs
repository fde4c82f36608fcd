using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

/// <summary>
/// The hero picker of a mine's defenders (page MineralSelectDefends): the PVP defence picker begun
/// from the heroes defending the mine shown (GumuPage.currMineralInfo); the team goes to the server
/// (op 10136), and once it answered, the mine screen's defenders state reloads the mines.
/// </summary>
public class MineralSetDefendCtrl : PVPSetDefendCtrl
{
	//已发送防守阵容
	public bool sent;

	public MineralSetDefendCtrl(SelectHeroPageBase page) : base(page)
	{
	}

	protected override List<int> StartTeam()
	{
		return GumuPage.currMineralInfo.defenderHeroIds;
	}

	public override void Confirm()
	{
		CSSetMineralDefender cs = new CSSetMineralDefender();
		cs.PMId = GumuPage.currMineralInfo.Id;
		cs.heroIds.AddRange(mTenHeroIDLst);
		sent = NetManager.Instance.SendHttp(10136, cs, SetDefenderDone, true);
	}

	private void SetDefenderDone(Packet packet, bool success)
	{
		StaticData.mineralData.isSetDefend = true;
	}
}
