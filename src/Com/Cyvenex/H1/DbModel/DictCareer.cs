/*
 * Holds an int CareerId with a CareerName and a StaticName string, the same id-and-two-names shape
 * as DictClass.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCareer
	{
		private int _CareerId;
		public int CareerId { get { return _CareerId; } set { _CareerId = value; } }
		private string _CareerName;
		public string CareerName { get { return _CareerName; } set { _CareerName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
