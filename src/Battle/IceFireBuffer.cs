/*
 * Uses PropertyInfluenceBuffer behaviour unchanged and adds no members.
 */
using UnityEngine;
using ProtoBuf;

namespace Battle
{
    public class IceFireBuffer : PropertyInfluenceBuffer
    {
    }
}
