/*
 * Links a BTId and a BDRId under a BDTId key, with an int Times and an int Denominator. BDRId
 * matches the field of that name in DictBoxDrop45.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxDropType45
	{
		private int _BDTId;
		public int BDTId { get { return _BDTId; } set { _BDTId = value; } }
		private int _Times;
		public int Times { get { return _Times; } set { _Times = value; } }
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		private int _BDRId;
		public int BDRId { get { return _BDRId; } set { _BDRId = value; } }
		private int _Denominator;
		public int Denominator { get { return _Denominator; } set { _Denominator = value; } }
	}
}
