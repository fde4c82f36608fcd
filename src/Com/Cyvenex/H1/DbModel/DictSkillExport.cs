/*
 * Holds one skill export record as a mutable object: int identifiers plus string values over
 * private fields, with no parsing or checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillExport
    {
        public DictSkillExport() { }

        private int _Id;
        /// <summary>
        /// ExportEffect and ExportBase are kept as raw strings. Any inner format is interpreted
        /// only by the code that reads them.
        /// </summary>
        private string _ExportEffect;
        private string _ExportBase;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string ExportEffect
        {
            get { return _ExportEffect; }
            set { _ExportEffect = value; }
        }
        public string ExportBase
        {
            get { return _ExportBase; }
            set { _ExportBase = value; }
        }
        /// <summary>
        /// SEId is stored apart from Id, and the two can hold different values.
        /// </summary>
        private int _SEId;
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        private string _SEName;
        public string SEName
        {
            get { return _SEName; }
            set { _SEName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
