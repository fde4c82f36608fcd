// Stand-in of the engine's SerializeField attribute (marks a private field the editor shows); no effect here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
