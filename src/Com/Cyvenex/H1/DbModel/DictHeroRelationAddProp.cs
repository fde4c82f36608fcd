/*
 * Stores a ValType, a PropId and a double ValNum under an HRAPID, with an HRID named like
 * DictHeroRelation's HRID; nothing checks that a matching relation exists.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroRelationAddProp
	{
		private int _HRAPID;
		public int HRAPID { get { return _HRAPID; } set { _HRAPID = value; } }
		private int _HRID;
		public int HRID { get { return _HRID; } set { _HRID = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
