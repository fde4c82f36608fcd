using UnityEngine;

namespace UI
{
	/// <summary>
	/// Battle preparation page; its options name the kind of copy, the chapter's coin, the copy
	/// and whether it comes from a special battle.
	/// </summary>
	public class BattleBeforeCtrl : Page
	{
		public enum BBCCopyType
		{
			cavern,
			trial,
		}

		/// <summary>
		/// Builds "type=0&amp;coin=45&amp;copy=1001&amp;spe=1".
		/// </summary>
		public static string CreteOptions(BBCCopyType type, int coin, int copyId, bool isSpecial)
		{
			string option = "type=" + (int)type;
			option += "&coin=" + coin;
			option += "&copy=" + copyId;
			option += "&spe=" + (isSpecial ? "1" : "0");
			return option;
		}

		public UILabel copyName;
		// Where the team's icons go, and the icon made for each hero.
		public Transform heroGrid;
		public GameObject heroPrefab;

		/// <summary>
		/// Shows the copy of the options and the team that will fight it (StaticData.Camp).
		/// </summary>
		protected override void DoOpen()
		{
			Com.Cyvenex.H1.DbModel.DictCopy copy = Com.Cyvenex.H1.Dao.DictCopyDao.GetModel(int.Parse(optionParams["copy"]));
			copyName.text = copy != null ? copy.CopyName : string.Empty;
			for (int i = 0; i < StaticData.Camp.Count; i++)
			{
				UIHero hero = UIHero.GetHeroById(StaticData.Camp[i]);
				GameObject go = Instantiate(heroPrefab) as GameObject;
				go.name = hero.heroId.ToString();
				go.transform.parent = heroGrid;
				go.transform.localPosition = new Vector3(120 * i, 0, 0);
				SimpleHeroInfo info = new SimpleHeroInfo();
				info.heroId = hero.heroId;
				info.heroName = hero.HeroName;
				info.icon = hero.prefabID;
				info.level = hero.Level;
				info.star = hero.Star;
				info.isHero = true;
				go.GetComponent<BattleBeforeHero>().InitHero(info);
			}
		}

		/// <summary>
		/// Fights the copy: a cavern or trial copy of a special battle as such, any other a chapter's
		/// level, with a new seed for the battle's random numbers.
		/// </summary>
		public void Fight()
		{
			StaticData.CURRENT_COPY = new CurrentCopy();
			StaticData.CURRENT_COPY.copyId = int.Parse(optionParams["copy"]);
			StaticData.CURRENT_COPY.copyType = CopyType.LEVEL;
			if (optionParams.ContainsKey("type"))
			{
				StaticData.CURRENT_COPY.copyType = (BBCCopyType)int.Parse(optionParams["type"]) == BBCCopyType.cavern ? CopyType.CAVERN : CopyType.TRIAL;
			}
			StaticData.battleRandomSeed = Random.Range(0, int.MaxValue);
			ManagerController.i.UIToBattle();
		}
	}
}
