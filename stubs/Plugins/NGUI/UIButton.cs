// Replacement of NGUI's UIButton: a click (the OnClick message) runs its onClick delegates while enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled = true;

    public string normalSprite;

    private void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}
