/*
 * Builds one weekly reward row for each non-null PvP rank reward table entry by cloning a template
 * item under the matching offset transform. The clones are destroyed when the frame is destroyed.
 * Rows are built only once, because a non-empty list means the frame has already filled itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class PvPLobbyRankRewardWeeklyFrame : MonoBehaviour
{
	public PvPLobbyRankRewardWeeklyListItem RankItem;	
	public Transform[] TransRankItemOffsets;

	private List<GameObject> RankItemList = new List<GameObject>();

	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	public void OnEnter()
	{
		Renewal();
	}

	private void Renewal()
	{
		if (GameUtility.IsNullOrEmpty(RankItemList) == false)
			return;

		var e = TableManager.Get<Table_PVP_RANK_REWARD>();
		int order = 0;
		while (e.MoveNext())
		{
			Table_PVP_RANK_REWARD tableData = e.Current.Value as Table_PVP_RANK_REWARD;
			if (tableData == null)
				continue;

			PvPLobbyRankRewardWeeklyListItem scrSImpleItem = GameObject.Instantiate(RankItem);

			// Row n goes under TransRankItemOffsets[n], so there must be at least as many offsets
			// as non-null reward rows.
			GameUtility.AddChild(scrSImpleItem.transform, TransRankItemOffsets[order], Vector3.zero);

			RankItemList.Add(scrSImpleItem.gameObject);
			scrSImpleItem.OnEnter(tableData);
			order++;
		}
		// The template is hidden after cloning, so only the clones show.
		RankItem.gameObject.SetActive(false);
	}


	public void OnDestroy()
	{
		if (GameUtility.IsNullOrEmpty(RankItemList) == false)
		{
			for (int i = 0; i < RankItemList.Count; ++i)
			{
				if (RankItemList[i] != null)
					GameObject.Destroy(RankItemList[i]);
			}

			RankItemList.Clear();
		}
	}
}
