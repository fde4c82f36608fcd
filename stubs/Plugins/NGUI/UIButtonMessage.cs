// Replacement of NGUI's UIButtonMessage: a click (the OnClick message) sends functionName to the target object
// (its own object when none is set), with the clicked object as the argument.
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
