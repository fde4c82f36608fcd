/*
 * Links Cid, CEId and GoodsId under a CDId key, with a double Rate and an IsShow flag. The id here
 * is spelled Cid, not CId as in DictCopy.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyDrop
	{
		private int _CDId;
		public int CDId { get { return _CDId; } set { _CDId = value; } }
		private int _Cid;
		public int Cid { get { return _Cid; } set { _Cid = value; } }
		private int _CEId;
		public int CEId { get { return _CEId; } set { _CEId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private double _Rate;
		public double Rate { get { return _Rate; } set { _Rate = value; } }
		private bool _IsShow;
		public bool IsShow { get { return _IsShow; } set { _IsShow = value; } }
	}
}
