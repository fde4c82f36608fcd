using UnityEngine;

namespace UI
{
    /// <summary>
    /// The guild page for a player in no guild: the guilds open to join (UnionData.unionList), one
    /// UnionListItem each; the search (CheckSubInfo) and the creation (CreateSubInfo) sit beside it.
    /// </summary>
    public class PartInGroupWindow : MonoBehaviour
    {
        public SimpleGrid unionGrid;
        public GameObject itemTemplate;

        public void Refresh()
        {
            foreach (GameObject item in unionGrid.m_grid)
            {
                GameObject.Destroy(item);
            }
            unionGrid.m_grid.Clear();

            foreach (UIUnion union in StaticData.unionData.unionList)
            {
                GameObject listItem = Instantiate(itemTemplate) as GameObject;
                listItem.SetActive(true);
                listItem.GetComponent<UnionListItem>().Init(union);
                unionGrid.AddChild(listItem);
            }
        }
    }
}
