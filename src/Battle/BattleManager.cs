using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Starts and ends a battle.
    /// </summary>
    public class BattleManager : MonoBehaviour
    {
        private static BattleManager instance;

        /// <summary>
        /// The kind of copy being fought.
        /// </summary>
        public CopyType Type;

        void Awake()
        {
            instance = this;
        }

        public static BattleManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The manager runs only between StartBattle and EndBattle.
        /// </summary>
        public void StartBattle()
        {
            enabled = true;
        }

        public void EndBattle()
        {
            enabled = false;
        }
    }
}
