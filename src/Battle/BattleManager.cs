using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Starts and ends a battle.
    /// </summary>
    public class BattleManager : MonoBehaviour
    {
    }
}
