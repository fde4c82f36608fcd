// Replacement of uniSWF's MovieClipBehaviour: the component that holds one MovieClip on an object.
using pumpkin.display;
using UnityEngine;

public class MovieClipBehaviour : MonoBehaviour
{
	public MovieClip movieClip;
	public bool autoPlay;

	/// <summary>Loads the symbol "path/file.swf:symbol" as this object's clip.</summary>
	public void loadMovieClip(string linkage)
	{
		movieClip = new MovieClip(linkage);
	}

	void Start()
	{
		if (autoPlay && movieClip != null)
		{
			movieClip.gotoAndPlay(movieClip.currentFrame);
		}
	}
}
