/*
 * Maps a BufferClassId to a new buffer instance. YU_NV_BUFFER and DARK_CLOUDS both produce
 * MultiPIBuffer. Any unmatched id falls back to PropertyInfluenceBuffer.
 */
using Battle;

namespace Battle
{
    public class BufferFactory
    {
        public static BattleBuffer CreateBuffer(BufferClassId buftype)
        {
            switch(buftype)
            {
            case BufferClassId.PROPERTY_INFLUENCE:
                return new PropertyInfluenceBuffer();
            case BufferClassId.MULTI_PROPERTY_INFLUENCE:
                return new MultiPIBuffer();
            case BufferClassId.HANDLE_BEHIT_BUFFER:
                return new HandleBehitBuffer();
            case BufferClassId.YU_NV_BUFFER:
                return new MultiPIBuffer();
            case BufferClassId.DARK_CLOUDS:
                return new MultiPIBuffer();
            case BufferClassId.ICE_FIRE:
                return new IceFireBuffer();
           }

            return new PropertyInfluenceBuffer(); 
        }
    }
}
