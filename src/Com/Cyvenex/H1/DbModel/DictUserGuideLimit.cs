/*
 * Holds UGLId, an optional UGId, a ClassId/ObjId/PropId triple and a double ValNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUserGuideLimit
	{
		private int _UGLId;
		public int UGLId { get { return _UGLId; } set { _UGLId = value; } }
		/// <summary>
		/// UGId is int? here while DictUserGuide.UGId is int, so an instance may have no UGId;
		/// comparing a null int? to an int with == gives false.
		/// </summary>
		private int? _UGId;
		public int? UGId { get { return _UGId; } set { _UGId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
