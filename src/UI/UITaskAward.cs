/*
 * Defines a task reward type with two private integer fields and a constructor that sets nothing,
 * so both fields keep the value 0.
 */
using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// 任务奖励
    /// </summary>
    public class UITaskAward
    {
        private int wzTaskId;

        private int wzIsReward;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UITaskAward()
        {

        }
    }

}
