/*
 * Stores RQId, HeroId, a MinLev/MaxLev pair and HQId as plain ints behind get/set properties with
 * no processing.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRandomQuality
	{
		private int _RQId;
		public int RQId { get { return _RQId; } set { _RQId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _MinLev;
		public int MinLev { get { return _MinLev; } set { _MinLev = value; } }
		/// <summary>
		/// MaxLev is not checked against MinLev, and both read 0 on a new instance until assigned.
		/// </summary>
		private int _MaxLev;
		public int MaxLev { get { return _MaxLev; } set { _MaxLev = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
	}
}
