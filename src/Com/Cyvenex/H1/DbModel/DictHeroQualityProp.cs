/*
 * Carries a double ValNum with a string ValType and a PropId for a HeroId and HQId pair, under an
 * HQPId. ValType is free text that nothing here validates.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroQualityProp
	{
		private int _HQPId;
		public int HQPId { get { return _HQPId; } set { _HQPId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
