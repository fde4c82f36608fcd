/*
 * Keeps one PId's values for an SId: LastReTime, an AlreadyReTimes count, an IsOpen flag that
 * starts false, OpenTime and InfluenceRate. The accessors store them unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerShop
	{
		private int _PSId;
		public int PSId { get { return _PSId; } set { _PSId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _SId;
		public int SId { get { return _SId; } set { _SId = value; } }
		private long _LastReTime;
		public long LastReTime { get { return _LastReTime; } set { _LastReTime = value; } }
		private int _AlreadyReTimes;
		public int AlreadyReTimes { get { return _AlreadyReTimes; } set { _AlreadyReTimes = value; } }
		private bool _IsOpen;
		public bool IsOpen { get { return _IsOpen; } set { _IsOpen = value; } }
		/// <summary>
		/// InfluenceRate is a double, so fractional values such as 0.25 are kept as set, with no
		/// clamping.
		/// </summary>
		private double _InfluenceRate;
		public double InfluenceRate { get { return _InfluenceRate; } set { _InfluenceRate = value; } }
		private long _OpenTime;
		public long OpenTime { get { return _OpenTime; } set { _OpenTime = value; } }
	}
}
