/*
 * Holds one skill class record as a mutable object of int identifiers and string texts over
 * private fields. The InternalId_skillclass group and the SCId group are not synchronized.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillClass
    {
        public DictSkillClass() { }

        private int _InternalId_skillclass;
        private string _SkillClassName;
        /// <summary>
        /// SkillClassContent, like the other strings here, is null until set. No length or format
        /// rule is applied.
        /// </summary>
        private string _SkillClassContent;

        public int InternalId_skillclass
        {
            get { return _InternalId_skillclass; }
            set { _InternalId_skillclass = value; }
        }
        public string SkillClassName
        {
            get { return _SkillClassName; }
            set { _SkillClassName = value; }
        }
        public string SkillClassContent
        {
            get { return _SkillClassContent; }
            set { _SkillClassContent = value; }
        }
        /// <summary>
        /// SCId and InternalId_skillclass are independent ints. Setting one does not update the
        /// other, so a consumer must pick which one it keys on.
        /// </summary>
        private int _SCId;
        public int SCId
        {
            get { return _SCId; }
            set { _SCId = value; }
        }
        private string _SCName;
        public string SCName
        {
            get { return _SCName; }
            set { _SCName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
