/*
 * Shows a one-off panel with an icon and a message, and destroys itself when its mask object is
 * clicked. The integer Init looks up the guide entry's name, formats it into a language text and
 * picks the icon from mIcon by the same id. It then hands both to the string Init, which does the
 * visible setup.
 */
using UnityEngine;

public class NewFunOpenWindow : MonoBehaviour {

    public const string PrefabPath = "UI/UI_newplayer_renwu";

    public UISprite m_UISprite;
    public UITexture m_UITexture;
    public UILabel m_UILabel;

    public GameObject BlackMask2;

    /// <summary>
    /// Icon names indexed by guide id. The array has 19 entries, so ids 0 to 18 are valid and any
    /// other id throws IndexOutOfRangeException in Init.
    /// </summary>
    string[] mIcon = new string[] { 
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "UI_Unlock_shop",
        "UI_Unlock_hslj",
        "UI_Unlock_thd",
        "UI_Unlock_jlf",
        "UI_Unlock_zmjd",
        "UI_Unlock_xzwl",
        "UI_Unlock_gh",
        "UI_Unlock_gm",
    };

	void Start () {
        UIEventListener.Get(BlackMask2).onClick = OnMaskBGClick;
	}

    public void Init(int ugId)
    {
        string text = Com.Cyvenex.H1.Blo.DictUserGuideBlo.GetDictUserGuideByUGId(ugId).Name;
        Init(mIcon[ugId], string.Format(LanguageTools.GetText(4272), text));
    }

    public void Init(string icon, string text) {
        // An empty icon hides the sprite and shows the texture instead; otherwise the sprite shows
        // with the given name and the texture is hidden.
        if (icon == string.Empty)
        {
            m_UISprite.gameObject.SetActive(false);
            m_UITexture.gameObject.SetActive(true);
        }
        else {
            m_UISprite.gameObject.SetActive(true);
            m_UISprite.spriteName = icon;
            m_UITexture.gameObject.SetActive(false);
        }
        
        m_UILabel.text = text;
    }

    void OnMaskBGClick(GameObject go)
    {
        Destroy(this.gameObject);
    }
}
