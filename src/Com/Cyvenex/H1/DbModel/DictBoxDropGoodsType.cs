/*
 * Holds a row keyed by BGTId under a BTId, with ClassId and ObjId and int MinMolecule, MaxMolecule
 * and Denominator values. The three numbers are plain ints with no relation enforced here, and a
 * new instance has all of them at 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxDropGoodsType
	{
		private int _BGTId;
		public int BGTId { get { return _BGTId; } set { _BGTId = value; } }
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _MinMolecule;
		public int MinMolecule { get { return _MinMolecule; } set { _MinMolecule = value; } }
		private int _MaxMolecule;
		public int MaxMolecule { get { return _MaxMolecule; } set { _MaxMolecule = value; } }
		private int _Denominator;
		public int Denominator { get { return _Denominator; } set { _Denominator = value; } }
	}
}
