/*
 * Scales this object uniformly by the ideal coordinate width divided by 720.
 */
using UnityEngine;

public class SizeAdjust : MonoBehaviour
{
	public void OnEnable()
	{
		float scaler = ScreenAdjust.m_WindowIdealCoordinateWidth / 720.0f;
		transform.localScale = new Vector3(scaler, scaler, scaler);
	}
}
