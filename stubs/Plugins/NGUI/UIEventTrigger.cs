// Replacement of NGUI's UIEventTrigger: a click on the object (the OnClick message) runs its onClick delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    private void OnClick()
    {
        EventDelegate.Execute(onClick);
    }
}
