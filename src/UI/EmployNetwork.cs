/*
 * Wraps four HTTP requests of the stationing feature, each sent through
 * NetManager.Instance.SendHttp with a numeric command id and a callback. Three requests keep the
 * caller's delegate in a field that the matching callback invokes only when the response reports
 * success; a second request of the same kind replaces that field before the first reply arrives.
 * Exceptions thrown while building or sending are caught and discarded, so the caller gets no
 * notice of them from this class.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class EmployNetwork : MonoBehaviour
    {
        //-------------------------------------
        private UpdateUI m_UpdateUI;
        private UpdateUI2 m_UpdateUI2;
        /// <summary>
        /// Kept apart from m_UpdateUI2 so that a pending send and a pending recall do not replace
        /// each other's delegate.
        /// </summary>
        private UpdateUI2 m_UpdateUI3;

        //----------------------------------------
        public void IntoEmploy(UpdateUI updateUI)
        {
            try
            {
                m_UpdateUI = updateUI;
                CSEnterHeroCamp pg = new CSEnterHeroCamp();
                NetManager.Instance.SendHttp(10206, pg, IntoEmployCallback, true);
            }
            catch (Exception)
            {
            }
        }

        public void IntoEmployCallback(Packet packet, bool issucced)
        {
            if (issucced)
            {
                SCEnterHeroCamp Spg = (SCEnterHeroCamp)packet.PBody;
                // The mineral heroes, own records and others' records are filled before the
                // delegate runs, so the UI it refreshes reads the new data.
                UIEmploy.FillMineralHeros(Spg.MineralHeroId);
                UIEmploy.FillMyEmploys(Spg.myInfo);
                UIEmploy.FillOtherEmploys(Spg.otherInfo);
                m_UpdateUI();
            }
        }


        //发送派驻武将到部队
        public void SendHeroEmploy(int heroId, UpdateUI2 updateUI)
        {
            try
            {
                m_UpdateUI2 = updateUI;
                CSSendHero pg = new CSSendHero();
                pg.heroId = heroId;
                NetManager.Instance.SendHttp(10208, pg, SendHeroEmployCallback, true);
            }
            catch (Exception)
            {
            }
        }

        public void SendHeroEmployCallback(Packet hp, bool issucced)
        {
            if (issucced)
            {
                SCSendHero SCpg = (SCSendHero)hp.PBody;
                // useAcq and campAcq reach the delegate unchanged; EmploySelectHero.UpdateAddHero
                // forwards them to EmployMy.AddEmployHero.
                m_UpdateUI2(SCpg.useAcq, SCpg.campAcq);
            }
        }

        //召回武将
        public void CallHeroBack(int heroId, UpdateUI2 updateUI)
        {
            try
            {
                m_UpdateUI3 = updateUI;
                CSRecallHero pg = new CSRecallHero();
                pg.heroId = heroId;
                NetManager.Instance.SendHttp(10210, pg, CallHeroBackCallback, true);
            }
            catch (Exception)
            {
            }
        }

        public void CallHeroBackCallback(Packet packet, bool issucced)
        {
            if (issucced)
            {
                SCRecallHero Spg = (SCRecallHero)packet.PBody;
                m_UpdateUI3(Spg.useAcq, Spg.campAcq);
            }
        }

        //----------------------------------------

        public void PrepareLoadGlanceEmployHeroInfo(long playerId, int heroId, UpdateUI updateUI)
        {
            try
            {
                CSGetHeroInfo pg = new CSGetHeroInfo();
                pg.heroId = heroId;
                pg.PId = playerId;
                NetManager.Instance.SendHttp(10216, pg, PrepareLoadGlanceEmployHeroInfoCallback, true);
            }
            catch (Exception)
            { }
        }

        public void PrepareLoadGlanceEmployHeroInfoCallback(Packet packet, bool issucced)
        {
            if (issucced)
            {
                UIEmploy.PrepareGlanceEmployHeroInfo(((SCGetHeroInfo)packet.PBody).heroInfo, false);
            }
        }
    }
}
