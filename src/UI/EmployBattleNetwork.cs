/*
 * Wraps the mercenary network requests used before a battle: loading camp heroes (message 10212)
 * and confirming a hire (message 10214) in three modes. Each request stores its callback in a
 * field, and confirm requests also store the player and hero ids, because the reply handlers
 * receive only the packet and the success flag. On a successful confirm, the handler looks up the
 * battle employ by those ids, sets the hero instance for its mode, registers it with UIEmploy and
 * runs the stored callback. A failed confirm runs nothing. Each mode has its own id and callback
 * fields.
 */
using System;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class EmployBattleNetwork : MonoBehaviour
    {
        //请求佣兵容下的武将 信息
        //result UI signal = UIEmploy.FillBattleEmployHeros
        private UpdateUI updateEmployBeforePageOpen;
        /// <summary>
        /// Set only by AskCampHeros_New and left as is by AskCampHeros. A later failure therefore
        /// calls the handler stored by an earlier AskCampHeros_New, or nothing if none was stored.
        /// </summary>
        private UpdateUI updateEmployFail;


        public UpdateUI transToNomalSelectPageDele;
        public long confimEmployIdForNomal;
        public int confimHeroIdForNomal;

        public UpdateUI transToYuanzhengSelectPageDele;
        public long confimEmployIdForYuanzheng;
        public int confimHeroIdForYuanzheng;


        public UpdateUI transToMineralSelectPageDele;
        public long confimCreateMineralIdForMineral;
        public int confimHeroIdForMineral;



        public void AskCampHeros(UpdateUI updateUI)
        {
            // Stored before sending so that AskCampHerosCallback can call it.
            updateEmployBeforePageOpen = updateUI;
            // Any exception thrown while building or sending the request is caught and ignored.
            try
            {

                CSAskHeroCamp employ = new CSAskHeroCamp();
                NetManager.Instance.SendHttp(10212, employ, AskCampHerosCallback, true);
            }
            catch (Exception ex)
            { }
        }


        public void AskCampHeros_New(UpdateUI updateUI, UpdateUI fail)
        {
            updateEmployBeforePageOpen = updateUI;
            updateEmployFail = fail;
            try
            {

                CSAskHeroCamp employ = new CSAskHeroCamp();
                NetManager.Instance.SendHttp(10212, employ, AskCampHerosCallback, true);
            }
            catch (Exception ex)
            { }
        }

        public void AskCampHerosCallback(Packet packet, bool success)
        {
            if (success)
            {
                SCAskHeroCamp employ = (SCAskHeroCamp) packet.PBody;
                // Heroes are filled into UIEmploy before the callback runs, because the callback
                // reads them.
                UIEmploy.FillBattleEmployHeros(employ.heroInfo);
                // On success the stored callback is invoked without a null check, so a delegate
                // must have been supplied.
                updateEmployBeforePageOpen();
            }
            else
            {
                if (updateEmployFail!=null)
                {
                    updateEmployFail();
                }
            }
        }


        //确认佣兵
        //type:
        //1，耻辱佣兵
        //2,远征战佣兵
        //3矿脉佣兵
        public void ConfirmEmploy(long playId, int heroId, int type,UpdateUI updateUI)
        {
            // The ids are stored outside the try, so they are set even if sending throws.
            confimEmployIdForNomal = playId;
            confimHeroIdForNomal = heroId;
            try
            {
                transToNomalSelectPageDele = updateUI;
                CSConfirmEmploy employ = new CSConfirmEmploy();
                employ.heroId = heroId;
                employ.PId = playId;
                employ.type = type;
                // All three confirm modes use message 10214; only the type code and the reply
                // handler differ.
                NetManager.Instance.SendHttp(10214, employ, ConfirmEmployCallback, true);
            }
            catch (Exception ex)
            { }
        }

        public void ConfirmEmployCallback(Packet packet, bool success)
        {
            if (success)
            {
                SCConfirmEmploy employ = (SCConfirmEmploy) packet.PBody;
                // The battle employ is looked up by the stored ids, so these must still match the
                // request this reply answers.
                UIEmploy emp = UIEmploy.GetBattleEmployById(confimEmployIdForNomal, confimHeroIdForNomal);
                emp.SetHeroNormalLevelInst(employ.heroInfo);
                UIEmploy.SetInstEmploy(emp);
                // EmployAskBox passes HideConfirm here, so its money deduction runs only after
                // this success.
                transToNomalSelectPageDele();
            }
        }

        public void ConfirmYuanzhengEmploy(long playId, int heroId, int type, UpdateUI updateUI)
        {
            confimEmployIdForYuanzheng = playId;
            confimHeroIdForYuanzheng = heroId;
            try
            {
                transToYuanzhengSelectPageDele = updateUI;
                CSConfirmEmploy employ = new CSConfirmEmploy();
                employ.heroId = heroId;
                employ.PId = playId;
                employ.type = type;
                NetManager.Instance.SendHttp(10214, employ, ConfirmYuanzhengEmployCallback, true);
            }
            catch (Exception ex)
            { }
        }

        public void ConfirmYuanzhengEmployCallback(Packet packet, bool success)
        {
            if (success)
            {
                SCConfirmEmploy employ = (SCConfirmEmploy) packet.PBody;
                UIEmploy emp = UIEmploy.GetBattleEmployById(confimEmployIdForYuanzheng, confimHeroIdForYuanzheng);
                emp.SetHeroExpeditionInst(employ.heroInfo);
                // The expedition mode registers through FillExpeditonEmploy rather than
                // SetInstEmploy.
                UIEmploy.FillExpeditonEmploy(emp);//直接过滤一遍，区分出那些没有远征属性
                transToYuanzhengSelectPageDele();
            }
        }

        //矿战确认佣兵前
        public void ConfirmMineralEmploy(long playId, int heroId, int type, UpdateUI updateUI)
        {
            confimCreateMineralIdForMineral = playId;
            confimHeroIdForMineral = heroId;
            try
            {
                transToMineralSelectPageDele = updateUI;
                CSConfirmEmploy employ = new CSConfirmEmploy();
                employ.heroId = heroId;
                employ.PId = playId;
                employ.type = type;
                NetManager.Instance.SendHttp(10214, employ, ConfirmMineralEmployCallback, true);
            }
            catch (Exception ex)
            { }
        }

        public void ConfirmMineralEmployCallback(Packet packet, bool success)
        {
            if (success)
            {
                SCConfirmEmploy employ =(SCConfirmEmploy)(packet.PBody);
                UIEmploy emp = UIEmploy.GetBattleEmployById(confimCreateMineralIdForMineral, confimHeroIdForMineral);
                emp.SetHeroMineralAttackInst(employ.heroInfo);
                // The mineral mode registers through FillMineraAttackEmployHeroInst after setting
                // the attack instance.
                UIEmploy.FillMineraAttackEmployHeroInst(emp);
                transToMineralSelectPageDele();
            }
        }

    }
}
