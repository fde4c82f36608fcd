/*
 * Holds a clip instance's name, class and clip and frame positions.
 */
namespace pumpkin.swf
{
	class SwfClipInstanceInfo
	{
		public string instanceName;
		public string className;
		public int clipIndex = 1;
		public int frameIndex = -1;
		public int framePos = 1;
	}
}
