/*
 * Holds a GTId key with a GTName and a StaticName string, where GTId matches the field of that
 * name in DictGoods.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoodsType
	{
		private int _GTId;
		public int GTId { get { return _GTId; } set { _GTId = value; } }
		private string _GTName;
		public string GTName { get { return _GTName; } set { _GTName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
