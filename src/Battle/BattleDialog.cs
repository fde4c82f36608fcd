/*
 * Plays a list of story lines one per click, drawing each line's speaker on the left when they
 * count as the player and on the right otherwise. Show stores the list and its completion handler,
 * then calls Step for the first line. Each later click calls Step again. When the lines run out,
 * Hide marks the sequence as seen in PlayerPrefs, empties the panel and calls the handler.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle{
	public class BattleDialog : MonoBehaviour{

		/// <summary>
		/// Holds the caller's own list, not a copy, so the Clear in Hide also empties the list that
		/// was passed to Show.
		/// </summary>
		public List<DictCopyLevelStory> DialogDatas;
		/// <summary>
		/// Index of the next line to show. Step post-increments it, so after the first Step it is
		/// 1.
		/// </summary>
		public int DataPoint;

		public UITexture LeftIcon;
		public UITexture RightIcon;
		public UILabel LeftName;
		public UILabel RightName;

		public UISprite BtnTitleLeft;
		public UISprite BtnTitleRight;
		public UILabel Dialog;

        public DialogOver OverHandler;

		public void Show(List<DictCopyLevelStory> dialogs, DialogOver hander){
			DialogDatas = dialogs;
			DataPoint = 0;
            OverHandler = hander;
			gameObject.SetActive(true);
			Step();
		}

		public void Step(){
			// An empty list reaches Hide on the first Step. Nothing is written to PlayerPrefs, but
			// the handler still runs.
			if(DataPoint >= DialogDatas.Count){
				Hide();
				return;
			}

			DictCopyLevelStory data = DialogDatas[DataPoint++];
            bool isPlayer = false;


            // In GUARD copies, the speaker is a player if their HeroId matches a player seat.
            // In other copies, only HeroId 0 counts as the player. HeroId must be
            // non-null in GUARD copies, because .Value throws on null.
            if (StaticData.CURRENT_COPY.copyType == CopyType.GUARD)
            {
                List<CharactorData> handers = StaticData.ArenaCharactorData;

                int id = data.HeroId.Value;

                foreach (CharactorData d in handers)
                {
                    if (d.Seat == id)
                    {
                        isPlayer = true;
                        break;
                    }
                }
            }
            else
            {
                // HeroId is nullable. A null HeroId does not equal 0, so a line without a hero
                // falls to the right-hand side.
                if (data.HeroId == 0)
                {
                    isPlayer = true;
                }
            }

            if (isPlayer)
            {
                LeftName.gameObject.SetActive(true);
                LeftIcon.gameObject.SetActive(true);
                BtnTitleLeft.gameObject.SetActive(true);

                RightName.gameObject.SetActive(false);
                RightIcon.gameObject.SetActive(false);
                BtnTitleRight.gameObject.SetActive(false);

                // A non-zero HeroId here can only come from a GUARD copy where a seat matched, so
                // the lookup below finds that character.
                if (data.HeroId.Value != 0)
                {
                    List<CharactorData> handers = StaticData.ArenaCharactorData;

                    foreach (CharactorData d in handers)
                    {
                        if (d.Seat == data.HeroId.Value)
                        {
                            LeftIcon.mainTexture = TextureLoader.Instance.LoadBattleStory(d.smallModelPath);
                            LeftName.text = d.showName;
                            break;
                        }
                    }
                }
                else if (LeftName.text == string.Empty)
                {
                    // Runs only when the left name is empty, which is the first such line since
                    // the last Hide. The randomly picked character then stays for later HeroId-0
                    // lines in the same sequence.
                    CharactorData d = StaticData.ArenaCharactorData[BattleRandom.OtherRange(0, StaticData.ArenaCharactorData.Count)];
                    LeftName.text = d.showName;
                    LeftIcon.mainTexture = TextureLoader.Instance.LoadBattleStory(d.smallModelPath);
                }
            }
            else
            {
                LeftName.gameObject.SetActive(false);
                LeftIcon.gameObject.SetActive(false);
                BtnTitleLeft.gameObject.SetActive(false);

                RightName.gameObject.SetActive(true);
                RightIcon.gameObject.SetActive(true);
                BtnTitleRight.gameObject.SetActive(true);

                // The right side is filled only while its name is empty, so the first NPC
                // speaker's name and icon remain for the rest of the sequence.
                if (RightName.text == string.Empty)
                {
                    List<CharactorData> handers = StaticData.ArenaNPCCharctorData;

                    foreach (CharactorData d in handers)
                    {
                        if (d.Seat == data.HeroId)
                        {
                            RightIcon.mainTexture = TextureLoader.Instance.LoadBattleStory(d.smallModelPath);
                            RightName.text = d.showName;
                            break;
                        }
                    }
                }
            }

			Dialog.text = data.Content;
		}
		

		public void Hide(){

            if (DialogDatas != null && DialogDatas.Count > 0)
            {
                // The key joins "P", the player id, "CLS" and the first line's CLSId. Storing 1
                // under it records that this sequence was shown to this player.
                string key = string.Concat("P", StaticData.LoginUserInfo.playerId, "CLS", DialogDatas[0].CLSId);
                PlayerPrefs.SetInt(key, 1);

                DialogDatas.Clear();
            }

			DataPoint = 0;

            // Emptying the names makes the next sequence load its speakers again.
            LeftName.text = string.Empty;
            RightName.text = string.Empty;
            Dialog.text = string.Empty;

            LeftIcon.mainTexture = null;
            RightIcon.mainTexture = null;

            // The handler is cleared and the panel hidden before it runs, so a handler that calls
            // Show again keeps its new handler and its panel.
            DialogOver handler = OverHandler;
            OverHandler = null;

			gameObject.SetActive(false);

            if (handler != null)
            {
                handler();
            }
		}

		/// <summary>
		/// Each click advances exactly one line. A click after the last line hides the panel.
		/// </summary>
		public void OnClick(){
			Step();
		}
	}
}
