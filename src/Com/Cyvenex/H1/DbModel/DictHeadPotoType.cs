/*
 * Stores one record of five values, an int HPTId, a Name, a PotoDesc description, an
 * IsPlayerHeadPoto flag and a LimitHQId, as get/set properties over private fields that check
 * nothing.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeadPotoType
	{
		private int _HPTId;
		public int HPTId { get { return _HPTId; } set { _HPTId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private string _PotoDesc;
		public string PotoDesc { get { return _PotoDesc; } set { _PotoDesc = value; } }
		private bool _IsPlayerHeadPoto;
		public bool IsPlayerHeadPoto { get { return _IsPlayerHeadPoto; } set { _IsPlayerHeadPoto = value; } }
		private int _LimitHQId;
		public int LimitHQId { get { return _LimitHQId; } set { _LimitHQId = value; } }
	}
}
