/*
 * Holds five ints, WBDId, WBId, OrderId, AlreadyDrops and Lev, as get/set properties over private
 * fields; WBId has the same name and type as InstWorldBoss.WBId.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWorldBossDropLimit
	{
		private int _WBDId;
		public int WBDId { get { return _WBDId; } set { _WBDId = value; } }
		private int _WBId;
		public int WBId { get { return _WBId; } set { _WBId = value; } }
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private int _AlreadyDrops;
		public int AlreadyDrops { get { return _AlreadyDrops; } set { _AlreadyDrops = value; } }
		private int _Lev;
		public int Lev { get { return _Lev; } set { _Lev = value; } }
	}
}
