/*
 * Holds one blacklist row as properties that simply get or set a private field. The object keeps
 * no rules of its own, and a fresh instance has every number at 0 and Remark null.
 */
namespace Com.Cyvenex.H1.DbModel {
    public class PlatformBlacklist
    {
        private long _Id;
        public long Id { get { return _Id; } set { _Id = value; } }
        private int _Source;
        public int Source { get { return _Source; } set { _Source = value; } }
        private long _QQ;
        public long QQ { get { return _QQ; } set { _QQ = value; } }
        private long _CreationTime;
        public long CreationTime { get { return _CreationTime; } set { _CreationTime = value; } }
        /// <summary>
        /// Status is a long here, unlike the int status fields in the other models, so assigning it
        /// to an int needs an explicit cast.
        /// </summary>
        private long _Status;
        public long Status { get { return _Status; } set { _Status = value; } }
        private string _Remark;
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        private int _PBId;
        public int PBId { get { return _PBId; } set { _PBId = value; } }
        private int _ZoneId;
        public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
        private long _PId;
        public long PId { get { return _PId; } set { _PId = value; } }
        /// <summary>
        /// BeginTime and EndTime are stored as given, and no ordering between them is checked.
        /// </summary>
        private long _BeginTime;
        public long BeginTime { get { return _BeginTime; } set { _BeginTime = value; } }
        private long _EndTime;
        public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
    }
} 
