// Replacement of uniSWF's MovieClipBehaviour: the component that holds one MovieClip on an object.
using pumpkin.display;
using UnityEngine;

public class MovieClipBehaviour : MonoBehaviour
{
	public MovieClip movieClip;
	public bool autoPlay;
	// The symbol set in the editor ("path/file.swf:symbol"), loaded as the object wakes.
	public string linkage;
	// Whether the clip's swf is let go when the object goes; where the clip is drawn from.
	public bool autoUnload;
	public Vector2 offset;
	// The stage the behaviour shows its clips on.
	public DisplayObjectContainer fi = new DisplayObjectContainer();

	/// <summary>Loads the symbol "path/file.swf:symbol" as this object's clip.</summary>
	public void loadMovieClip(string linkage)
	{
		movieClip = new MovieClip(linkage);
	}

	void Awake()
	{
		if (!string.IsNullOrEmpty(linkage))
		{
			loadMovieClip(linkage);
		}
	}

	void Start()
	{
		if (autoPlay && movieClip != null)
		{
			movieClip.gotoAndPlay(movieClip.currentFrame);
		}
	}
}
