/*
 * Pairs an int Id with a single FamilyName string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictFamilyName
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private string _FamilyName;
		public string FamilyName { get { return _FamilyName; } set { _FamilyName = value; } }
	}
}
