/*
 * Shows the purchase price and button only to a guild master or sub-master, and only when a
 * current world tree table row exists. The price is that row's grade-up gold, formatted by
 * GetCommaThreeDigits.
 */
using UnityEngine;

public class WorldTreePurchaseFrame : MonoBehaviour
{
	public UILabel LabelPurchaseCost;
	public GameObject GoPurchaseButton;


	public void OnEnter()
	{
		if (MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster)
		{
			Table_WORLDTREE_INFO tableWorldTreeData = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CurTableWorldTreeData;
			if (tableWorldTreeData == null)
			{
				GoPurchaseButton.SetActive(false);
				return;
			}
			else
			{
				GoPurchaseButton.SetActive(true);
				LabelPurchaseCost.text = GameUtility.GetCommaThreeDigits(tableWorldTreeData.worldtree_Gradeup_Gold);
			}
		}
		else
		{
			GoPurchaseButton.SetActive(false);
		}
	}
}
