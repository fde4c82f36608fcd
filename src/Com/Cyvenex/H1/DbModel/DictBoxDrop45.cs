/*
 * Stores a drop row keyed by BDId with a BDRId id. Instead of ValNum, ValMaxNum and ValType it
 * keeps an int Num.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxDrop45
	{
		private int _BDId;
		public int BDId { get { return _BDId; } set { _BDId = value; } }
		private int _BDRId;
		public int BDRId { get { return _BDRId; } set { _BDRId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _Num;
		public int Num { get { return _Num; } set { _Num = value; } }
		/// <summary>
		/// MinChargeOdd and MaxChargeOdd are two independent doubles that nothing here orders,
		/// unlike the plural-named odds fields of DictBoxDrop.
		/// </summary>
		private double _MinChargeOdd;
		public double MinChargeOdd { get { return _MinChargeOdd; } set { _MinChargeOdd = value; } }
		private double _MaxChargeOdd;
		public double MaxChargeOdd { get { return _MaxChargeOdd; } set { _MaxChargeOdd = value; } }
	}
}
