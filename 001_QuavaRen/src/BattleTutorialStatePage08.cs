/*
 * Focuses the item description popup's main and sub equip buttons together with equip slots 10 and
 * 11. A tap on either button leads, through NextTutorialFocus, to clearing the focus and moving to
 * Page09.
 */
using UnityEngine;

public class BattleTutorialStatePage08 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		// The popup is looked up under the second NGUI panel and the equip frame under the first.
		// If any of the four lookups is missing, Play ends with no focus.
		Transform transform = GameUtility.FindChild(UIManager.getinstance.PanelNGUI2.transform, "ItemDescriptionPopup");
		if (IsNullOrStop(transform))
		{
			return;
		}
		ItemDescriptionPopup component = transform.GetComponent<ItemDescriptionPopup>();
		if (IsNullOrStop(component))
		{
			return;
		}
		Transform transform2 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "FrameItemEquip");
		if (IsNullOrStop(transform2))
		{
			return;
		}
		InvenItemPanel component2 = transform2.GetComponent<InvenItemPanel>();
		if (!IsNullOrStop(component2))
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
			// All four transforms are focus objects and get effect rectangles. Only the two
			// buttons get the protector mask, the touch area and the click callback. GetSlotArr
			// must hold at least 12 entries for indexes 10 and 11.
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel.SetFocusObject(component.GoBtnEquipMain.transform, component.GoBtnEquipSub.transform, component2.GetSlotArr[10].transform, component2.GetSlotArr[11].transform).SetProtectorRectangle(component.GoBtnEquipMain.transform, component.GoBtnEquipSub.transform).AddFocusEffectRectangle(component.GoBtnEquipMain.transform, component.GoBtnEquipSub.transform)
				.AddFocusEffectRectangle(component2.GetSlotArr[10].transform, component2.GetSlotArr[11].transform)
				.SetFocusTouch(component.GoBtnEquipMain.transform, component.GoBtnEquipSub.transform)
				.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, component.GoBtnEquipMain.transform, component.GoBtnEquipSub.transform);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialFocus")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage09));
		}
	}
}
