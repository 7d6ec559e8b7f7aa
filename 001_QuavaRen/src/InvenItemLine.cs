using UnityEngine;

public class InvenItemLine : MonoBehaviour {

	private ItemSlot[] Slots;

	// GetComponent를 매순간 실행할 수 없으므로 Init(생성) 시점에 검색해서 Editor 단계에서 조집
	public ItemSlot[] GetSlots
	{
		get
		{
			if (Slots == null)
				Slots = transform.GetComponentsInChildren<ItemSlot>(true);

			return Slots;
		}
	}

	public void Init(int idx, ItemUnit item, ItemSlot.StateMode slotMode)
	{
		// Slots is filled here when GetSlots has not been read before Init.
		if (Slots == null || Slots.Length == 0)		// Init 상에서 빈 아이템 리스트로 만들 경우, 인력/조립 상태가 되어 null 배열을 처리하는 곳에서 전부 reference error를 낸다.
			Slots = transform.GetComponentsInChildren<ItemSlot>(true);

		// An out-of-range idx or a missing slot is ignored.
		if (idx < Slots.Length && Slots[idx] != null)
			Slots[idx].Init(item, slotMode);
	}
}
