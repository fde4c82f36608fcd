// Replacement of NGUI's UIEventListener: holds delegates for the events NGUI sends to an object as messages
// (OnClick, OnPress, OnDrag); a click on the object (SendMessage("OnClick")) calls onClick.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public object parameter;

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    private void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    private void OnPress(bool isPressed)
    {
        if (onPress != null)
        {
            onPress(gameObject, isPressed);
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (onDrag != null)
        {
            onDrag(gameObject, delta);
        }
    }

    /// <summary>The object's listener, added on first use.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }
}
