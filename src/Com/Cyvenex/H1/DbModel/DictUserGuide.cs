/*
 * Stores UGId, a Name, a Type int, an OrderNum and an RC string through unchecked properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUserGuide
	{
		private int _UGId;
		public int UGId { get { return _UGId; } set { _UGId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		/// <summary>
		/// OrderNum is a plain int with no uniqueness check, so two entries may share a value and
		/// their relative order then rests on the reader.
		/// </summary>
		private int _OrderNum;
		public int OrderNum { get { return _OrderNum; } set { _OrderNum = value; } }
		private string _RC;
		public string RC { get { return _RC; } set { _RC = value; } }
	}
}
