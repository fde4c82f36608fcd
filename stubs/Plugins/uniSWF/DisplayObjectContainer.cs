// Replacement of uniSWF's display container (namespace pumpkin.display): the clips added to it, in
// order; nothing is drawn.
using System.Collections.Generic;

namespace pumpkin.display
{
	public class DisplayObjectContainer
	{
		public List<MovieClip> children = new List<MovieClip>();

		public void addChild(MovieClip child)
		{
			children.Add(child);
		}

		public void removeAllChildren()
		{
			children.Clear();
		}
	}
}
