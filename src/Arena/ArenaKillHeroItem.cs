using UnityEngine;
using Com.Cyvenex.H1.Communication;
using UI;

namespace Arena
{
    /// <summary>
    /// A cell of the ban picker: one hero of the opponent (name, level), a card of the picker
    /// (SelectheroItemBase); a click bans it or lifts the ban through the picker (which keeps at most
    /// five), and the mark shows whether it is banned.
    /// </summary>
    public class ArenaKillHeroItem : SelectheroItemBase
    {
        public UILabel level;

        public void Init(KillHeroCtrl killHeroCtrl, ChatArenaHeroInfo info, bool selected, bool top, bool empty)
        {
            base.Init(killHeroCtrl, info, selected, top, empty);
            level.text = info.level.ToString();
        }
    }
}
