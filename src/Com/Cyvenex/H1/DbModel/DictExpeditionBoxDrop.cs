/*
 * Carries one drop row keyed by EBDId with an int Type and the ClassId, ObjId, PropId, ValNum,
 * ValMaxNum and ValType set. It also has a Min and Max pair of charge odds. Compared with
 * DictBoxDrop it has Type in place of BTId and BGTId and lacks the ten odds, and every property
 * only wraps its field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictExpeditionBoxDrop
	{
		private int _EBDId;
		public int EBDId { get { return _EBDId; } set { _EBDId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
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
		private double _MinChargeOdds;
		public double MinChargeOdds { get { return _MinChargeOdds; } set { _MinChargeOdds = value; } }
		private double _MaxChargeOdds;
		public double MaxChargeOdds { get { return _MaxChargeOdds; } set { _MaxChargeOdds = value; } }
	}
}
