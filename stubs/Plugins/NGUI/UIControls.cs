// Replacement of NGUI's input controls: UIProgressBar and UISlider (a value from 0 to 1 with its widgets),
// UIInput (the text typed in), UIToggle (on or off).
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public UIWidget foregroundWidget;
    public UIWidget backgroundWidget;

    private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public string value = string.Empty;
    public string defaultText = string.Empty;
}

public class UIToggle : MonoBehaviour
{
    public bool value;
    /// <summary>The depth of its widgets.</summary>
    public int depth;
    /// <summary>Whether the toggle stays on when clicked again (the tab shown).</summary>
    public bool force;
}
