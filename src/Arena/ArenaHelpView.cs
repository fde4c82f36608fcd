/*
 * Controls the arena help panel: Show and Hide toggle the whole object, and ResetPosition sets the
 * vertical bar to 0 and resets the scroll view. Each help section in _kContent opens and closes
 * with its TweenScale. Opening clears the old finish callbacks, activates the section and plays
 * forward. Closing plays in reverse and deactivates the section only once the tween finishes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Arena
{
    /// <summary>
    /// 威名堂帮助界面
    /// </summary>
    public class ArenaHelpView : MonoBehaviour
    {
        /// <summary>
        /// 内容
        /// </summary>
        public List<GameObject> _kContent;
        /// <summary>
        /// 滑动视图
        /// </summary>
        public UIScrollView _kScrollView;
        
        public void ResetPosition()
        {
            _kScrollView.verticalScrollBar.value = 0f;
            _kScrollView.ResetPosition();
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        /// <summary>
        /// false为收起
        /// </summary>
        /// <param name="_eLogoType"></param>
        /// <param name="bShow"></param>
        public void ControlItem(ArenaHelpViewType _eLogoType, bool bShow)
        {
            // Maps the enum to _kContent indexes 0 to 4 (Main, Apply, Audition, Guess, Battle).
            // Any other value leaves _kObj null and nothing happens. Opening an active section, or
            // closing an inactive one, is ignored.
            GameObject _kObj = null;
            switch (_eLogoType)
            {
                case ArenaHelpViewType.AHVT_Main:
                    _kObj = _kContent[0];
                    break;
                case ArenaHelpViewType.AHVT_Apply:
                    _kObj = _kContent[1];
                    break;
                case ArenaHelpViewType.AHVT_Audition:
                    _kObj = _kContent[2];
                    break;
                case ArenaHelpViewType.AHVT_Guess:
                    _kObj = _kContent[3];
                    break;
                case ArenaHelpViewType.AHVT_Battle:
                    _kObj = _kContent[4];
                    break;
            }

            if (_kObj != null)
            {
                if (bShow)
                {
                    if (!_kObj.activeSelf)
                    {
                        // Removes a deactivate callback left by an earlier close so it cannot fire
                        // after the forward play.
                        _kObj.GetComponent<TweenScale>().onFinished.Clear();
                        _kObj.SetActive(true);
                        _kObj.GetComponent<TweenScale>().PlayForward();
                    }
                }
                else
                {
                    if (_kObj.activeSelf)
                    {
                        _kObj.GetComponent<TweenScale>().onFinished.Clear();
                        _kObj.GetComponent<TweenScale>().PlayReverse();
                        // The section stays active during the reverse play and is switched off
                        // only when the tween reports that it has finished.
                        EventDelegate.Add(_kObj.GetComponent<TweenScale>().onFinished, delegate()
                        {
                            _kObj.SetActive(false);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the given object with the same tween steps as ControlItem, without the enum
        /// lookup or the index mapping.
        /// </summary>
        public void OnItemClick(GameObject insObj)
        {
            GameObject _kObj = insObj;
            if (_kObj.activeSelf)
            {
                _kObj.GetComponent<TweenScale>().onFinished.Clear();
                _kObj.GetComponent<TweenScale>().PlayReverse();
                EventDelegate.Add(_kObj.GetComponent<TweenScale>().onFinished, delegate()
                {
                    _kObj.SetActive(false);
                });
            }
            else
            {
                _kObj.GetComponent<TweenScale>().onFinished.Clear();
                _kObj.SetActive(true);
                _kObj.GetComponent<TweenScale>().PlayForward();
            }
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
