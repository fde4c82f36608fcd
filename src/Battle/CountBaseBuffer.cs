/*
 * Models a buffer that ends after a set number of triggers rather than on a timer. The
 * parameterless LoadBuffer only calls BeginEffect.
 */
using UnityEngine;

namespace Battle
{
    public class CountBaseBuffer : BattleBuffer
    {

        public int count;
        public int triggerCount;

        public virtual void LoadBuffer()
        {
            BeginEffect();
        }

        public override void BeginEffect()
        {
            
        }

        public virtual void EffectOnce()
        {
            EffectOnce0();

            // With count 3, the third call unloads the buffer; because the test is equality, a
            // count of 0 never ends it.
            if ((++triggerCount) == count)
            {
                UnLoadBuffer();
            }
        }

        public virtual void EffectOnce0()
        {
           
        }

        public override void EndEffect()
        {
        }
    }
}
