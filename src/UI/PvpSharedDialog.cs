using UnityEngine;

namespace UI
{
    /// <summary>
    /// The dialog that shares a PVP record.
    /// </summary>
    public class PvpSharedDialog : MonoBehaviour
    {
    }
}
