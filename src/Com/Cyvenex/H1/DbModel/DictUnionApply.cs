/*
 * Holds a UAId int with ApplyName and StaticName strings, the same three-field shape as
 * DictUnionManager, DictUnionRole and DictUnionWorship.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionApply
	{
		private int _UAId;
		public int UAId { get { return _UAId; } set { _UAId = value; } }
		private string _ApplyName;
		public string ApplyName { get { return _ApplyName; } set { _ApplyName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
