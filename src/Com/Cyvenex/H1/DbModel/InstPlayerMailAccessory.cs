/*
 * Describes one entry under a PMId by ClassId, ObjId and PropId, with a double ValNum, a ValType
 * string and an IsShow flag that starts false. Nothing here interprets ValType.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerMailAccessory
	{
		private int _PMAId;
		public int PMAId { get { return _PMAId; } set { _PMAId = value; } }
		/// <summary>
		/// PMId is an int here while InstPlayerMailbox.PMId is a long, so a long value needs an
		/// explicit cast to fit.
		/// </summary>
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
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
		private bool _IsShow;
		public bool IsShow { get { return _IsShow; } set { _IsShow = value; } }
	}
}
