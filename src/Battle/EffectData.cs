namespace Battle
{
    /// <summary>
    /// An animation resource a cast shows (Dict_Animation_Resource): its swf clip
    /// ("file.swf:clip"), its playing time and its offset.
    /// </summary>
    public class EffectData
    {
        public string uniFlag;
        public float speed;
        public float offset;

        public EffectData(string uniFlag, double speed, double offset)
        {
            this.uniFlag = uniFlag;
            this.speed = (float)speed;
            this.offset = (float)offset;
        }
    }
}
