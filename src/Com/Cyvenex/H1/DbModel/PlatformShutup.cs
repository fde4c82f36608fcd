/*
 * Holds one mute row as plain properties backed by private fields, with nothing computed or
 * checked. A fresh object has every number at 0 and Remark null.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformShutup
	{
		/// <summary>
		/// Type and SubType are separate ints, and the class does not restrict which pairs are
		/// valid.
		/// </summary>
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private int _SubType;
		public int SubType { get { return _SubType; } set { _SubType = value; } }
		private long _QQ;
		public long QQ { get { return _QQ; } set { _QQ = value; } }
		private long _EndTime;
		public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		private int _PSId;
		public int PSId { get { return _PSId; } set { _PSId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		/// <summary>
		/// StartTime and EndTime are stored as given, with no check that one comes before the
		/// other.
		/// </summary>
		private long _StartTime;
		public long StartTime { get { return _StartTime; } set { _StartTime = value; } }
	}
} 
