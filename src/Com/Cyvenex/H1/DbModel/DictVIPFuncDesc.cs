/*
 * Binds a VLId to a FuncDesc string and a ViewNum int under VFDId, with accessors that only store
 * and return.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictVIPFuncDesc
	{
		private int _VFDId;
		public int VFDId { get { return _VFDId; } set { _VFDId = value; } }
		private int _VLId;
		public int VLId { get { return _VLId; } set { _VLId = value; } }
		private string _FuncDesc;
		public string FuncDesc { get { return _FuncDesc; } set { _FuncDesc = value; } }
		private int _ViewNum;
		public int ViewNum { get { return _ViewNum; } set { _ViewNum = value; } }
	}
}
