using UnityEngine;

namespace Arena
{
    /// <summary>
    /// The right half's two groups: the idle one (sign-up phases) and the working one (countdown,
    /// rank) of the fighting phases; one shows at a time.
    /// </summary>
    public class ArenaViewMain : MonoBehaviour
    {
        public GameObject IdleGroup;
        public GameObject WorkGroup;

        public void ShowIdleGroup()
        {
            IdleGroup.SetActive(true);
            WorkGroup.SetActive(false);
        }

        public void ShowWorkGroup()
        {
            IdleGroup.SetActive(false);
            WorkGroup.SetActive(true);
        }
    }
}
