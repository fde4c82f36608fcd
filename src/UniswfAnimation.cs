/*
 * Plays character animations from a loaded swf resource through the MovieClipBehaviour on the same
 * object. LoadResource loads the resource and builds one MovieClip per given name. Play swaps the
 * clip shown, and Pause, Continue and IsPlay act on the last clip played. UnloadResource clears
 * the clips and unloads the resource, after which Play throws until LoadResource runs again.
 */
using UnityEngine;
using pumpkin.display;
using System.Collections.Generic;

[RequireComponent(typeof(MovieClipBehaviour))]
public class UniswfAnimation : FightingAnimation
{
    MovieClipBehaviour v_mov;

    Dictionary<string, MovieClip> v_clips = new Dictionary<string, MovieClip>();

    string resName;

    ResourceManager resHero;

    MovieClip curMc;

    List<string> clipNames;

    public override void LoadResource(string resName,List<string>cs)
    {
        this.resName = resName;
        resHero = ResourceManager.GetInstance();
        resHero.LoadSwfHero(resName);
        v_mov = GetComponent<MovieClipBehaviour>();
        clipNames = cs;
        InitClips();
    }

    private void InitClips()
    {
        foreach (string cname in clipNames)
        {
            MovieClip mc_in = new MovieClip("Heros/" + resName + ".swf:" + cname);
            v_clips[cname] = mc_in;
        }
    }

    public override void Play(string clip,bool isLoop = true)
    {
        // Removing all children first keeps only one clip on screen. The clip restarts from frame
        // 1 on every call, even when it is already current.
        v_mov.fi.removeAllChildren();
        MovieClip mc = v_clips[clip];
        mc.loop = isLoop;
        v_mov.fi.addChild(mc);
        mc.gotoAndPlay(1);
        curMc = mc;
    }

    public override void Pause()
    {
        if (curMc != null && curMc.isPlaying)
        {
            curMc.stop();
        }
    }

    public override void Continue()
    {
        if (curMc != null && !curMc.isPlaying)
        {
            curMc.play();
        }
    }

    public override void UnloadResource()
    {
        v_clips.Clear();
        if (v_mov != null) v_mov.fi.removeAllChildren();
        if (resHero != null) resHero.UnloadSwfHero(resName);
    }

    public override bool IsPlay()
    {
        if (curMc == null) return false;
        return curMc.isPlaying;
    }

    public override bool IsPlaying(string clip)
    {
        // A name that was not loaded throws rather than returning false.
        MovieClip mc = v_clips[clip];
        if (mc != curMc)
        {
            return false;
        }
        return mc.isPlaying;
    }
}
