namespace UI
{
	/// <summary>
	/// The page that sets the PVP defence team (opened by Pvp as "PVPSelectHero"): the hero picker of
	/// PVPSetDefendCtrl with its filter buttons; OK keeps the team and closes the page.
	/// </summary>
	public class PVPSelectHero : SelectHeroPageBase
	{
		protected override void DoOpen()
		{
			ctrl = new PVPSetDefendCtrl(this);
			ShowTypeBtn(ctrl.mSHType);
		}

		public void ShowAll()
		{
			ctrl.ChangeType(SelectHeroType.SHT_All);
		}

		public void ShowQ()
		{
			ctrl.ChangeType(SelectHeroType.SHT_Qian);
		}

		public void ShowZ()
		{
			ctrl.ChangeType(SelectHeroType.SHT_Zhong);
		}

		public void ShowH()
		{
			ctrl.ChangeType(SelectHeroType.SHT_Hou);
		}

		public virtual void OnOk()
		{
			((PVPSetDefendCtrl)ctrl).Confirm();
			Close();
		}

		public void OnBack()
		{
			Close();
		}
	}
}
