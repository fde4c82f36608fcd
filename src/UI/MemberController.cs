using UnityEngine;

namespace UI
{
    /// <summary>
    /// Member controller.
    /// </summary>
    public class MemberController : MonoBehaviour
    {
        /// <summary>
        /// The title label.
        /// </summary>
        public	GameObject titleLabel;
        
        /// <summary>
        /// The item template.
        /// </summary>
        public	GameObject		itemTemplate;
        
        /// <summary>
        /// The member grid.
        /// </summary>
    	public	SimpleGrid memberGrid;
        
        /// <summary>
        /// The sub window.
        /// </summary>
        public	GameObject		subWindow;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
            titleLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4224);
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
    	void Update()
    	{
        }

        /// <summary>
        /// Raises the enable event.
        /// </summary>
        private void OnEnable()
        {
            // Rebuilds the list every time the window is enabled so it shows the latest roster.
            Refresh();
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        public void Refresh()
        {
            // Destroys old rows first so reopening never duplicates them.
            foreach (GameObject item in memberGrid.m_grid)
            {
                GameObject.Destroy(item);
            }

            memberGrid.m_grid.Clear();
            
            foreach (var item in StaticData.unionData.unionMemberList)
            {
                GameObject memberItem = Instantiate(itemTemplate) as GameObject;
                // The player's own row gets no click handler and cannot be opened for management.
                if (item.playerId != StaticData.LoginUserInfo.playerId)
                {
                    memberItem.GetComponent<MemberControllerItem>().Init(item, OnItemClick);
                }
                else 
                {
                    memberItem.GetComponent<MemberControllerItem>().Init(item, null);
                }
                
                memberItem.transform.parent = memberGrid.transform;
                memberItem.transform.localPosition = Vector3.zero;
                memberItem.transform.localScale = Vector3.one;
                memberGrid.AddChild(memberItem);
            }
        }
        
        /// <summary>
        /// Raises the close button click event.
        /// </summary>
        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Raises the item click event.
        /// </summary>
        /// <param name="item">item.</param>
    	public void OnItemClick(GameObject item)
    	{
            subWindow.GetComponent<MemberControllerSubWindow>().Init(item.GetComponent<MemberControllerItem>().Member);
            subWindow.SetActive(true);
        }
    }
}
