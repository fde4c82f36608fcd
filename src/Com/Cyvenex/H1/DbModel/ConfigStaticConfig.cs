/*
 * Carries a Name and NameValue string pair keyed by SCId, plus a StaticName. NameValue stays a
 * string, and this class never converts it to another type.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigStaticConfig
	{
		private int _SCId;
		public int SCId { get { return _SCId; } set { _SCId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private string _NameValue;
		public string NameValue { get { return _NameValue; } set { _NameValue = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
