/*
 * Holds a TaskId and TTarId with a ClassId/ObjId/PropId triple, a ValNum amount and a ValType
 * string, all through pass-through properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictTaskReward
	{
		/// <summary>
		/// TRId is int? here, unlike the int id fields of most sibling classes, so an instance can
		/// exist with no TRId at all.
		/// </summary>
		private int? _TRId;
		public int? TRId { get { return _TRId; } set { _TRId = value; } }
		private int _TaskId;
		public int TaskId { get { return _TaskId; } set { _TaskId = value; } }
		private int _TTarId;
		public int TTarId { get { return _TTarId; } set { _TTarId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		/// <summary>
		/// ValNum is double? and may be null, and ValType is free text, so readers must handle both
		/// null and any string.
		/// </summary>
		private double? _ValNum;
		public double? ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
