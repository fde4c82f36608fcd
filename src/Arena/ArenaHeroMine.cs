using UnityEngine;

namespace Arena
{
    /// <summary>
    /// A hero of a team that ArenaMineCtrl lays out: its head and its frame by quality (the career
    /// has no art of its own here).
    /// </summary>
    public class ArenaHeroMine : MonoBehaviour
    {
        public UISprite head;
        public UISprite frame;

        public void Init(int heroCareer, int quality, string icon)
        {
            head.spriteName = icon;
            frame.spriteName = "UI_weapon_kuang_" + quality;
        }
    }
}
