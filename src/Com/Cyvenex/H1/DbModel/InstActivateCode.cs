/*
 * Records one Code string under ACId and ACTId, with an IsUsed flag and UsedPId and UsedTime
 * longs.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstActivateCode
	{
		private int _ACId;
		public int ACId { get { return _ACId; } set { _ACId = value; } }
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		/// <summary>
		/// IsUsed, UsedPId and UsedTime are set independently, so nothing here keeps them
		/// consistent; a new instance reads false, 0 and 0.
		/// </summary>
		private bool _IsUsed;
		public bool IsUsed { get { return _IsUsed; } set { _IsUsed = value; } }
		private long _UsedPId;
		public long UsedPId { get { return _UsedPId; } set { _UsedPId = value; } }
		private long _UsedTime;
		public long UsedTime { get { return _UsedTime; } set { _UsedTime = value; } }
	}
}
