using UnityEngine;

/// <summary>
/// An on/off switch: shows its "on" or "off" object; a click turns it over and sends the new
/// state (bool) to the receiver's method named functionName.
/// </summary>
public class SwitchButton : MonoBehaviour
{
    public GameObject on;
    public GameObject off;
    public GameObject receiver;
    public string functionName;

    private bool state;

    public void SetState(bool isOn)
    {
        state = isOn;
        on.SetActive(isOn);
        off.SetActive(!isOn);
    }

    void OnClick()
    {
        SetState(!state);
        receiver.SendMessage(functionName, state);
    }
}
