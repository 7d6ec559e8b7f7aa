using System.Collections;
using UnityEngine;

/// <summary>
/// Fades a UI object in (Appear) and out (CutoutDisappear): every widget under the target goes
/// from transparent to its own alpha, and back, over each step's Colortime seconds.
/// </summary>
public class UICutInOutSmoother : MonoBehaviour
{
	[System.Serializable]
	public class SmoothStep
	{
		public float Colortime = 0.2f;		// seconds the colour (alpha) takes to change
	}

	public SmoothStep Appear = new SmoothStep();
	public SmoothStep CutoutDisappear = new SmoothStep();

	[System.NonSerialized] UIWidget[]	mWidgets;
	[System.NonSerialized] float[]		mAlphas;

	/// <summary>
	/// Fades the target's widgets in; the coroutine ends when they are fully shown.
	/// </summary>
	public IEnumerator OnStart(GameObject target)
	{
		GameObject go = target != null ? target : gameObject;
		mWidgets = go.GetComponentsInChildren<UIWidget>(true);
		mAlphas = new float[mWidgets.Length];
		for (int i = 0; i < mWidgets.Length; ++i)
			mAlphas[i] = mWidgets[i].alpha;

		yield return StartCoroutine(Fade(0f, 1f, Appear.Colortime));
	}

	/// <summary>
	/// Fades the widgets of the last OnStart out; the coroutine ends when they are gone.
	/// </summary>
	public IEnumerator OnEnd()
	{
		yield return StartCoroutine(Fade(1f, 0f, CutoutDisappear.Colortime));
	}

	IEnumerator Fade(float from, float to, float duration)
	{
		if (mWidgets == null)
			yield break;

		float elapsed = 0f;
		while (elapsed < duration)
		{
			SetFactor(Mathf.Lerp(from, to, elapsed / duration));
			yield return null;
			elapsed += Time.deltaTime;
		}
		SetFactor(to);
	}

	void SetFactor(float factor)
	{
		for (int i = 0; i < mWidgets.Length; ++i)
		{
			if (mWidgets[i] != null)
				mWidgets[i].alpha = mAlphas[i] * factor;
		}
	}
}
