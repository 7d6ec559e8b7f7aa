using UnityEngine;

/// <summary>
/// Whole-screen effects: the grey screen while the avatar lies dead, leaving the given UI layers
/// in colour. Headless nothing is drawn; it keeps the state.
/// </summary>
public class ScreenEffect : MonoSingletonWithCreate<ScreenEffect>
{
	public bool IsGrayscale { get; protected set; }

	/// <summary>
	/// The layers left in colour (a layer mask).
	/// </summary>
	public int ColorLayerMask { get; protected set; }

	public void AddGrayscale(int colorLayer1, int colorLayer2)
	{
		IsGrayscale = true;
		ColorLayerMask = 0;
		if (colorLayer1 >= 0)
			ColorLayerMask |= (1 << colorLayer1);
		if (colorLayer2 >= 0)
			ColorLayerMask |= (1 << colorLayer2);
	}

	public void RemoveGrayscale()
	{
		IsGrayscale = false;
		ColorLayerMask = 0;
	}
}
