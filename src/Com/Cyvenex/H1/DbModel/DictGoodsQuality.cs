/*
 * Keeps a GQId key with a GQName string and an int GQLevel, each stored as given.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoodsQuality
	{
		private int _GQId;
		public int GQId { get { return _GQId; } set { _GQId = value; } }
		private string _GQName;
		public string GQName { get { return _GQName; } set { _GQName = value; } }
		private int _GQLevel;
		public int GQLevel { get { return _GQLevel; } set { _GQLevel = value; } }
	}
}
