/*
 * Builds a scene hierarchy of sector objects from stage table data. ReadSerialize stores the row
 * and takes the index, chapter type and sector list from the dungeon or raid row. For each listed
 * sector found in TableManager it calls NewSector, which makes a child GameObject and passes the
 * sector row to its sector component.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Newtonsoft.Json;

public class StageSettingDataProxy : MonoBehaviour
{
	public enum StageType
	{
		Dungeon = 0,
		Raid = 1,
		Pvp = 2,
	}

	#region Mapping Values
	/// <summary>
	/// Read-Only
	/// </summary>
	public TableData Data = null;
	public StageType Type = StageType.Dungeon;
	public eCHAPTER_TYPE ChapterType;
	public StageSettingDataProxy_Sector[] SectorProxyArr = null;
	#endregion

	#region None-Mapping Values
	public int Index = -1;
	#endregion

	public bool IsGhostChapter { get { return Type == StageType.Dungeon && ChapterType == eCHAPTER_TYPE.GHOST; } }

	public void ReadSerialize(TableData data, StageType type)
	{
		//Data abort
		Data = data;
		Type = type;

		if(Data == null)
			return;

		//Sector
		SectorProxyArr = new StageSettingDataProxy_Sector[10];

		List<Table_Code> sectorType_List = null;

		switch(type)
		{
		case StageType.Dungeon:
			// Data must be a Table_MAP_CHAPTER for Dungeon and a Table_RAID for Raid, matching the
			// type passed in.
			Index = (Data as Table_MAP_CHAPTER).index;
			ChapterType = (Data as Table_MAP_CHAPTER).chapter_Type;
			sectorType_List = (Data as Table_MAP_CHAPTER).chapter_Sector_Group;
			break;

		case StageType.Raid:
			Index = (Data as Table_RAID).index;
			sectorType_List = (Data as Table_RAID).chapter_Sector_Group;
			break;

		// Pvp reads nothing, so Index keeps its earlier value and no sectors are built.
		case StageType.Pvp:
			break;
		}

		Table_MAP_SECTOR sectorData = null;
		if(sectorType_List != null)
		{
			for(int i = 0; i < sectorType_List.Count; ++i)
			{
				if(sectorType_List[i] == null)
					continue;
				
				sectorData = TableManager.Get<Table_MAP_SECTOR>(sectorType_List[i].index);

				if(sectorData != null)
					SectorProxyArr[i] = NewSector(i, Vector3.zero, IsGhostChapter, sectorData);
			}
		}
	}

	/// <summary>
	/// Names the child by one-based index (index 0 gives SECTOR_1) and resets it to world origin,
	/// identity rotation and unit scale before the sector reads its data.
	/// </summary>
	public StageSettingDataProxy_Sector NewSector(int index, Vector3 rayHitPoint, bool isGhostChapter, Table_MAP_SECTOR data = null)
	{
		GameObject newObj = new GameObject();
		newObj.gameObject.name = string.Format("SECTOR_{0}", index + 1);

		newObj.transform.parent = transform;
		newObj.transform.localPosition = Vector3.zero;
		newObj.transform.position = Vector3.zero;
		newObj.transform.rotation = Quaternion.identity;
		newObj.transform.localScale = Vector3.one;

		var sectorProxy = newObj.AddComponent<StageSettingDataProxy_Sector>();
		sectorProxy.ReadSerialize(rayHitPoint, isGhostChapter, data);

		return sectorProxy;
	}
}
