/*
 * Wraps a MovieClipBehaviour clip that plays from frame 1 when the object is enabled and rewinds
 * when it is disabled. SetClip loads the clip and leaves the object inactive until something shows
 * it.
 */
using UnityEngine;

public class UniParticalTool : MonoBehaviour {
	public MovieClipBehaviour mov;
	public void SetClip(string className,Vector2 vec)
	{
		SetClip(className, true);
		mov.offset = vec;
	}
	
	public void SetClip(string className,bool isLoop = true)
	{
		mov.loadMovieClip (className);
		mov.movieClip.loop = isLoop;
		mov.autoUnload = isLoop;
		this.gameObject.SetActive(false);
	}
	
	
	
	public void OnEnable()
	{
		mov.enabled = true;
		mov.movieClip.gotoAndPlay (1);
	}
	
	public void OnDisable()
	{
		mov.movieClip.gotoAndStop (1);
	}
}
