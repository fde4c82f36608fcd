/*
 * Static battle helpers that measure the gap between two circles on one axis and pick distinct
 * random indices.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Battle{
    public static class BattleTools {

        public const float FRAME33 = 0.033f;
        /// <summary>
        /// Returns the center distance minus both radii, so 0 means touching and a negative value
        /// means overlap; e.g. 10,2 and 4,1 gives 6-3 = 3.
        /// </summary>
        public static float GetDistance(float dis1,float radis1,float dis2,float radis2)
        {
            float dis=Mathf.Abs(dis1-dis2);
            float rr=dis-(radis1+radis2);
            return rr;
        }
        public static int[] MultiRandomFromRange(int total,int cnt)
        {
            // When cnt reaches total, every index 0..total-1 is returned in order, with no random
            // draws.
            if(total<=cnt)
            {
                int [] result=new int[total];
                for(int i=0;i<total;i++)
                    result[i]=i;
                return result;
            }
            List<int> list=new List<int>(cnt);
            for(int i=0;i<cnt;i++)
            {
                int index=BattleRandom.Range(0,total);
                // Redraws until the index is unused, so the result holds cnt distinct indices
                // below total.
                while(list.IndexOf(index)!=-1)
                {
                    index=BattleRandom.Range(0,total);
                }
                list.Add(index);
            }
            return list.ToArray();
        }
    }
}
