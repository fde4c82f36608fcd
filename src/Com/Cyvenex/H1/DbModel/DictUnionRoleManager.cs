/*
 * Pairs a URId with a UMId alongside URMId; nothing here checks that either id matches an existing
 * entry.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionRoleManager
	{
		private int _URMId;
		public int URMId { get { return _URMId; } set { _URMId = value; } }
		private int _URId;
		public int URId { get { return _URId; } set { _URId = value; } }
		private int _UMId;
		public int UMId { get { return _UMId; } set { _UMId = value; } }
	}
}
