// Replacement of NGUI's UIRoot: the root of the UI.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}
