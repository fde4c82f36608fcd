/*
 * Pairs an int SId with two strings, Ip and TomcatUrl, which are stored as given and never parsed
 * here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigServer
	{
		private int _SId;
		public int SId { get { return _SId; } set { _SId = value; } }
		private string _Ip;
		public string Ip { get { return _Ip; } set { _Ip = value; } }
		private string _TomcatUrl;
		public string TomcatUrl { get { return _TomcatUrl; } set { _TomcatUrl = value; } }
	}
}
