/*
 * Holds one activity's data in public fields that callers set: its definition, target rewards, and
 * integer state and type codes.
 */
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
using Activity;

namespace Activity
{
    public class ActivityData
    {
        public ActivityData()
        {
        }

        public ActivityDefine ActivityDefine;//activity attribute
        public List<ActivityDefineTargetReward> ActivityDefineTargetRewards;//receive reward、
        public int ActivityState;//activity status；
        
        public int ActivityType;//活动类型
    }
}
