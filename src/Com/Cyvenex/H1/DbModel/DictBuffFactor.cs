/*
 * Stores an int BFId with a BFName string and a StaticName string, each behind a simple property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBuffFactor
	{
		private int _BFId;
		public int BFId { get { return _BFId; } set { _BFId = value; } }
		private string _BFName;
		public string BFName { get { return _BFName; } set { _BFName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
