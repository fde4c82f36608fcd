/*
 * Plays a short curve-driven offset on its transform, and the component stays enabled only while a
 * motion runs. PlayMotion picks a MotionData, records the start position and enables the
 * component. OrderedUpdate then advances the motion by the time it is given and disables the
 * component once the motion's time is reached.
 */
using UnityEngine;

namespace Battle
{
    public class PassitiveMotion : MonoBehaviour
    {
        public MotionData[] motionDatas;

        MotionData motion;
        float motionTime;
        Vector3 startPosition;
        bool isReverse;

        public bool PlayMotion(PassitiveMotionType type, bool isReverse)
        {
            // Refuses a new motion while one is still running. Type 1 maps to motionDatas[0], type
            // 2 to motionDatas[1], and so on.
            if (type == PassitiveMotionType.NONE || this.enabled) return false;
            motion = motionDatas[(int)type - 1];
            motionTime = 0;
            startPosition = this.transform.localPosition;
            this.isReverse = isReverse;

            this.enabled = true;
            return true;
        }

        public void OrderedUpdate(float t)
        {
            motionTime += t;
            float percent;
            if (motionTime >= motion.time) percent = 1;
            else percent = motionTime / motion.time;
            float x = motion.x.Evaluate(percent);
            float y = motion.y.Evaluate(percent);

            // The x curve is mirrored unless isReverse is set, so a curve value of 20 moves the
            // object 20 units left.
            if (!isReverse) x = -x;

            Vector3 offset = new Vector3(x, y, 0);
            offset = startPosition + offset;
            // Only x is clamped, to plus or minus 600 around the parent; y follows the curve
            // unclamped.
            offset.x = Mathf.Clamp(offset.x, -600, 600);
            this.transform.localPosition = offset;

            if (motionTime >= motion.time) this.enabled = false;

        }



    }

    [System.Serializable]
    public class MotionData
    {
        public SimpleCurve x;
        public AnimationCurve y;
        public float time;
    }
}
