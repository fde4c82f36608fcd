// Replacement of NGUI's UIButtonScale: the press effect of a button; only its switch is kept (nothing is drawn).
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
