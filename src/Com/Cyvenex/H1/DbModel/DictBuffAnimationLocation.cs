/*
 * Pairs an int BALId with two strings, BALName and StaticName, each wrapped by a direct get/set
 * property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBuffAnimationLocation
	{
		private int _BALId;
		public int BALId { get { return _BALId; } set { _BALId = value; } }
		private string _BALName;
		public string BALName { get { return _BALName; } set { _BALName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
