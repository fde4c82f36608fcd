/*
 * Holds one sign-in reward record as a mutable object of properties over private fields. It mixes
 * value types: a long Id, nullable ints for values that may be absent, doubles for rates and
 * amounts, and strings for free text. Nothing is checked or computed. A nullable property reads
 * null until set, while a plain int or double reads 0, so "unset" and "zero" can be told apart
 * only for the nullable ones.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSignInReward
    {
        public DictSignInReward() { }

        /// <summary>
        /// Id is a long while the other identifiers here are int, so copying it into an int can
        /// overflow for values above int.MaxValue.
        /// </summary>
        private long _Id;
        /// <summary>
        /// DayCount and DayNum are nullable. Callers must check HasValue or use GetValueOrDefault
        /// before doing arithmetic, because reading .Value on an unset one throws
        /// InvalidOperationException.
        /// </summary>
        private int? _DayCount;
        private int? _DayNum;
        private int _DayGroup;
        private int _Rarity;
        private int _MasterHeroItemId;
        /// <summary>
        /// Rate is a double, so a value such as 0.1 is held only approximately. Equality checks
        /// against computed rates should allow a small tolerance.
        /// </summary>
        private double _Rate;
        /// <summary>
        /// Props is kept as a raw string, and any structure inside it is neither parsed nor checked
        /// here.
        /// </summary>
        private string _Props;
        /// <summary>
        /// The three FirstProp values are independent nullables. One can be set while the others
        /// stay null, and nothing requires them to be filled together.
        /// </summary>
        private int? _FirstPropType;
        private int? _FirstPropQuality;
        private int? _FirstPropNum;

        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int? DayCount
        {
            get { return _DayCount; }
            set { _DayCount = value; }
        }
        public int? DayNum
        {
            get { return _DayNum; }
            set { _DayNum = value; }
        }
        public int DayGroup
        {
            get { return _DayGroup; }
            set { _DayGroup = value; }
        }
        public int Rarity
        {
            get { return _Rarity; }
            set { _Rarity = value; }
        }
        public int MasterHeroItemId
        {
            get { return _MasterHeroItemId; }
            set { _MasterHeroItemId = value; }
        }
        public double Rate
        {
            get { return _Rate; }
            set { _Rate = value; }
        }
        public string Props
        {
            get { return _Props; }
            set { _Props = value; }
        }
        public int? FirstPropType
        {
            get { return _FirstPropType; }
            set { _FirstPropType = value; }
        }
        public int? FirstPropQuality
        {
            get { return _FirstPropQuality; }
            set { _FirstPropQuality = value; }
        }
        public int? FirstPropNum
        {
            get { return _FirstPropNum; }
            set { _FirstPropNum = value; }
        }
        private int _SRId;
        public int SRId
        {
            get { return _SRId; }
            set { _SRId = value; }
        }
        private int _Year;
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }
        private int _Month;
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }
        private int _ClassId;
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        private int _ObjId;
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _PropId;
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        /// <summary>
        /// ValNum is a double beside the string ValType, and no conversion or consistency check
        /// ties the two together.
        /// </summary>
        private double _ValNum;
        public double ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        private string _ValType;
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        private int _VLId;
        public int VLId
        {
            get { return _VLId; }
            set { _VLId = value; }
        }
        /// <summary>
        /// MultipleNum starts at 0 when never assigned, so a reader that multiplies by it gets 0
        /// unless it is set.
        /// </summary>
        private int _MultipleNum;
        public int MultipleNum
        {
            get { return _MultipleNum; }
            set { _MultipleNum = value; }
        }
    }
}
