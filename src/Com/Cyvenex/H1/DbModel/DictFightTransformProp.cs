/*
 * Starts with the string FTP rather than an int id. For a CareerId it maps a PropId to a ToPropId
 * with a double ValNum and a ValType string, and each value is stored as given.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictFightTransformProp
	{
		private string _FTP;
		public string FTP { get { return _FTP; } set { _FTP = value; } }
		private int _CareerId;
		public int CareerId { get { return _CareerId; } set { _CareerId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ToPropId;
		public int ToPropId { get { return _ToPropId; } set { _ToPropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
