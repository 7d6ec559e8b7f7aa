/*
 * Lays out stat panels for the cards on one equipment slot. Init drops null cards and fills one
 * panel per card, hiding the rest. It sizes the background by card count and places the popup by
 * slot. It returns false when there are no panels or no cards, and lays nothing out then.
 */
using System.Linq;
using UnityEngine;

public class InvenEquipCardStatPopup : MonoBehaviour
{
	public UISprite SprBg;
	public InvenEquipCardStatInfo[] StatInfoArr;
	
	
	public bool Init(eEQUIP_SLOT equipSlot, ItemCard[] eqCardArr)
	{
		if (StatInfoArr == null || GameUtility.OutOfRange(0, StatInfoArr))
			return false;
		if (eqCardArr != null)
			eqCardArr = eqCardArr.Where(c => c != null).ToArray();
		if (GameUtility.OutOfRange(0, eqCardArr))
			return false;
		
		for (int i = 0; i < StatInfoArr.Length; i++)
		{
			if (GameUtility.OutOfRange(i, eqCardArr))
			{
				StatInfoArr[i].Init();
			}
			else
			{
				StatInfoArr[i].Init( eqCardArr[i] );
			}
		}
		
		if (SprBg != null)
		{
			// One card gives 326 - 2*101 = 124; three cards give the full 326.
			int unitHeight = 3 - eqCardArr.Length;
			SprBg.SetDimensions(300, 326 - unitHeight * 101);
		}
		
		SetPosition(equipSlot, eqCardArr.Length);
		return true;
	}
	
	private void SetPosition(eEQUIP_SLOT slot, int eqCardLength) 
	{
		bool isLeft = (int)slot <= 3;
		
		float posY = isLeft ? +119.8f : -166f;
		// Slot 2 gives 119.8 - 2*86.2 = -52.6.
		if (isLeft)
			posY -= ((int)slot * 86.2f);
		else 
		{
			int unitHeight = 3 - eqCardLength;
			// Slot 5 with two cards gives -166 + 86.2 - 101 = -180.8.
			posY += ((6 - (int)slot) * 86.2f);
			posY -= (unitHeight * 101);
		}
		
		transform.localPosition = new Vector3(-442.6f, posY, 0f);
	}
}
