/*
 * Keeps an int StId with two name strings, StName and StaticName, and each property simply wraps
 * its field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigSourceType
	{
		private int _StId;
		public int StId { get { return _StId; } set { _StId = value; } }
		private string _StName;
		public string StName { get { return _StName; } set { _StName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
