/*
 * Sets up the room-creation popup's name field and private-room checkbox. Awake fills in the
 * localized texts and hides the check mark. It also places the checkbox background to the left of
 * the label's printed text, so it follows the label's width in every language.
 */
using UnityEngine;

public class PvPMakeRoomPopup : MonoBehaviour
{
	#region Members
	public UIInput InputRoomName;
	public UILabel LblRoomPrivate;
	public Transform TranCheckBg;
	public GameObject GoCheck;

	public bool IsPrivateRoom { get { return GoCheck.activeSelf; } }
	#endregion

	#region Awake
	public void Awake()
	{
		if(InputRoomName)
		{
			InputRoomName.defaultText = TableHelper.GetText(66069);
			InputRoomName.value = TableHelper.GetText(66103);
			EventDelegate.Add(InputRoomName.onChange, OnChangeInputValue);
		}

		if(LblRoomPrivate)
		{
			LblRoomPrivate.text = TableHelper.GetText(66066);
			if(TranCheckBg)
			{
				float moveX;
				// For example, a label at x = 100 that prints 80 wide puts the box at 100 − 80 −
				// 27 = −7.
				moveX = LblRoomPrivate.transform.localPosition.x - LblRoomPrivate.printedSize.x - 27.0f;

				// y 위치는 바뀌지 않았으나 국가별 폰트 차이로 텍스트가 바뀔 수 있으니 x만 바꿔준다.
				TranCheckBg.localPosition = new Vector3(moveX, TranCheckBg.localPosition.y, 0.0f);
			}
		}

		if(GoCheck)
		{
			GoCheck.SetActive(false);
		}
	}
	#endregion

	#region OnToggleCheckBox
	public void OnToggleCheckBox()
	{
		if(GoCheck)
		{
			// The check mark's visibility is the only stored choice, and IsPrivateRoom reads it
			// back.
			GoCheck.SetActive(!GoCheck.activeSelf);
		}
	}
	#endregion

	#region OnChangeInputValue
	void OnChangeInputValue()
	{
	}
	#endregion
}
