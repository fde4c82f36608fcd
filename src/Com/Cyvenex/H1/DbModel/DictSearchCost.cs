/*
 * Holds SCId, STimes, CostClassId, CostPropId and CostNum as property-wrapped fields with no
 * checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictSearchCost
	{
		private int _SCId;
		public int SCId { get { return _SCId; } set { _SCId = value; } }
		/// <summary>
		/// STimes and CostNum are int?, so null is a state distinct from 0; reading .Value on a
		/// null one throws InvalidOperationException, while GetValueOrDefault() returns 0.
		/// </summary>
		private int? _STimes;
		public int? STimes { get { return _STimes; } set { _STimes = value; } }
		private int _CostClassId;
		public int CostClassId { get { return _CostClassId; } set { _CostClassId = value; } }
		private int _CostPropId;
		public int CostPropId { get { return _CostPropId; } set { _CostPropId = value; } }
		private int? _CostNum;
		public int? CostNum { get { return _CostNum; } set { _CostNum = value; } }
	}
}
