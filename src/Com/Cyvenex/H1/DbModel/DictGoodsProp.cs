/*
 * Gives a GoodsId one ClassId, ObjId and PropId entry under a GPId key, with a double ValNum, an
 * int LevelProp and a ValType string. Every value is stored unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoodsProp
	{
		private int _GPId;
		public int GPId { get { return _GPId; } set { _GPId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		/// <summary>
		/// LevelProp is an int kept beside ValNum, and this class never combines the two.
		/// </summary>
		private int _LevelProp;
		public int LevelProp { get { return _LevelProp; } set { _LevelProp = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
