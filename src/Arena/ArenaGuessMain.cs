using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace Arena
{
    /// <summary>
    /// The tournament's betting window (op 10253): the bet's cost, the players one may bet on and the
    /// one already chosen; its label Lab_time is the guess phase's countdown.
    /// </summary>
    public class ArenaGuessMain : MonoBehaviour
    {
        public UILabel Lab_time;
        public UILabel cost;
        public UILabel players;

        public void Show(string costStr, List<PlayerInfoItem> player, long guessPid, List<WuLinBattleInfo> guessInfo)
        {
            gameObject.SetActive(true);
            cost.text = costStr;
            List<string> names = new List<string>();
            foreach (PlayerInfoItem item in player)
            {
                names.Add(item.PId == guessPid ? "[ffed00]" + item.playerName : item.playerName);
            }
            players.text = string.Join("\n", names);
        }

        public void Close()
        {
            gameObject.SetActive(false);
        }
    }
}
