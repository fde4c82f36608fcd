/*
 * Links a CId, a CEId and a GoodsId under a CFDId key, and has no Rate field, unlike DictCopyDrop.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyFirstDrop
	{
		private int _CFDId;
		public int CFDId { get { return _CFDId; } set { _CFDId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _CEId;
		public int CEId { get { return _CEId; } set { _CEId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
	}
}
