using System;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in of the engine's exception type, which the scripts catch by name.
    /// </summary>
    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }
}
