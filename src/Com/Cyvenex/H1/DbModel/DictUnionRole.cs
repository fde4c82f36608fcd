/*
 * Keeps URId with RoleName and StaticName strings, with no logic in the accessors.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionRole
	{
		private int _URId;
		public int URId { get { return _URId; } set { _URId = value; } }
		private string _RoleName;
		public string RoleName { get { return _RoleName; } set { _RoleName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
