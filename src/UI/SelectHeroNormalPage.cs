namespace UI
{
    /// <summary>
    /// The page "SelectHero", the team picked before a fight (SelectHeroCtrl), with the filter
    /// buttons of the defence page; OK goes into the fight.
    /// </summary>
    public class SelectHeroNormalPage : PVPSelectHero
    {
        protected override void DoOpen()
        {
            ctrl = new SelectHeroCtrl(this);
            ShowTypeBtn(ctrl.mSHType);
        }
    }
}
