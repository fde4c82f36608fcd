/*
 * Stores an HPId key under an HPTId with a nullable HeroId, a ResourceName string and an int
 * ShowOrder. HeroId reads null until it is set, while ShowOrder defaults to 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeadPoto
	{
		private int _HPId;
		public int HPId { get { return _HPId; } set { _HPId = value; } }
		private int _HPTId;
		public int HPTId { get { return _HPTId; } set { _HPTId = value; } }
		private int? _HeroId;
		public int? HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private string _ResourceName;
		public string ResourceName { get { return _ResourceName; } set { _ResourceName = value; } }
		private int _ShowOrder;
		public int ShowOrder { get { return _ShowOrder; } set { _ShowOrder = value; } }
	}
}
