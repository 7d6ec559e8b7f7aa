/*
 * Shows one card's name, slot and main and bonus stats. Init with null only hides the panel.
 */
using UnityEngine;

public class InvenEquipCardStatInfo : MonoBehaviour
{
	public CardSlot Slot;
	public UILabel LblName;
	public InvenEquipCardStatPopupStat[] StatArr;
	
	
	
	public void Init(ItemCard card = null)
	{
		if (card != null)
		{
			SetName(card);
			SetSlot(card);
			SetStat(card);
		}
		
		// A null card hides the panel and leaves its old contents in place.
		gameObject.SetActive(card != null);
	}
	
	private void SetName(ItemCard card)
	{
		if (LblName != null)
		{
			LblName.text = GameUtility.GetFitString( LblName, card.Name );
		}
	}
	
	private void SetSlot(ItemCard card)
	{
		if (Slot != null)
		{
			Slot.Init(card, CardSlot.StateMode.Idle, true);
		}
	}
	
	private void SetStat(ItemCard card)
	{
		if (StatArr == null)
			return;
		
		if (! GameUtility.OutOfRange(0, StatArr))
		{
			// Entry 0 shows the main ability and entry 1 the bonus ability.
			StatArr[0].Init( card.GetAbilityMain );
		}
		
		if (! GameUtility.OutOfRange(1, StatArr))
		{
			StatArr[1].Init( card.GetAbilityBonus );
		}
	}
}
