/*
 * Records VRId and VLId with a ClassId/ObjId/PropId triple, a double ValNum and a Content string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictVIPReward
	{
		private int _VRId;
		public int VRId { get { return _VRId; } set { _VRId = value; } }
		/// <summary>
		/// VLId is non-nullable here, unlike DictVIPAuth.VLId, so it reads 0 when unset instead of
		/// null.
		/// </summary>
		private int _VLId;
		public int VLId { get { return _VLId; } set { _VLId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _Content;
		public string Content { get { return _Content; } set { _Content = value; } }
	}
}
