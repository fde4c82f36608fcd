/*
 * Holds PLId, PId, MNum and CId, with AttackedInfo as free text. The string is not parsed here and
 * stays null until a caller sets it.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerLookDefender
	{
		private int _PLDId;
		public int PLDId { get { return _PLDId; } set { _PLDId = value; } }
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _MNum;
		public int MNum { get { return _MNum; } set { _MNum = value; } }
		private string _AttackedInfo;
		public string AttackedInfo { get { return _AttackedInfo; } set { _AttackedInfo = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
	}
}
