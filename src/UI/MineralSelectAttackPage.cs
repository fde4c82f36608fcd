namespace UI
{
	/// <summary>
	/// The page that attacks the mine shown (opened by the mine screen's battle state as
	/// "MineralSelectAttacks"): the attack picker of SetAttacksCtrl. OK goes into the fight and the
	/// page stays under it; when the pages come back it tells the mine screen the attack ended
	/// (StaticData.mineralData.isBattle) and whether it was won (GumuPage.instance.isSetRealBattle),
	/// and closes. Leaving it without OK hands back to the mine screen at once.
	/// </summary>
	public class MineralSelectAttackPage : PVPSelectHero
	{
		protected override void DoOpen()
		{
			ctrl = new SetAttacksCtrl(this);
			ShowTypeBtn(ctrl.mSHType);
		}

		public override void OnOk()
		{
			((SetAttacksCtrl)ctrl).Confirm();
		}

		public override void DoReopen()
		{
			base.DoReopen();
			if (!((SetAttacksCtrl)ctrl).fought)
			{
				return;
			}
			GumuPage.instance.isSetRealBattle = StaticData.CURRENT_COPY.isSucceed;
			Close();
		}

		protected override void DoClose()
		{
			StaticData.mineralData.isBattle = true;
		}
	}
}
