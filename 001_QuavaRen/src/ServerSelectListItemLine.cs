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
			int num = realIndex * ServerSelectListItems.Length + i;
			if (!GameUtility.OutOfRange(num, lobbyInfoList))
			{
				// Null and out-of-range entries hide their slot, so no stale item stays visible.
				if (lobbyInfoList[num] == null)
				{
					ServerSelectListItems[i].gameObject.SetActive(value: false);
					continue;
				}
				ServerSelectListItems[i].gameObject.SetActive(value: true);
				ServerSelectListItems[i].OnEnter(lobbyInfoList[num]);
			}
			else
			{
				ServerSelectListItems[i].gameObject.SetActive(value: false);
			}
		}
	}
}
