namespace Battle
{
    /// <summary>
    /// A buffer of several influences at once (also the ids YU_NV_BUFFER and DARK_CLOUDS, which
    /// have no class of their own); PropertyInfluenceBuffer applies every influence it holds.
    /// </summary>
    public class MultiPIBuffer : PropertyInfluenceBuffer
    {
    }
}
