// Replacement of NGUI's UICamera: the event camera of the UI. Each enabled one is listed; the first
// one's Camera is the main UI camera.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    private static readonly List<UICamera> list = new List<UICamera>();

    /// <summary>The Camera of the first enabled UI event camera, or null when there is none.</summary>
    public static Camera mainCamera
    {
        get
        {
            list.RemoveAll(c => c == null);
            return list.Count > 0 ? list[0].GetComponent<Camera>() : null;
        }
    }

    private void OnEnable()
    {
        list.Add(this);
    }

    private void OnDisable()
    {
        list.Remove(this);
    }
}
