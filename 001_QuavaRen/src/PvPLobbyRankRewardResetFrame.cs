/*
 * Builds one reset reward row for each non-null PvP tier table entry by cloning a template item
 * under the matching offset transform. The clones are destroyed when the frame is destroyed. Rows
 * are built only once, because a non-empty list means the frame has already filled itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class PvPLobbyRankRewardResetFrame : MonoBehaviour
{
	public PvPLobbyRankRewardResetListItem ResetItem;	
	public Transform[] TransResetItemOffsets;

	private List<GameObject> ResetItemList = new List<GameObject>();

	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	public void OnEnter()
	{
		Renewal();
	}

	private void Renewal()
	{
		if (GameUtility.IsNullOrEmpty(ResetItemList) == false)
			return;

		var e = TableManager.Get<Table_PVP_TIER>();
		int order = 0;
		while (e.MoveNext())
		{
			Table_PVP_TIER tableData = e.Current.Value as Table_PVP_TIER;
			if (tableData == null)
				continue;

			PvPLobbyRankRewardResetListItem scrSImpleItem = GameObject.Instantiate(ResetItem);

			// Row n goes under TransResetItemOffsets[n], so there must be at least as many offsets
			// as non-null tier rows.
			GameUtility.AddChild(scrSImpleItem.transform, TransResetItemOffsets[order], Vector3.zero);

			ResetItemList.Add(scrSImpleItem.gameObject);
			scrSImpleItem.OnEnter(tableData);
			order++;
		}
		// The template is hidden after cloning, so only the clones show.
		ResetItem.gameObject.SetActive(false);
	}


	public void OnDestroy()
	{
		if (GameUtility.IsNullOrEmpty(ResetItemList) == false)
		{
			for (int i = 0; i < ResetItemList.Count; ++i)
			{
				if (ResetItemList[i] != null)
					GameObject.Destroy(ResetItemList[i]);
			}

			ResetItemList.Clear();
		}
	}
}
