/*
 * Keeps a CId key with two resource name strings, Icon and BigIcon, stored as given.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyResource
	{
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private string _Icon;
		public string Icon { get { return _Icon; } set { _Icon = value; } }
		private string _BigIcon;
		public string BigIcon { get { return _BigIcon; } set { _BigIcon = value; } }
	}
}
