namespace UI
{
	/// <summary>
	/// The page that sets a mine's defenders (opened by the mine screen's defenders state as
	/// "MineralSelectDefends"): the defence picker of MineralSetDefendCtrl. Leaving it without OK
	/// hands back to the mine screen at once.
	/// </summary>
	public class MineralSelectDefends : PVPSelectHero
	{
		protected override void DoOpen()
		{
			ctrl = new MineralSetDefendCtrl(this);
			ShowTypeBtn(ctrl.mSHType);
		}

		protected override void DoClose()
		{
			if (!((MineralSetDefendCtrl)ctrl).sent)
			{
				StaticData.mineralData.isSetDefend = true;
			}
		}
	}
}
