using UnityEngine;

/// <summary>
/// Fits the UI to the screen's shape.
/// </summary>
public class ScreenAdjust : MonoBehaviour
{
	private static readonly float[] ratios = { 9f / 16f, 3f / 5f, 10f / 16f, 2f / 3f, 3f / 4f };

	/// <summary>
	/// The kind of screen whose ratio (height to width of the landscape screen) lies nearest to
	/// this one's: 1920x1080 is R9_16, 1024x768 is R3_4.
	/// </summary>
	public static RatioType GetRatio()
	{
		float ratio = (float)Screen.height / (float)Screen.width;
		int nearest = 0;
		for (int i = 1; i < ratios.Length; i++)
		{
			if (Mathf.Abs(ratios[i] - ratio) < Mathf.Abs(ratios[nearest] - ratio))
			{
				nearest = i;
			}
		}
		return (RatioType)nearest;
	}
}
