// Stand-in of the engine's AnimationCurve and Keyframe: keys with tangents, evaluated as cubic Hermite
// segments, clamped to the first and last key.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value) : this(time, value, 0f, 0f)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    public class AnimationCurve
    {
        private readonly List<Keyframe> keyList = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys)
        {
            keyList.AddRange(keys);
            keyList.Sort((a, b) => a.time.CompareTo(b.time));
        }

        public Keyframe[] keys
        {
            get { return keyList.ToArray(); }
        }

        public int length
        {
            get { return keyList.Count; }
        }

        public float Evaluate(float time)
        {
            if (keyList.Count == 0)
            {
                return 0f;
            }
            if (time <= keyList[0].time)
            {
                return keyList[0].value;
            }
            for (int i = 1; i < keyList.Count; i++)
            {
                Keyframe a = keyList[i - 1];
                Keyframe b = keyList[i];
                if (time <= b.time)
                {
                    float dt = b.time - a.time;
                    float t = (time - a.time) / dt;
                    float t2 = t * t;
                    float t3 = t2 * t;
                    return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * dt * a.outTangent
                        + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * dt * b.inTangent;
                }
            }
            return keyList[keyList.Count - 1].value;
        }
    }
}
