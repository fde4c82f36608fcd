/*
 * Wraps a MovieClipBehaviour to load, loop, start and stop a town animation clip taken from the
 * TownAni folder.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Net;
using UnityEngine;
using System;

namespace UI
{
public class TownUniswfKit : MonoBehaviour
{
	public MovieClipBehaviour clipBehaviour;

	public TownUniswfKit()
	{
	}

	public void SetClip(string clipName)
	{
		try
		{
			this.clipBehaviour.loadMovieClip("TownAni/" + clipName);
			this.clipBehaviour.movieClip.loop = true;
			this.clipBehaviour.autoPlay = true;
		}
		catch (Exception)
		{
			base.gameObject.SetActive(false);
		}
	}

	public void Play()
	{
		this.clipBehaviour.enabled = true;
		try
		{
			this.clipBehaviour.movieClip.gotoAndPlay(1);
		}
		catch (Exception)
		{
		}
	}

	public void Stop()
	{
		try
		{
			this.clipBehaviour.movieClip.gotoAndStop(1);
		}
		catch (Exception)
		{
		}
		this.clipBehaviour.enabled = false;
	}
}
}
