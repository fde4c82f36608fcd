/*
 * Carries VAId, an optional VLId, a ClassId/ObjId/PropId triple, an optional int ValNum and a
 * ValType string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictVIPAuth
	{
		private int _VAId;
		public int VAId { get { return _VAId; } set { _VAId = value; } }
		private int? _VLId;
		public int? VLId { get { return _VLId; } set { _VLId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		/// <summary>
		/// ValNum is int? here, whereas DictVIPReward.ValNum is double, so moving a value between
		/// them needs an explicit choice about null and about the type.
		/// </summary>
		private int? _ValNum;
		public int? ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
