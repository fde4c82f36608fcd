/*
 * Stores an MCId with a Name, a StaticName, an int Time and an int KillTimeCostRuby; the class
 * keeps these as given and computes no cost.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictModuleCooling
	{
		private int _MCId;
		public int MCId { get { return _MCId; } set { _MCId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _Time;
		public int Time { get { return _Time; } set { _Time = value; } }
		private int _KillTimeCostRuby;
		public int KillTimeCostRuby { get { return _KillTimeCostRuby; } set { _KillTimeCostRuby = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
