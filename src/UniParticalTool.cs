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
		mov.mc.loop = isLoop;
		mov.autoUnload = isLoop;
		// Starts hidden. Activating the object runs OnEnable, which replays the clip from frame 1.
		this.gameObject.SetActive(false);
	}
	
	
	
	public void OnEnable()
	{
		mov.enabled = true;
		mov.mc.gotoAndPlay (1);
	}
	
	public void OnDisable()
	{
		mov.mc.gotoAndStop (1);
	}
}
