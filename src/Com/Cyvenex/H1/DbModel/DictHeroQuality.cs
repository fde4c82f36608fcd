/*
 * Stores an int HQId, an HQName string and an int HQLevel as unchecked get/set properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroQuality
	{
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private string _HQName;
		public string HQName { get { return _HQName; } set { _HQName = value; } }
		private int _HQLevel;
		public int HQLevel { get { return _HQLevel; } set { _HQLevel = value; } }
	}
}
