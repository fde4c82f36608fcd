using UnityEngine;

/// <summary>
/// Fits the UI to the screen's shape.
/// </summary>
public class ScreenAdjust : MonoBehaviour
{
	/// <summary>
	/// The UI's size in its own units: 720 high, as wide as the screen's shape makes it.
	/// </summary>
	public static Vector2 screenSize;

	/// <summary>
	/// The UI's larger side in its own units (its width on a landscape screen): 1280 on a 16:9 screen.
	/// </summary>
	public static float m_WindowIdealCoordinateWidth;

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

	/// <summary>
	/// Measures the screen again when the scene changes: the UI is 720 high and its width follows
	/// the screen's shape.
	/// </summary>
	public void ResetSceneRatio(SceneType scene)
	{
		screenSize = new Vector2(720f * Screen.width / Screen.height, 720f);
		m_WindowIdealCoordinateWidth = Mathf.Max(screenSize.x, screenSize.y);
	}
}
