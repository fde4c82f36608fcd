/*
 * Shows the win or loss page when a battle ends. For WORLD_BOSS copies with a non-zero ranking, it
 * also leaves automatically after five seconds.
 */
using UnityEngine;

namespace Battle{
	public class BattleResultLayer : MonoBehaviour {

		public BattleSuccessPage SuccessPage;
        public GameObject FalsePage;
		public GameObject DataPage;

		public void ShowResultPage(bool isWin){

			gameObject.SetActive(true);

			if(isWin){
                SuccessPage.gameObject.SetActive(true);
				SuccessPage.ShowSuccess();
                FalsePage.SetActive(false);
			}else{

                SuccessPage.gameObject.SetActive(false);
                FalsePage.SetActive(true);
			}

			if(StaticData.CURRENT_COPY.copyType == CopyType.WORLD_BOSS && StaticData.CURRENT_COPY.ranking != 0){
				// The timed Exit ends in CancelInvoke, so leaving by hand earlier also stops the
				// pending call.
				Invoke("Exit",5f);
			}
		}

		public void ShowBattleData(){
			DataPage.SetActive(true);
			DataPage.GetComponent<BattleStatistical>().ShowDataPage();
		}

		/// <summary> 再来一次 </summary>
		public void PlayAgain(){
			SuccessPage.gameObject.SetActive(false);
            FalsePage.SetActive(false);

            // PlayAgain passes true to BattleToUI, while Exit passes false.
            ManagerController.i.BattleToUI(true);
		}

		/// <summary> 退出战斗 </summary>
		public void Exit(){
			SuccessPage.gameObject.SetActive(false);
            FalsePage.SetActive(false);

            ManagerController.i.BattleToUI(false);

			CancelInvoke();
		}
	}

}
