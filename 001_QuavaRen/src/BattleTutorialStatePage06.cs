/*
 * Finds the inventory slot that holds the item whose table index is 10010 and puts the tutorial
 * focus on it, so the player must tap that slot. NextTutorialFocus then clears the focus and moves
 * to Page07.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleTutorialStatePage06 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		// includeInactive lets the lookup find the inventory manager even while its object is
		// inactive.
		InvenPanelManager componentInChildren = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(includeInactive: true);
		if (IsNullOrStop(componentInChildren))
		{
			return;
		}
		List<Transform> childrenList = componentInChildren.PnListItem.ListSlots.ChildrenList;
		if (IsNullOrEmptyOrStop(childrenList))
		{
			return;
		}
		Transform transform = null;
		for (int i = 0; i < childrenList.Count; i++)
		{
			// The inner loop's break leaves only that loop, so this check ends the row scan after
			// the first match.
			if ((Object)transform != (Object)null)
			{
				break;
			}
			InvenItemLine component = childrenList[i].GetComponent<InvenItemLine>();
			// Rows without an InvenItemLine are skipped.
			if ((Object)component == (Object)null)
			{
				continue;
			}
			for (int j = 0; j < component.GetSlots.Length; j++)
			{
				if (component.GetSlots[j].GetItemUnit.GetTableData.index == 10010)
				{
					transform = component.GetSlots[j].transform;
					break;
				}
			}
		}
		// When no slot holds that item, no focus or click callback is created, so this page never
		// receives its own advance trigger.
		if (IsNullOrStop(transform))
		{
			return;
		}
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel.SetFocusObject(transform).SetProtectorRectangle(transform).AddFocusEffectRectangle(transform)
			.SetFocusTouch(transform)
			.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transform);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialFocus")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage07));
		}
	}
}
