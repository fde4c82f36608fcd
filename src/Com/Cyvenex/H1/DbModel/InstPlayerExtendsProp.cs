/*
 * Stores a Times counter, a long Time and a nullable State for one PropId and PId, along with the
 * first-pay marker. The accessors read and write their fields with no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerExtendsProp
	{
		private int _PEPId;
		public int PEPId { get { return _PEPId; } set { _PEPId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _Times;
		public int Times { get { return _Times; } set { _Times = value; } }
		private long _Time;
		public long Time { get { return _Time; } set { _Time = value; } }
		/// <summary>
		/// State is int?, so a row that was never set reads null rather than 0.
		/// </summary>
		private int? _State;
		public int? State { get { return _State; } set { _State = value; } }
		/// <summary>
		/// "1" once the player's first payment went through (an order check's reply says so).
		/// </summary>
		private string _isFirstPay;
		public string isFirstPay { get { return _isFirstPay; } set { _isFirstPay = value; } }
	}
}
