/*
 * Holds one push message record as a mutable object of int and string properties over private
 * fields. Timing appears in two forms that are not linked: the strings TimeJson and LastTime, and
 * the ints Days and Time. Setting one form does not update the other. Strings read null and ints
 * read 0 until assigned, and nothing is parsed or validated.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSystemPushMessage
    {
        public DictSystemPushMessage() { }

        private int _Id;
        private int _MsgType;
        private string _MsgTitle;
        private string _MsgContent;
        /// <summary>
        /// TimeJson is only a string here. Whatever JSON it carries is neither parsed nor checked,
        /// so malformed text is stored as is.
        /// </summary>
        private string _TimeJson;
        /// <summary>
        /// LastTime is text, not a date type, so ordering by it compares strings unless the reader
        /// parses it. Null is its value when unset.
        /// </summary>
        private string _LastTime;
        /// <summary>
        /// CreateUserGuid is a string, not a Guid, so any format is accepted and no parsing happens
        /// on assignment.
        /// </summary>
        private string _CreateUserGuid;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        public string MsgTitle
        {
            get { return _MsgTitle; }
            set { _MsgTitle = value; }
        }
        public string MsgContent
        {
            get { return _MsgContent; }
            set { _MsgContent = value; }
        }
        public string TimeJson
        {
            get { return _TimeJson; }
            set { _TimeJson = value; }
        }
        public string LastTime
        {
            get { return _LastTime; }
            set { _LastTime = value; }
        }
        public string CreateUserGuid
        {
            get { return _CreateUserGuid; }
            set { _CreateUserGuid = value; }
        }
        private int _SPMId;
        public int SPMId
        {
            get { return _SPMId; }
            set { _SPMId = value; }
        }
        private string _MsgName;
        public string MsgName
        {
            get { return _MsgName; }
            set { _MsgName = value; }
        }
        private string _MsgText;
        public string MsgText
        {
            get { return _MsgText; }
            set { _MsgText = value; }
        }
        /// <summary>
        /// Days and Time are plain ints that start at 0. A reader cannot tell "not set" from an
        /// explicit 0.
        /// </summary>
        private int _Days;
        public int Days
        {
            get { return _Days; }
            set { _Days = value; }
        }
        private int _Time;
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
