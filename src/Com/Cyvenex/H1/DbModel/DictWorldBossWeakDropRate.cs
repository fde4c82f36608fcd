/*
 * Holds an OrderId, BossId and Lev with a Rate, a MinMolecule/MaxMolecule pair and DropMaxNum, all
 * ints behind pass-through properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossWeakDropRate
	{
		private int _WWDRId;
		public int WWDRId { get { return _WWDRId; } set { _WWDRId = value; } }
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private int _BossId;
		public int BossId { get { return _BossId; } set { _BossId = value; } }
		private int _Lev;
		public int Lev { get { return _Lev; } set { _Lev = value; } }
		/// <summary>
		/// Rate and the molecule bounds are ints, and C# integer division truncates, so 3 / 4
		/// yields 0 unless one side is cast to double first.
		/// </summary>
		private int _Rate;
		public int Rate { get { return _Rate; } set { _Rate = value; } }
		private int _MinMolecule;
		public int MinMolecule { get { return _MinMolecule; } set { _MinMolecule = value; } }
		private int _MaxMolecule;
		public int MaxMolecule { get { return _MaxMolecule; } set { _MaxMolecule = value; } }
		private int _DropMaxNum;
		public int DropMaxNum { get { return _DropMaxNum; } set { _DropMaxNum = value; } }
	}
}
