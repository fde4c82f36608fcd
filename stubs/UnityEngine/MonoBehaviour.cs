// Stand-in of the engine's MonoBehaviour: Invoke, InvokeRepeating and coroutines, run by the frame loop.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Invokes and coroutines are handed to FrameLoop, which runs them during Step while the owner
    /// is enabled and active.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time)
        {
            FrameLoop.AddInvoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            FrameLoop.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            FrameLoop.CancelInvoke(this);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return FrameLoop.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)FrameLoop.CallMethod(this, methodName, null));
        }

    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
