/*
 * Carries one odds row under a BTId: the ClassId, ObjId, PropId, ValNum and ValType set, a
 * MaxValNum, four date-part ints and a MinMolecule and MaxMolecule pair. Each property reads and
 * writes only its own private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxOdds
	{
		private int _BOId;
		public int BOId { get { return _BOId; } set { _BOId = value; } }
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		/// <summary>
		/// MaxValNum is an int while ValNum is a double, so a fractional maximum cannot be stored
		/// here.
		/// </summary>
		private int _MaxValNum;
		public int MaxValNum { get { return _MaxValNum; } set { _MaxValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
		/// <summary>
		/// Year, Month, Day and Week are independent ints with 0 as the unset value, and no date is
		/// built or checked from them here.
		/// </summary>
		private int _Year;
		public int Year { get { return _Year; } set { _Year = value; } }
		private int _Month;
		public int Month { get { return _Month; } set { _Month = value; } }
		private int _Day;
		public int Day { get { return _Day; } set { _Day = value; } }
		private int _Week;
		public int Week { get { return _Week; } set { _Week = value; } }
		private int _MinMolecule;
		public int MinMolecule { get { return _MinMolecule; } set { _MinMolecule = value; } }
		private int _MaxMolecule;
		public int MaxMolecule { get { return _MaxMolecule; } set { _MaxMolecule = value; } }
	}
}
