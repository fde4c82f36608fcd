/*
 * Holds a DDId key with an int DenominatorNum, a Descs text and a StaticName. DenominatorNum is
 * stored as given, including 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictDenominator
	{
		private int _DDId;
		public int DDId { get { return _DDId; } set { _DDId = value; } }
		private int _DenominatorNum;
		public int DenominatorNum { get { return _DenominatorNum; } set { _DenominatorNum = value; } }
		private string _Descs;
		public string Descs { get { return _Descs; } set { _Descs = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
