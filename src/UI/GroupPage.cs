using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using UI;

namespace UI
{
    /// <summary>
    /// Group page.
    /// </summary>
    public class GroupPage : Page
    {
        /// <summary>
        /// The group main window.
        /// </summary>
        public GameObject	groupMainWindow;
        
        /// <summary>
        /// The join group window.
        /// </summary>
    	public	GameObject	joinGroupWindow;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
    	}

        /// <summary>
        /// Update this instance.
        /// </summary>
    	void Update()
    	{
    	}

        /// <summary>
        /// Dos the open.
        /// </summary>
        protected override void DoOpen()
        {
            // Picks the main or join view first, then flags step 13 as shown the first time this
            // page opens.
            Refresh();

            if (!StaticData.LoginUserInfo.userGuide.showOnLevelList[13])
            {
                StaticData.LoginUserInfo.userGuide.SetIsShowed(13);
            }
        }

        /// <summary>
        /// Dos the close.
        /// </summary>
        protected override void DoClose()
        {
            // When the userGuide.isChanged flag is set, the level id is sent to the server on
            // closing.
            if (StaticData.LoginUserInfo.userGuide.isChanged)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        public void Refresh()
        {
            if (StaticData.unionData.isInUnion)
            {
                // 在军团中
                groupMainWindow.SetActive(true);
                joinGroupWindow.SetActive(false);
                groupMainWindow.GetComponent<GroupMainWindow>().Refresh();
                
                // A "slider" key means the player is coming back from hero detail: the hired list
                // is reopened and its scroll position restored.
                if (optionParams.ContainsKey("slider"))
                {
                    // Assumes the saved text is a valid float; EmploySmallIcon writes it.
                    float sliderValue = float.Parse(optionParams["slider"]);
                    Employ employ = groupMainWindow.GetComponent<GroupMainWindow>().employWindow.GetComponent<Employ>();
                    employ.gameObject.SetActive(true);
                    employ.DefaultInit();
                    EmployAll employAll = GameObject.Find("AllEmploy").GetComponent<EmployAll>();
                    // Cleared before the value is applied so the next Refresh does not reopen the
                    // list.
                    optionParams.Clear();
                    // Set after DefaultInit, which would otherwise overwrite the restored
                    // position.
                    employAll.limitDirection.value = sliderValue;
                }    
            }
            else 
            {
                groupMainWindow.SetActive(false);
                joinGroupWindow.SetActive(true);
                joinGroupWindow.GetComponent<PartInGroupWindow>().Refresh();
            }
        }
    }
}
