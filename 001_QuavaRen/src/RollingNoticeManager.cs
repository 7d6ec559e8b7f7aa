/*
 * Owns one RollingNotice instance, created in Awake under PanelNGUI1 on layer 15, and feeds it
 * queued notices one at a time. A notice is shown only when none is showing, and each one's onEnd
 * calls CheckShowSignBoard again, so the queue drains in arrival order.
 */
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class RollingNoticeManager : MonoSingletonWithCreate<RollingNoticeManager>
{
	private GameObject RollingNoticeObj;

	private RollingNotice RollingNotice;

	private Queue<CRollingNotice> RollingNoticeDataQueue = new Queue<CRollingNotice>();

	protected override void Awake()
	{
		base.Awake();
		if (RollingNoticeObj == null)
		{
			RollingNoticeObj = ResManager.LoadAndInstantiate("UI", "Common/RollingNotice/RollingNotice");
			if (RollingNoticeObj != null)
			{
				GameUtility.SetLayer(RollingNoticeObj, 15);
				GameUtility.AddChild(RollingNoticeObj.transform, UIManager.getinstance.PanelNGUI1.transform);
				RollingNotice = RollingNoticeObj.GetComponent<RollingNotice>();
			}
		}
	}

	public void AddRollingNotice(CRollingNotice rollingNotice)
	{
		RollingNoticeDataQueue.Enqueue(rollingNotice);
		CheckShowSignBoard();
	}

	public void CheckShowSignBoard()
	{
		if (!RollingNotice.IsShow && !GameUtility.IsNullOrEmpty(RollingNoticeDataQueue))
		{
			RollingNotice.onEnd = CheckShowSignBoard;
			RollingNotice.OnEnter(RollingNoticeDataQueue.Dequeue());
		}
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// The notice object is a child of a UI panel, not of this manager, so it has to be
		// destroyed explicitly.
		if (RollingNoticeObj != null)
		{
			ResManager.Destroy(RollingNoticeObj);
		}
	}
}
