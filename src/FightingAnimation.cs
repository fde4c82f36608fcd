/*
 * Base animation component whose members do nothing: loading always reports complete, IsPlay is
 * always true and IsPlaying is always false, leaving real behavior to overriding subclasses.
 */
using System.Collections.Generic;
using UnityEngine;

public class FightingAnimation : MonoBehaviour,ILoader {


	public virtual bool LoadComplete ()
	{
		return true;
	}

	public virtual void LoadResource (string path, List<string> name)
	{
        
	}

	public virtual void Play (string action, bool loop = true)
	{
		
	}

	public virtual void Pause ()
	{
		
	}

	public virtual void Continue ()
	{
		
	}

	public virtual void UnloadResource ()
	{
		
	}

	public virtual void AddClip (string uri)
	{
		
	}

	public virtual UnityEngine.Color color {
		set {
		}
	}

	public virtual bool IsPlay()
	{
		return true;
	}

	public virtual bool IsPlaying(string name)
	{
		return false;
	}
}
