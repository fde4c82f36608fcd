/*
 * Holds one task record as a mutable object of properties over private fields. Several numeric
 * values are nullable ints, while TaskId, TTId, OrderNum and PreTaskId are plain ints. The first
 * group reads null when absent, and the second reads 0. Nothing is validated, and the Id group and
 * the TaskId group are not synchronized.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictTask
    {
        public DictTask() { }

        private int _Id;
        /// <summary>
        /// These nullable ints let a missing value stay null instead of 0. Reading .Value without a
        /// HasValue check throws InvalidOperationException when unset.
        /// </summary>
        private int? _MasterTaskType;
        private string _MasterTaskContent;
        /// <summary>
        /// Des and TaskDesc are separate strings. Setting one does not copy into the other.
        /// </summary>
        private string _Des;
        private int? _AccumulatedActivity;
        private int? _MasterFinishCondition;
        private int? _Experiences;
        private string _Pic;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int? MasterTaskType
        {
            get { return _MasterTaskType; }
            set { _MasterTaskType = value; }
        }
        public string MasterTaskContent
        {
            get { return _MasterTaskContent; }
            set { _MasterTaskContent = value; }
        }
        public string Des
        {
            get { return _Des; }
            set { _Des = value; }
        }
        public int? AccumulatedActivity
        {
            get { return _AccumulatedActivity; }
            set { _AccumulatedActivity = value; }
        }
        public int? MasterFinishCondition
        {
            get { return _MasterFinishCondition; }
            set { _MasterFinishCondition = value; }
        }
        public int? Experiences
        {
            get { return _Experiences; }
            set { _Experiences = value; }
        }
        public string Pic
        {
            get { return _Pic; }
            set { _Pic = value; }
        }
        private int _TaskId;
        public int TaskId
        {
            get { return _TaskId; }
            set { _TaskId = value; }
        }
        private int _TTId;
        public int TTId
        {
            get { return _TTId; }
            set { _TTId = value; }
        }
        private string _TaskName;
        public string TaskName
        {
            get { return _TaskName; }
            set { _TaskName = value; }
        }
        /// <summary>
        /// IsVIPTask is false until explicitly set to true.
        /// </summary>
        private bool _IsVIPTask;
        public bool IsVIPTask
        {
            get { return _IsVIPTask; }
            set { _IsVIPTask = value; }
        }
        /// <summary>
        /// OrderNum is a plain int, so tasks that never had it set all share 0 and tie in any sort
        /// by it.
        /// </summary>
        private int _OrderNum;
        public int OrderNum
        {
            get { return _OrderNum; }
            set { _OrderNum = value; }
        }
        /// <summary>
        /// PreTaskId is a non-nullable int, so an unset value reads 0 and cannot be told apart from
        /// a stored 0.
        /// </summary>
        private int _PreTaskId;
        public int PreTaskId
        {
            get { return _PreTaskId; }
            set { _PreTaskId = value; }
        }
        /// <summary>
        /// LimitPlayerlevel is nullable, unlike PreTaskId, so "no limit" can be stored as null and
        /// kept distinct from a limit of 0.
        /// </summary>
        private int? _LimitPlayerlevel;
        public int? LimitPlayerlevel
        {
            get { return _LimitPlayerlevel; }
            set { _LimitPlayerlevel = value; }
        }
        private string _TaskDesc;
        public string TaskDesc
        {
            get { return _TaskDesc; }
            set { _TaskDesc = value; }
        }
    }
}
