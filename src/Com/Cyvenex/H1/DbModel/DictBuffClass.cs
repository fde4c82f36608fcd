/*
 * Keeps an int BCId together with a BCName and a StaticName string, all stored without change.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBuffClass
	{
		private int _BCId;
		public int BCId { get { return _BCId; } set { _BCId = value; } }
		private string _BCName;
		public string BCName { get { return _BCName; } set { _BCName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
