/*
 * Ties a UWId to a Type int and a ClassId/ObjId/PropId triple with an optional ValNum, all plain
 * properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionWorshipNeed
	{
		private int _UWNId;
		public int UWNId { get { return _UWNId; } set { _UWNId = value; } }
		private int _UWId;
		public int UWId { get { return _UWId; } set { _UWId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		/// <summary>
		/// ValNum is double?, so null and 0 stay distinct; C# lifted arithmetic makes null + 5.0
		/// give null, so code summing these must decide how to treat null.
		/// </summary>
		private double? _ValNum;
		public double? ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
