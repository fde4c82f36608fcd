/*
 * Pairs a frame number with its label name; the constructor sets both public fields.
 */
namespace pumpkin.swf
{
	public class FrameLabel
	{
		//-------------------------------------
		// CONSTRUCTOR
		//-------------------------------------
		public FrameLabel( int pFrameNum , string pFrameLabel )
		{
			frameNum = pFrameNum;
			frameLabel = pFrameLabel;
		}
		public int frameNum;
		public string frameLabel;
	}
}
