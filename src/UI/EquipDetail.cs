/*
 * Holds inspector references for an equipment detail view (grid, name label, cell prefab and cell
 * type); the class has no methods.
 */
using UnityEngine;

namespace UI
{
    public class EquipDetail : MonoBehaviour
    {
        public enum CellType
        {
            EQUIP,
            HEAD,
            LEVEL,
        }

        public UIGrid UIGrid;
        public UILabel m_equipName;
        public GameObject ItemCellPrefab;
        private UIPanel m_objUIPanel;
        public CellType m_eCellType;

    }
}
