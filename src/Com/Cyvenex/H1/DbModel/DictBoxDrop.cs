/*
 * Holds one drop row with a BDId key and BTId and BGTId ids. It also has the ClassId, ObjId,
 * PropId, ValNum, ValMaxNum and ValType set and two Min/Max pairs of doubles. Every property only
 * reads or writes its private field, with 0, 0.0 or null on a new instance.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxDrop
	{
		private int _BDId;
		public int BDId { get { return _BDId; } set { _BDId = value; } }
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		/// <summary>
		/// BGTId has the same name and type as the key of DictBoxDropGoodsType.
		/// </summary>
		private int _BGTId;
		public int BGTId { get { return _BGTId; } set { _BGTId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private double _ValMaxNum;
		public double ValMaxNum { get { return _ValMaxNum; } set { _ValMaxNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
		/// <summary>
		/// The charge and ten odds are separate Min and Max doubles, each set on its own, so a
		/// range is only as consistent as the values written into it.
		/// </summary>
		private double _MinChargeOdds;
		public double MinChargeOdds { get { return _MinChargeOdds; } set { _MinChargeOdds = value; } }
		private double _MaxChargeOdds;
		public double MaxChargeOdds { get { return _MaxChargeOdds; } set { _MaxChargeOdds = value; } }
		private double _MinTenOdds;
		public double MinTenOdds { get { return _MinTenOdds; } set { _MinTenOdds = value; } }
		private double _MaxTenOdds;
		public double MaxTenOdds { get { return _MaxTenOdds; } set { _MaxTenOdds = value; } }
	}
}
