/*
 * A share dialog that captures the current screen to a temporary file and previews it in a
 * UITexture. It then hands the file path to SDKTools for friend or feed sharing. Start sets the
 * labels and launches the capture coroutine, and Close deletes the file and destroys the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShareBoxCtrl : MonoBehaviour {
    public enum MomoShareType {
        pvpBestHis= 1,
        lotteryHero=2,
        upStar=3,
        mineral=4,
        pvpHistory=5,
        mainData = 6
    }

    public GameObject box;
    /// <summary>
    /// This is static, so it is shared by every instance; nothing in this class reads it.
    /// </summary>
    public static ShareBoxCtrl.MomoShareType momoShareType;
    string savePath;
    public UITexture _texture;
    public UILabel _cancel;
    public UILabel _post;

	// Use this for initialization
	void Start () {
        
        // Only these three channels get localized button labels; the others keep the prefab's
        // text.
        if(SDKTools.platformID==EChannel.TW_Betta || SDKTools.platformID==EChannel.KR_Test || SDKTools.platformID==EChannel.DEBUG)
        {
            _cancel.text = LanguageTools.GetText(2600);
            _post.text = LanguageTools.GetText(2601);
        }
        // The coroutine sets savePath before its first yield, so the path exists once Start
        // returns, but the file is written a frame later.
        StartCoroutine(CusPic());
	}
    public void ShareToFriend()
    {
        Debug.Log("Share begin from friend");
        SDKTools.shareWithFriend(savePath);
    }
    public void ShareToGroup()
    {
        Debug.Log("Share begin from group");
        SDKTools.shareWithFeed(savePath);
    }
    public void Close()
    {
        if (System.IO.File.Exists(savePath))
        {
            System.IO.File.Delete(savePath);
        }
        Destroy(this.gameObject);
    }
    IEnumerator CusPic()
    {
        string folder = string.Empty;
        // On other platforms folder stays empty, so savePath becomes "/temp.jpg".
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            folder = Application.persistentDataPath;
        }
        else if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            folder = Application.dataPath;
        }
        else if (Application.platform == RuntimePlatform.OSXEditor)
        {
            folder = Application.dataPath;
            // Removing "/Assets" puts the file in the project root when running in the macOS
            // editor.
            folder = folder.Replace("/Assets", null);
        }
        savePath = folder + "/temp.jpg";
        Texture2D texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);
        Rect rect = new Rect(0, 0, Screen.width, Screen.height);

        // ReadPixels must wait for end of frame so it reads the fully rendered frame buffer.
        yield return new WaitForEndOfFrame();
        texture.ReadPixels(rect, 0, 0, true);
        texture.Apply();
        // A yielded object that is not a yield instruction just waits one frame.
        yield return texture;

        byte[] bytes = texture.EncodeToPNG();
        System.IO.File.WriteAllBytes(savePath, bytes);

        string path = "file://" + savePath;
        WWW www = new WWW(path);
        yield return www;
       _texture.mainTexture=www.texture;
       box.SetActive(true);
    }
}
