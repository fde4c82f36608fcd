/*
 * Holds UWId with WorshipName and StaticName strings; UWId is also an int property of
 * DictUnionWorshipNeed by the same name.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionWorship
	{
		private int _UWId;
		public int UWId { get { return _UWId; } set { _UWId = value; } }
		private string _WorshipName;
		public string WorshipName { get { return _WorshipName; } set { _WorshipName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
