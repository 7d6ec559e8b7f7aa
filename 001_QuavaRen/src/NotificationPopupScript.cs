/*
 * Shows queued messages one at a time: the panel fades in over 0.5 seconds, holds for one second
 * and fades out over 0.5 seconds. A message starts only when no tween with TweenID is running.
 * Each fade-out completion checks the queue again, so messages added in the meantime play in
 * order.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class NotificationPopupScript : MonoBehaviour
{
	public UIPanel Panel;

	public UILabel LabelMsg;

	private int TweenID = 1;

	private Queue<string> QueueMsg = new Queue<string>();

	private void Awake()
	{
		Panel.alpha = 0f;
	}

	public void Init(string msg)
	{
		if (!string.IsNullOrEmpty(msg))
		{
			QueueMsg.Enqueue(msg);
			CheckShowNotification();
		}
	}

	private void CheckShowNotification()
	{
		if (!GameUtility.IsNullOrEmpty(QueueMsg) && !DOTween.IsTweening(TweenID))
		{
			ShowNotification();
		}
	}

	public void ShowNotification()
	{
		LabelMsg.text = QueueMsg.Dequeue();
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 1f, 0.5f).SetId(TweenID).SetEase(Ease.OutCubic)
			.OnStart(delegate
			{
				Panel.alpha = 0f;
			})
			.OnComplete(HideNotification);
	}

	public void HideNotification()
	{
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 0f, 0.5f).SetId(TweenID).SetDelay(1f)
			.SetEase(Ease.InCubic)
			.OnStart(delegate
			{
				Panel.alpha = 1f;
			})
			.OnComplete(CheckShowNotification);
	}

	public void Reset()
	{
		// Killing the tweens first means no completion callback can show a message again after the
		// queue is cleared.
		DOTween.Kill(TweenID);
		QueueMsg.Clear();
		Panel.alpha = 0f;
	}
}
