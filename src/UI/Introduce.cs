using Com.Cyvenex.H1.Blo;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The bag's details panel of one goods item: its name, count, description and sell price; a fragment
    /// that makes something offers the crafting page.
    /// </summary>
    public class Introduce : MonoBehaviour
    {
        public UILabel labName;
        public UILabel labCount;
        public UILabel labDesc;
        public UILabel labPrice;
        public GameObject craftButton;

        public UIEquipment equipment;

        public void Init(UIEquipment equip)
        {
            equipment = equip;
            labName.text = equip.name;
            labCount.text = equip.count.ToString();
            labDesc.text = equip.Info;
            labPrice.text = equip.costGold.ToString();
            craftButton.SetActive(DictGoodsBlo.GetGoodsByClipID(equip.id).Count != 0);
        }

        public void Open()
        {
            gameObject.SetActive(true);
        }

        public void Close()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Opens the crafting page for the fragment shown.
        /// </summary>
        public void OnClickCraft()
        {
            PageManager.GetInstance().OpenPage("ClipCraftedItem", "id=" + equipment.id);
        }
    }
}
