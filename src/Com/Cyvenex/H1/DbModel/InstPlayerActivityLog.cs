/*
 * Stores one mutable log row with ids, an ADNum count, a mail flag and two long timestamps. The
 * properties pass values straight to and from their fields.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerActivityLog
	{
		private int _IPALId;
		public int IPALId { get { return _IPALId; } set { _IPALId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _ADId;
		public int ADId { get { return _ADId; } set { _ADId = value; } }
		private int _ADNum;
		public int ADNum { get { return _ADNum; } set { _ADNum = value; } }
		/// <summary>
		/// IsSendMail starts false and SendMailTime starts at 0. Nothing here keeps the two in
		/// step, so setting one leaves the other unchanged.
		/// </summary>
		private bool _IsSendMail;
		public bool IsSendMail { get { return _IsSendMail; } set { _IsSendMail = value; } }
		private long _SendMailTime;
		public long SendMailTime { get { return _SendMailTime; } set { _SendMailTime = value; } }
		private long _BalanceTime;
		public long BalanceTime { get { return _BalanceTime; } set { _BalanceTime = value; } }
	}
}
