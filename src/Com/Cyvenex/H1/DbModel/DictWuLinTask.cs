/*
 * Stores WTId, a DescName, a StartTime string, a Week int, a TaskCronExpression string and a
 * StaticName.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWuLinTask
	{
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
		private string _DescName;
		public string DescName { get { return _DescName; } set { _DescName = value; } }
		/// <summary>
		/// StartTime is a string here, while the Inst classes keep times as long, so parsing it is
		/// left to callers.
		/// </summary>
		private string _StartTime;
		public string StartTime { get { return _StartTime; } set { _StartTime = value; } }
		private int _Week;
		public int Week { get { return _Week; } set { _Week = value; } }
		/// <summary>
		/// TaskCronExpression is held as raw text with no parse or validation, so malformed input
		/// surfaces only where it is parsed.
		/// </summary>
		private string _TaskCronExpression;
		public string TaskCronExpression { get { return _TaskCronExpression; } set { _TaskCronExpression = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
