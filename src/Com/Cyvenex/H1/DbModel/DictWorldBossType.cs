/*
 * Holds a WTId int and a TypeDesc string, nothing more.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossType
	{
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
		private string _TypeDesc;
		public string TypeDesc { get { return _TypeDesc; } set { _TypeDesc = value; } }
	}
}
