using UnityEngine;

/// <summary>
/// Screen aspect against the 16:9 the UI was laid out for: effects are scaled by ResolutionRatio
/// on narrower screens.
/// </summary>
public class UIResolutionMng : MonoSingleton<UIResolutionMng>
{
	/// <summary>
	/// 1280 x 720.
	/// </summary>
	public float StandardRatio = 16f / 9f;

	/// <summary>
	/// The narrowest aspect the layout still follows (4:3); a narrower screen is at the maximum
	/// change.
	/// </summary>
	public float MinimumRatio = 4f / 3f;

	public float CurrentRatio
	{
		get
		{
			if (Screen.height <= 0)
				return StandardRatio;
			return (float)Screen.width / (float)Screen.height;
		}
	}

	/// <summary>
	/// 1 on a 16:9 screen or wider, below 1 on a narrower one (e.g. 0.75 at 4:3).
	/// </summary>
	public float ResolutionRatio
	{
		get { return Mathf.Min(1f, CurrentRatio / StandardRatio); }
	}

	public bool IsChangeResolution
	{
		get { return Mathf.Abs(CurrentRatio - StandardRatio) > 0.01f; }
	}

	public bool IsChangeResolutionMaximum
	{
		get { return CurrentRatio <= MinimumRatio + 0.01f; }
	}
}
