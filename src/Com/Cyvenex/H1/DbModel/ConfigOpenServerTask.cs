/*
 * Plain data holder that pairs an integer OSTId with a TaskState string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigOpenServerTask
	{
		private int _OSTId;
		public int OSTId { get { return _OSTId; } set { _OSTId = value; } }
		private string _TaskState;
		public string TaskState { get { return _TaskState; } set { _TaskState = value; } }
	}
}
