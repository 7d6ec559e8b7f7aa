/*
 * Owns one SignBoard, created in Awake under PanelNGUI3 on layer 21, and shows queued boards one
 * at a time, chaining through onEnd the same way RollingNoticeManager does.
 */
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class SignBoardManager : MonoSingletonWithCreate<SignBoardManager>
{
	private GameObject SignBoardObj;

	private SignBoard SignBoard;

	private Queue<CSignboard> SignBoardDataQueue = new Queue<CSignboard>();

	protected override void Awake()
	{
		base.Awake();
		if (SignBoardObj == null)
		{
			SignBoardObj = ResManager.LoadAndInstantiate("UI", "Common/SignBoard/SignBoard");
			if (SignBoardObj != null)
			{
				GameUtility.SetLayer(SignBoardObj, 21);
				GameUtility.AddChild(SignBoardObj.transform, UIManager.getinstance.PanelNGUI3.transform);
				SignBoard = SignBoardObj.GetComponent<SignBoard>();
			}
		}
	}

	public void AddSignBoard(CSignboard signBoardData, float viewDuration = 0f)
	{
		if (SignBoard != null)
		{
			// The duration is stored on the single shared SignBoard, not with the queued data, so
			// whatever the latest call set is what the next display reads; the default 0 makes
			// OnEnter use the config duration.
			SignBoard.ViewDuration = viewDuration;
		}
		SignBoardDataQueue.Enqueue(signBoardData);
		CheckShowSignBoard();
	}

	public void CheckShowSignBoard()
	{
		if (!SignBoard.IsShow && !GameUtility.IsNullOrEmpty(SignBoardDataQueue))
		{
			SignBoard.onEnd = CheckShowSignBoard;
			SignBoard.OnEnter(SignBoardDataQueue.Dequeue());
		}
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (SignBoardObj != null)
		{
			ResManager.Destroy(SignBoardObj);
		}
	}
}
