/*
 * Stores an HTId with an HTName and a StaticName string; both strings start as null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroType
	{
		private int _HTId;
		public int HTId { get { return _HTId; } set { _HTId = value; } }
		private string _HTName;
		public string HTName { get { return _HTName; } set { _HTName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
