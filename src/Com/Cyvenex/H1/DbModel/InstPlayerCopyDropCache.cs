/*
 * Caches a DropList string for one PId and CId. The string's format is not parsed or checked here,
 * and it is null until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCopyDropCache
	{
		private int _PCDCId;
		public int PCDCId { get { return _PCDCId; } set { _PCDCId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private string _DropList;
		public string DropList { get { return _DropList; } set { _DropList = value; } }
	}
}
