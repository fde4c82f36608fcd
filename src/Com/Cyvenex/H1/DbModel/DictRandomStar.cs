/*
 * Keeps RSId, LevNum and five separate counts, Star1Num through Star5Num, as ints, each a plain
 * get/set over its own field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRandomStar
	{
		private int _RSId;
		public int RSId { get { return _RSId; } set { _RSId = value; } }
		private int _LevNum;
		public int LevNum { get { return _LevNum; } set { _LevNum = value; } }
		/// <summary>
		/// The five counts are distinct fields rather than a collection, so for counts 3, 2, 1, 0,
		/// 0 no property reports the total 6; callers must add the five themselves.
		/// </summary>
		private int _Star1Num;
		public int Star1Num { get { return _Star1Num; } set { _Star1Num = value; } }
		private int _Star2Num;
		public int Star2Num { get { return _Star2Num; } set { _Star2Num = value; } }
		private int _Star3Num;
		public int Star3Num { get { return _Star3Num; } set { _Star3Num = value; } }
		private int _Star4Num;
		public int Star4Num { get { return _Star4Num; } set { _Star4Num = value; } }
		private int _Star5Num;
		public int Star5Num { get { return _Star5Num; } set { _Star5Num = value; } }
	}
}
