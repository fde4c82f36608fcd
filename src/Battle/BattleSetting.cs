/*
 * Opens a settings panel that pauses the battle and resumes it on close, and switches sound on or
 * off. ExitBattle marks the battle as lost. For a PVP copy without battleFlag, it first reports
 * the result to the server and quits only if that request succeeds.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace Battle{
	public class BattleSetting : MonoBehaviour {

		private BattleManager bm;

        public UILabel inputTitle;
        public SwitchButton button;
    	
		public void ShowBattleSetting(){
			gameObject.SetActive(true);

			// bm is fetched on the first show only. HidSetting and ExitBattle depend on this
			// having happened.
			if(bm == null) {
				bm = BattleManager.GetInstance();
			}
			bm.Pause();

            button.SetState(AudioManager.Instance.Enable);
			SoundSwitch(AudioManager.Instance.Enable);
		}
    	
		public void HidSetting(){
			gameObject.SetActive (false);
			bm.Resume();
		}
    	
		public void SoundSwitch(bool isOn){

			if(isOn){
				inputTitle.text =  LanguageTools.GetText(3003);

			}else{
				inputTitle.text = LanguageTools.GetText(3004);

			}

			// AudioManager is only written when the value actually changes.
			if(AudioManager.Instance.Enable!=isOn){
				AudioManager.Instance.Enable=isOn;
			}

		}
    	
		public void ExitBattle(){
			HidSetting();

			// IsBattleWin is cleared before the package is built, so the reported result is always
			// 0.
			bm.IsBattleWin=false;

            if (bm.Type == CopyType.PVP && !StaticData.CURRENT_COPY.battleFlag)
    		{
                CSArenaResult package = new CSArenaResult();
                package.seed = StaticData.CURRENT_COPY.Seed;
                package.result = bm.IsBattleWin?1:0;
                NetManager.Instance.SendHttp((int)NetWork.Layer.Command.ArenaResult, package, new NetWork.Layer.HttpHandler(SendPvpOver), true);
    		}
            else
            {
                ForceQuitBattle();
            }	
		}

        private void SendPvpOver(NetWork.Layer.Packet data, bool execSuccess)
        {
            // If the request fails, ForceQuitBattle is not called, and the battle keeps running
            // after the Resume in HidSetting.
            if (execSuccess)
            {
                ForceQuitBattle();
            }
        }

        public void ForceQuitBattle()
        {
            bm.IsBattling = false;
            bm.ClearCharactors(CampType.BOTH);
            ObjectPoolManager.ClearAll();
            EventDelayManger.GetInstance().ClearAllEvent();
            ManagerController.i.BattleToUI(false);
        }
	}
}
