/*
 * Lazily created singleton that turns image bytes, stored as TextAssets under Resources, into
 * textures. It appends a folder and an extension to the given name, and either returns the texture
 * at once or, for a UITexture, loads it one frame later on a coroutine and swaps it in.
 */
using Cyvenex.Utility;
using CustomData;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class TextureLoader
{
    static readonly string ART_PATH = "Arts";
    static readonly string BACKGROUND_PATH = "Background";
    static readonly string BATTLE_STORY_PATH = "storyphoto";
    static readonly int PIC_RESOLUTION = 1024;

    private static TextureLoader instance;
    public static TextureLoader Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TextureLoader();
            }
            return instance;
        }
    }

    public Texture2D LoadArt(string path)
    {
        string url = ART_PATH + "/" + path + ".jpg";
        return ResourcesLoad(url);
    }

    public void LoadArt(string path, UITexture toShow)
    {
		// This class is not a MonoBehaviour, so PageManager runs the coroutine.
		UI.PageManager.GetInstance().StartCoroutine(_ResourcesLoad(path, toShow));
    }

    public Texture2D LoadBackground(string path)
    {
        string url = BACKGROUND_PATH + "/" + path + ".jpg";
        return ResourcesLoad(url);
    }

    public Texture2D LoadBattleStory(string path)
    {
        string url = BATTLE_STORY_PATH + "/" + path + ".png";
        return ResourcesLoad(url);
    }

	public IEnumerator _ResourcesLoad(string path, UITexture toShow){
		string url = ART_PATH + "/" + path + ".jpg";
		yield return null;
		Texture old = toShow.mainTexture;
		toShow.mainTexture = ResourcesLoad(url);
		// The previous texture is destroyed only when it differs from the new one, so a texture
		// that is still shown is never destroyed.
		if (old != null && old != toShow.mainTexture) Object.Destroy(old);
	}

    public Texture2D ResourcesLoad(string path)
    {
        TextAsset bytes = Resources.Load(path, typeof(TextAsset)) as TextAsset;

        // The 1024 size is only a starting point, because LoadImage resizes the texture to the
        // decoded image.
        Texture2D img = new Texture2D(PIC_RESOLUTION, PIC_RESOLUTION, TextureFormat.ARGB32, false);

        img.LoadImage(bytes.bytes);
        img.wrapMode = TextureWrapMode.Clamp;
        // The TextAsset is unloaded once its bytes have been decoded into the texture.
        Resources.UnloadAsset(bytes); 
        return img;
    }
}
