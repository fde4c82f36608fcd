/*
 * Holds VLId, LevNum, LevUpExp and StaticName; no check ties LevUpExp to LevNum or keeps either
 * positive.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictVIPLevel
	{
		private int _VLId;
		public int VLId { get { return _VLId; } set { _VLId = value; } }
		private int _LevNum;
		public int LevNum { get { return _LevNum; } set { _LevNum = value; } }
		private int _LevUpExp;
		public int LevUpExp { get { return _LevUpExp; } set { _LevUpExp = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
