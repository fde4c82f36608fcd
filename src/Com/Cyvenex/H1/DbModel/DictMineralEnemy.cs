/*
 * Stores an MEId record for the MId it names, with MNNum and CId ints and a PMinLev to PMaxLev
 * pair whose order this class does not check.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictMineralEnemy
	{
		private int _MEId;
		public int MEId { get { return _MEId; } set { _MEId = value; } }
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private int _MNNum;
		public int MNNum { get { return _MNNum; } set { _MNNum = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _PMinLev;
		public int PMinLev { get { return _PMinLev; } set { _PMinLev = value; } }
		private int _PMaxLev;
		public int PMaxLev { get { return _PMaxLev; } set { _PMaxLev = value; } }
	}
}
