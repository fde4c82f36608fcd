/*
 * Attaches a ClassId/ObjId/PropId triple, a double ValNum and a ValType string to an ACTId under
 * ACRId.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstActivateCodeReward
	{
		private int _ACRId;
		public int ACRId { get { return _ACRId; } set { _ACRId = value; } }
		/// <summary>
		/// ACTId has the same name and type as InstActivateCodeType.ACTId and
		/// InstActivateCode.ACTId, and nothing here stops several entries from sharing one ACTId.
		/// </summary>
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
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
