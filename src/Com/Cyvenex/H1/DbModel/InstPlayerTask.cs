/*
 * Stores one task row for a PId with a TTId, a nullable TaskId and CurValNum, and TaskState text.
 * It also holds a ClassId, ObjId and PropId triple with a double ValNum and a ValType string. The
 * accessors do no checking.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerTask
	{
		private int _PTId;
		public int PTId { get { return _PTId; } set { _PTId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _TTId;
		public int TTId { get { return _TTId; } set { _TTId = value; } }
		/// <summary>
		/// TaskId and CurValNum are int? and start null, so code must tell an unset value from 0
		/// before comparing them.
		/// </summary>
		private int? _TaskId;
		public int? TaskId { get { return _TaskId; } set { _TaskId = value; } }
		private int? _CurValNum;
		public int? CurValNum { get { return _CurValNum; } set { _CurValNum = value; } }
		private string _TaskState;
		public string TaskState { get { return _TaskState; } set { _TaskState = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
