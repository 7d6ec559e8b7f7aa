/*
 * Builds a sector's ghost spawn group. ReadSerialize looks up the sector row's ghost spawn group
 * in TableManager, and NewSpawnGroup creates a GHOST_GROUP child whose spawn group component reads
 * it.
 */
using UnityEngine;
using Newtonsoft.Json;

public class StageSettingDataProxy_GhostGroup : MonoBehaviour
{
	#region Mapping Values
	/// <summary>
	/// Read-Only
	/// </summary>
	public Table_MAP_SECTOR Data = null;
	public StageSettingDataProxy_SpawnGroup GroupProxy = null; //IF this is null, GROUP IS NULL
	#endregion

	public void ReadSerialize(Table_MAP_SECTOR data)
	{
		Data = data;
		// Assigned before the null check, so GroupProxy is replaced even when Data is null or has
		// no ghost group.
		GroupProxy = new StageSettingDataProxy_SpawnGroup();

		if(Data == null)
		{
			return;
		}

		//Parse SpawnGroup
		if(Data.ghost_Spawn_Group != null)
		{
			var spawnGroup = TableManager.Get<Table_MAP_SPAWN_GROUP>(Data.ghost_Spawn_Group.index);

			GroupProxy = NewSpawnGroup(Vector3.zero, spawnGroup);
		}
	}

	/// <summary>
	/// Resets the child to world origin, identity rotation and unit scale under this object, then
	/// passes rayHitPoint and the row to its spawn group component.
	/// </summary>
	public StageSettingDataProxy_SpawnGroup NewSpawnGroup(Vector3 rayHitPoint, Table_MAP_SPAWN_GROUP data = null)
	{
		GameObject newObj = new GameObject();
		newObj.gameObject.name = "GHOST_GROUP";

		newObj.transform.parent = transform;
		newObj.transform.localPosition = Vector3.zero;
		newObj.transform.position = Vector3.zero;
		newObj.transform.rotation = Quaternion.identity;
		newObj.transform.localScale = Vector3.one;

		var spawnGroupProxy = newObj.AddComponent<StageSettingDataProxy_SpawnGroup>();
		spawnGroupProxy.ReadSerialize(rayHitPoint, data);

		return spawnGroupProxy;
	}
}
