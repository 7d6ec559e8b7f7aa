/*
 * Fills one row of list items from consecutive entries of a lobby list. Slots that fall past the
 * end of the list, or whose entry is null, are hidden.
 */
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class ServerSelectListItemLine : MonoBehaviour
{
	public ServerSelectListItem[] ServerSelectListItems;

	public void OnEnter(int realIndex, List<CLobbyInfo> lobbyInfoList)
	{
		for (int i = 0; i < ServerSelectListItems.Length; i++)
		{
			// With 2 items per row, realIndex 3 reads entries 6 and 7.
			int lobbyIndex = realIndex * ServerSelectListItems.Length + i;
			if (!GameUtility.OutOfRange(lobbyIndex, lobbyInfoList))
			{
				if (lobbyInfoList[lobbyIndex] == null)
				{
					ServerSelectListItems[i].gameObject.SetActive(value: false);
					continue;
				}
				ServerSelectListItems[i].gameObject.SetActive(value: true);
				ServerSelectListItems[i].OnEnter(lobbyInfoList[lobbyIndex]);
			}
			else
			{
				ServerSelectListItems[i].gameObject.SetActive(value: false);
			}
		}
	}
}
