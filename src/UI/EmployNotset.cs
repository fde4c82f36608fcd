/*
 * Opens the hero-selection panel from an empty slot, activating it before EmploySelectHero.Init
 * builds its list. Unlike EmployMy.OpenSelectHero, it does not check the slot limit.
 */
using UnityEngine;

namespace UI
{
    public class EmployNotset : MonoBehaviour
    {
        //----------------------------
        //是否激活菜单
        public GameObject m_SelectHeroGameObject;

        public void OpenSelectHero()
        {
            m_SelectHeroGameObject.SetActive(true);
            m_SelectHeroGameObject.GetComponent<EmploySelectHero>().Init();
        }
    }
}
