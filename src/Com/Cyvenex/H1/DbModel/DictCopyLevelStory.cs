/*
 * Stores one Content string keyed by CLSId under a CLId. HeroId is int? and may be null, while
 * OrderNum is a plain int that reads 0 when unset.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyLevelStory
	{
		private int _CLSId;
		public int CLSId { get { return _CLSId; } set { _CLSId = value; } }
		private int _CLId;
		public int CLId { get { return _CLId; } set { _CLId = value; } }
		private int? _HeroId;
		public int? HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private string _Content;
		public string Content { get { return _Content; } set { _Content = value; } }
		private int _OrderNum;
		public int OrderNum { get { return _OrderNum; } set { _OrderNum = value; } }
	}
}
