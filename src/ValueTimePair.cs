/*
 * Serializable pair of float fields named Value and Time.
 */
using System;
using UnityEngine;

[Serializable]
public struct ValueTimePair
{
    public float Value;
    public float Time;
}
