// Replacement of uniSWF's MovieClip (namespace pumpkin.display): a symbol of a loaded swf, named
// "path/file.swf:symbol", with its play head (current frame, playing, loop); nothing is drawn.
using System.IO;
using pumpkin.swf;

namespace pumpkin.display
{
	public class MovieClip
	{
		public bool loop;
		public int currentFrame = 1;
		public bool isPlaying;

		/// <summary>
		/// Takes the symbol from its swf, loading the swf into the player's cache first; a swf that
		/// is not under Resources/ throws FileNotFoundException.
		/// </summary>
		public MovieClip(string linkage)
		{
			int colon = linkage.IndexOf(':');
			string swf = colon < 0 ? linkage : linkage.Substring(0, colon);
			MovieClipPlayer.preloadSWF(swf);
			if (!MovieClipPlayer.IsLoaded(swf))
			{
				throw new FileNotFoundException("swf not found: " + swf);
			}
		}

		public void gotoAndPlay(int frame)
		{
			currentFrame = frame;
			isPlaying = true;
		}

		public void gotoAndStop(int frame)
		{
			currentFrame = frame;
			isPlaying = false;
		}

		public void stop()
		{
			isPlaying = false;
		}

		public void play()
		{
			isPlaying = true;
		}
	}
}
