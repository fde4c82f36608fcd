namespace Battle
{
    /// <summary>
    /// What an applied influence changed on its target, kept to take it back when the buffer ends.
    /// </summary>
    public class InfluenceValues
    {
        public BufferInfluenceType type;
        public float value;
    }
}
