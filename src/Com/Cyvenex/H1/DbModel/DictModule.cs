/*
 * Holds a module record with a Name, a StaticName and four level ids. Only OpenPLId is nullable,
 * so it reads null when unset, while ShowPLId, ShowVLId and OpenVLId read 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictModule
	{
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _ShowPLId;
		public int ShowPLId { get { return _ShowPLId; } set { _ShowPLId = value; } }
		private int? _OpenPLId;
		public int? OpenPLId { get { return _OpenPLId; } set { _OpenPLId = value; } }
		private int _ShowVLId;
		public int ShowVLId { get { return _ShowVLId; } set { _ShowVLId = value; } }
		private int _OpenVLId;
		public int OpenVLId { get { return _OpenVLId; } set { _OpenVLId = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
