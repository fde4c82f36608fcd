using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// The guard battle that a new player fights first.
/// </summary>
public class GuardData
{
	/// <summary>
	/// The guard battle's copy (Dict_Copy).
	/// </summary>
	public const int GUARD_COPY_ID = 1;

	/// <summary>
	/// Makes the guard battle ready to be fought: it is not finished until it ends. It is the guard
	/// copy, fought by the heroes the game shows (Dict_Hero IsShow), lent to the new player.
	/// </summary>
	public void SetGuardData()
	{
		StaticData.isGuardFinished = false;
		StaticData.CURRENT_COPY = new CurrentCopy();
		StaticData.CURRENT_COPY.copyId = GUARD_COPY_ID;
		StaticData.CURRENT_COPY.copyType = CopyType.GUARD;
		StaticData.Camp = new List<int>();
		foreach (DictHero hero in DictHeroDao.GetList(string.Empty, "HeroId"))
		{
			if (hero.IsShow)
			{
				StaticData.Camp.Add(hero.HeroId);
			}
		}
	}
}
