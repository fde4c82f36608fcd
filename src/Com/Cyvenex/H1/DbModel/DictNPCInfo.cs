/*
 * Holds an NIId with a Name and an NpcDesc string, both null until assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictNPCInfo
	{
		private int _NIId;
		public int NIId { get { return _NIId; } set { _NIId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private string _NpcDesc;
		public string NpcDesc { get { return _NpcDesc; } set { _NpcDesc = value; } }
	}
}
