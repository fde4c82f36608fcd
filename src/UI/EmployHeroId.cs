/*
 * Stores one integer hero id on a GameObject; the HeroId property reads and writes the same public
 * field.
 */
using UnityEngine;

namespace UI
{
    /// <summary>
    /// 武将头像上的武将id
    /// </summary>
    public class EmployHeroId : MonoBehaviour
    {
        public int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }
    }
}
