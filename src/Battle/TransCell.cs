namespace Battle
{
    /// <summary>
    /// One part of a value taken from a fighter's figure: the property (AttributeType's number
    /// as the tables give it, TransformPropId) times a percent.
    /// </summary>
    public class TransCell
    {
        public int propId;
        public float percent;
    }
}
