// Replacement of NGUI's UIButtonMessage: a click (the OnClick message) sends its function's message to the
// target (itself when none), with the clicked object as the argument.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;

    public string functionName;

    private void OnClick()
    {
        (target != null ? target : gameObject).SendMessage(functionName, gameObject);
    }
}
