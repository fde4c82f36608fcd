/*
 * Pairs an int Id with a FristName string and an int Sex value, each wrapped by a direct property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictFristName
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private string _FristName;
		public string FristName { get { return _FristName; } set { _FristName = value; } }
		private int _Sex;
		public int Sex { get { return _Sex; } set { _Sex = value; } }
	}
}
