/*
 * Switches the mercenary panel between a my-mercenary view (EmployMy) and an all-mercenary view
 * (EmployAll). Init fetches data through EmployNetwork and opens the my view. DefaultInit opens
 * the all view using data that is already loaded. UpdateUI is the refresh that runs once data is
 * available: it updates EmployMy while showAll is true, and otherwise updates EmployAll only once,
 * guarded by inited.
 */
using System.Timers;
using UnityEngine;

namespace UI
{
    public class Employ : MonoBehaviour
    {
        //我的佣兵
        //全部佣兵

        public GameObject employMy;
        public GameObject leftMy;
        public GameObject myEmployGroup;
        public GameObject leftAll;
        public GameObject rightMy;
        public GameObject rightAll;
        public TweenAlpha tween;
        /// <summary>
        /// Set once the all view has been built; after that, UpdateUI skips EmployAll.
        /// </summary>
        private bool inited;
        public void Init()
        {
            tween.PlayForward();

            // UpdateUI is passed to EmployNetwork as the completion callback, and it reads the
            // showAll value that InitSwitcher sets.
            InitData(true);
            InitSwitcher(true);
        }

        public void DefaultInit()
        {
            tween.PlayForward();
            myEmployGroup.SetActive(false);
            leftAll.SetActive(true);
            rightMy.SetActive(true);
            rightAll.SetActive(false);
                
            employMy.SetActive(false);
            leftMy.SetActive(true);
            leftMy.GetComponent<EmployAll>().Init();
            // No request is made, so UpdateUI runs at once. While showAll is false and inited is
            // still false, it calls EmployAll.UpdateUI, which rebuilds the list Init built just
            // above.
            InitData(false);
            inited = true;
        }

         
        private void InitData(bool isNeedNetWord = true)
        {
            if (isNeedNetWord)
            {
                gameObject.GetComponent<EmployNetwork>().IntoEmploy(UpdateUI);
            }
            else
            {
                UpdateUI();
            }
        }

        void UpdateUI()
        {
            // showAll holds InitSwitcher's showMy argument, so true means the my view is active.
            if (showAll)
            {
                employMy.GetComponent<EmployMy>().UpdateUI();
            }
            else if (!inited)
            {
                leftMy.GetComponent<EmployAll>().UpdateUI();
                inited = true;
            }
        }

        public void CloseEmploy()
        {
            gameObject.SetActive(false);
        }


        /// <summary>
        /// Written only by InitSwitcher; false until then.
        /// </summary>
        private bool showAll;
        //是否显示我的佣兵
        public void InitSwitcher(bool showMy = true)
        {
            showAll = showMy;
            //显示我的佣兵，隐藏全部佣兵，左边切换左箭头，右边切换右箭头
            if (showMy)
            {
                myEmployGroup.SetActive(true);
                leftAll.SetActive(false);
                rightMy.SetActive(false);
                rightAll.SetActive(true);
                
                employMy.SetActive(true);
                leftMy.SetActive(false);

                employMy.GetComponent<EmployMy>().Init();
            }
            //隐藏我的佣兵，显示全部佣兵，左边切换左箭头，右边切换右箭头
            else
            {
                myEmployGroup.SetActive(false);
                leftAll.SetActive(true);
                rightMy.SetActive(true);
                rightAll.SetActive(false);

                employMy.SetActive(false);
                leftMy.SetActive(true);

                leftMy.GetComponent<EmployAll>().Init();
            }
        }
        //我的佣兵关闭按钮
        public void ClickMyEmployClose()
        {
            // Shows the my-mercenary view again.
            InitSwitcher(true);
        }

        //全部佣兵关闭按钮
        public void ClickAllEmployClose()
        {
            // Shows the all-mercenary view again.
            InitSwitcher(false);

        }
    }
}
