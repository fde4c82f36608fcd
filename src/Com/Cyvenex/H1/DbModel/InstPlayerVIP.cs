/*
 * Stores a VLId and an int VCurrExp for one PId. Nothing here changes VLId when VCurrExp changes.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerVIP
	{
		private int _PVId;
		public int PVId { get { return _PVId; } set { _PVId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _VLId;
		public int VLId { get { return _VLId; } set { _VLId = value; } }
		private int _VCurrExp;
		public int VCurrExp { get { return _VCurrExp; } set { _VCurrExp = value; } }
	}
}
