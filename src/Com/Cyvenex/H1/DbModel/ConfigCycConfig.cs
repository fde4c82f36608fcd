/*
 * Plain data holder with two integer properties, CCId and ZonId.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigCycConfig
	{
		private int _CCId;
		public int CCId { get { return _CCId; } set { _CCId = value; } }
		private int _ZonId;
		public int ZonId { get { return _ZonId; } set { _ZonId = value; } }
	}
}
