/*
 * Keeps one word entry as an Id and a Name with an int Level. It has two flags, IsChat and
 * IsPlayerName, which are set independently and are both false on a new instance.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictFilterWords
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _Level;
		public int Level { get { return _Level; } set { _Level = value; } }
		private bool _IsChat;
		public bool IsChat { get { return _IsChat; } set { _IsChat = value; } }
		private bool _IsPlayerName;
		public bool IsPlayerName { get { return _IsPlayerName; } set { _IsPlayerName = value; } }
	}
}
