/*
 * Plain data holder for a check-server entry: a CSId key, LogicVersion and ServerPath strings, and
 * an integer Weight, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigCheckServer
	{
		private int _CSId;
		public int CSId { get { return _CSId; } set { _CSId = value; } }
		private string _LogicVersion;
		public string LogicVersion { get { return _LogicVersion; } set { _LogicVersion = value; } }
		private string _ServerPath;
		public string ServerPath { get { return _ServerPath; } set { _ServerPath = value; } }
		private int _Weight;
		public int Weight { get { return _Weight; } set { _Weight = value; } }
	}
}
