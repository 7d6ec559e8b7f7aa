/*
 * Displays a text bubble that appears, stays for WaitTime seconds, disappears and then hands its
 * parent object back to SpeechBubbleManager. The transform captured in Awake is restored on every
 * OnEnable so a reused bubble starts from its original pose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BaseSpeechBubbleType : MonoBehaviour
{
	public UILabel Text;

	public UICutInOutSmoother Smoother;

	protected float WaitTime = 1f;

	private Vector3 OrgPos = Vector3.zero;

	private Vector3 OrgRot = Vector3.zero;

	private Vector3 OrgScale = Vector3.one;

	private void Awake()
	{
		OrgPos = base.transform.localPosition;
		OrgRot = base.transform.localRotation.eulerAngles;
		OrgScale = base.transform.localScale;
	}

	private void OnEnable()
	{
		base.transform.localPosition = OrgPos;
		base.transform.localRotation = Quaternion.Euler(OrgRot);
		base.transform.localScale = OrgScale;
	}

	public virtual void Set(string text)
	{
		if (Text != null)
		{
			Text.text = text;
		}
		StartBubble();
	}

	protected virtual void StartBubble()
	{
		// Stopping first makes a second Set restart the timing instead of running two sequences at
		// once.
		StopAllCoroutines();
		StartCoroutine(CoMain());
	}

	protected IEnumerator CoMain()
	{
		yield return StartCoroutine(Smoother.OnStart(base.gameObject));
		yield return new WaitForSeconds(WaitTime);
		yield return StartCoroutine(Smoother.OnEnd());
		if (MonoSingletonWithCreate<SpeechBubbleManager>.IsValid())
		{
			MonoSingletonWithCreate<SpeechBubbleManager>.Instance.ReleaseObject(base.transform.parent.gameObject);
		}
	}
}
