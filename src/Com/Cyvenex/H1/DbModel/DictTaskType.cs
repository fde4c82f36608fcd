/*
 * Maps a TTId int to two strings, TTName and StaticName, with plain accessors; both strings start
 * null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictTaskType
	{
		private int _TTId;
		public int TTId { get { return _TTId; } set { _TTId = value; } }
		private string _TTName;
		public string TTName { get { return _TTName; } set { _TTName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
