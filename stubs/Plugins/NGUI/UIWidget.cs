// Replacement of NGUI's widgets: UIWidget (colour, alpha, size, depth) and the drawn kinds UILabel (text, font),
// UISprite (sprite name from an atlas) and UITexture (a texture), with UIAtlas and UIFont. Nothing is drawn; the values are kept.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;
    public int depth;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    /// <summary>Takes the art's own size: the art is a blank placeholder, so the size set stays.</summary>
    public void MakePixelPerfect()
    {
    }
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
    public UIFont font;
}

public class UISprite : UIWidget
{
    public string spriteName;
    public UIAtlas atlas;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

/// <summary>The sprite atlas a sprite's name refers to; no art is held.</summary>
public class UIAtlas : MonoBehaviour
{
    /// <summary>The material the atlas's sprites are drawn with (its texture: the atlas image).</summary>
    public Material spriteMaterial = new Material();
}

/// <summary>The font a label is drawn with; no glyphs are held.</summary>
public class UIFont : MonoBehaviour
{
}
