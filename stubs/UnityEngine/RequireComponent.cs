// Stand-in of the engine's RequireComponent attribute: AddComponent of the class adds the named
// component first where the object lacks it (GameObject.AddComponent).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }
}
