using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using UI;

/// <summary>
/// The hero picker of a mine attack (page MineralSelectAttacks): the team (at most five, begun as
/// the team last taken, StaticData.Camp) fights the heroes defending the mine shown
/// (GumuPage.currMineralInfo) in a two-team fight. No op reports the result; the page hands it to
/// the mine screen when the pages come back.
/// </summary>
public class SetAttacksCtrl : SelectHeroCtrl
{
	//已进入战斗
	public bool fought;

	public SetAttacksCtrl(SelectHeroPageBase page) : base(page)
	{
	}

	public override void Confirm()
	{
		KeepTeam();
		List<UIHero> defenders = new List<UIHero>();
		foreach (int heroId in GumuPage.currMineralInfo.defenderHeroIds)
		{
			UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(heroId));
			hero.RefreshHeroAttribute();
			defenders.Add(hero);
		}
		int seed = Environment.TickCount & int.MaxValue;
		StaticData.CURRENT_COPY = new CurrentCopy();
		StaticData.CURRENT_COPY.copyType = CopyType.PVP;
		StaticData.CURRENT_COPY.Seed = seed;
		// No arena result is sent for it, as for a replay.
		StaticData.CURRENT_COPY.battleFlag = true;
		StaticData.battleRandomSeed = seed;
		StaticData.ReportRandom = seed;
		StaticData.battleInfo.SetArenaReplayData(StaticData.Camp.ConvertAll(id => UIHero.GetHeroById(id)), defenders, false, 0);
		fought = true;
		ManagerController.i.UIToBattle();
	}
}
