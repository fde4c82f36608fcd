/*
 * Holds a PlayerLoginKey string and a long LastRequstTime for one PId. The key is stored as given
 * and is null until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerOtherInfo
	{
		private int _POId;
		public int POId { get { return _POId; } set { _POId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private string _PlayerLoginKey;
		public string PlayerLoginKey { get { return _PlayerLoginKey; } set { _PlayerLoginKey = value; } }
		private long _LastRequstTime;
		public long LastRequstTime { get { return _LastRequstTime; } set { _LastRequstTime = value; } }
	}
}
