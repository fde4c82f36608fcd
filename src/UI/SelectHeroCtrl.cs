using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// The hero picker of the page "SelectHero", the team taken into a fight: the list holds the
    /// heroes the player owns, the team (at most five) begins as the team last taken
    /// (StaticData.Camp). OK keeps the team and goes into the fight the page's options name: type
    /// 19 a PVP fight against the rival picked on the Pvp page (StaticData.PvpRivalData), whose
    /// seed and team op 10104 gives.
    /// </summary>
    public class SelectHeroCtrl : PVPSetDefendCtrl
    {
        public const int PVP_TYPE = 19;

        /// <summary>
        /// The page options for a fight of the given type, e.g. "type=19&amp;id=0" for a PVP fight.
        /// </summary>
        public static string GetOption(int type, int id)
        {
            return "type=" + type + "&id=" + id;
        }

        public SelectHeroCtrl(SelectHeroPageBase page) : base(page)
        {
        }

        protected override List<int> StartTeam()
        {
            return StaticData.Camp;
        }

        public override void Confirm()
        {
            KeepTeam();
            if (int.Parse(mSelectHeroPage.optionParams["type"]) == PVP_TYPE)
            {
                CSArenaBattle cs = new CSArenaBattle();
                cs.PId = StaticData.PvpRivalData.PlayerId;
                NetManager.Instance.SendHttp(10104, cs, PvpFightDone, true);
            }
        }

        /// <summary>
        /// The team picked becomes the team last taken, kept on this device.
        /// </summary>
        protected void KeepTeam()
        {
            StaticData.Camp = new List<int>();
            foreach (int heroId in mTenHeroIDLst)
            {
                StaticData.SaveCamp(heroId);
            }
        }

        /// <summary>
        /// The team fights the rival's with the fight's seed; the result goes back by that seed.
        /// </summary>
        private void PvpFightDone(Packet packet, bool result)
        {
            if (!result)
            {
                return;
            }
            PvpReplay.Fight((SCArenaBattle)packet.PBody, StaticData.Camp.ConvertAll(id => UIHero.GetHeroById(id)), false, false);
        }
    }
}
