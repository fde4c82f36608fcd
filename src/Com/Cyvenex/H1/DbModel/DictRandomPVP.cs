/*
 * Holds RPId, a MinRank/MaxRank pair and LevNum as ints, each behind a pass-through get/set
 * property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRandomPVP
	{
		private int _RPId;
		public int RPId { get { return _RPId; } set { _RPId = value; } }
		private int _MinRank;
		public int MinRank { get { return _MinRank; } set { _MinRank = value; } }
		private int _MaxRank;
		/// <summary>
		/// Nothing here ties MaxRank to MinRank, so a pair such as MinRank 50 and MaxRank 10 is
		/// kept as given.
		/// </summary>
		public int MaxRank { get { return _MaxRank; } set { _MaxRank = value; } }
		private int _LevNum;
		public int LevNum { get { return _LevNum; } set { _LevNum = value; } }
	}
}
