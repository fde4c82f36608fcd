using UI;
using UnityEngine;

public class VarBackground : MonoBehaviour
{
	private void Awake()
	{
		RatioType ratio = ScreenAdjust.GetRatio();
		float aspect = (float)Screen.height / (float)Screen.width;
		// Any other ratio leaves the scale unchanged.
		switch (ratio)
		{
		case RatioType.R9_16:
		case RatioType.R3_5:
			// Height stays fixed and width grows for wider screens. For a 1080x1920 screen, aspect is
			// 0.5625, so 720 / 0.5625 = 1280.
			base.transform.localScale = new Vector3(Mathf.Max(720f / aspect, 1280f), 720f, 1f);
			break;
		case RatioType.R10_16:
		case RatioType.R2_3:
			base.transform.localScale = new Vector3(Mathf.Max(800f / aspect, 1280f), 800f, 1f);
			break;
		case RatioType.R3_4:
			base.transform.localScale = new Vector3(Mathf.Max(900f / aspect, 1400f), 900f, 1f);
			break;
		}
	}
}
