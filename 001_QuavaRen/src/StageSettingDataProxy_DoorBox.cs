/*
 * Shows a sector's door in the editor. Init takes the door index from the sector's data, and
 * MakeDoor loads the matching door model under this object, replacing any earlier one.
 */
using UnityEngine;

[SelectionBase]
public class StageSettingDataProxy_DoorBox : MonoBehaviour
{
	#region None-Mapping Values
	public Transform Trans = null;
	#endregion

	#region Private Mapping Values
	private StageSettingDataProxy_Sector Sector = null;
	#endregion

	public int DoorIndex = -1;

	public void Init(StageSettingDataProxy_Sector sector)
	{
		//take value
		Sector = sector;

		if(Sector != null && Sector.Data != null)
		{
			DoorIndex = Sector.Data.DoorIdx;
			MakeDoor();
		}
	}

	public void MakeDoor()
	{
		// When the index has no map object row, nothing changes and any earlier model stays.
		var fx = TableManager.Get<Table_MAP_OBJECT>(DoorIndex);
		if(fx != null)
		{
			if(Trans != null)
			{
				DestroyImmediate(Trans.gameObject);
				Trans = null;
			}

			Trans = ResManager.LoadAndInstantiate("Map", "MAP_Door/" + fx.model_Name, false, true).transform;
			Trans.gameObject.name = "DoorBox";

			// With a door codename in the sector row, the box and the model both take that row's
			// position, rotation and scale. Otherwise the model moves to the box, and the box
			// copies the model's rotation and scale.
			if(Sector.SectorData != null && Sector.SectorData.door_Object_Codename != null)
			{
				Trans.position = transform.position = Sector.SectorData.door_Object_Pos;
				Trans.rotation = transform.rotation = Quaternion.Euler(Sector.SectorData.door_Object_Rotation);
				Trans.localScale = transform.localScale = Sector.SectorData.door_Object_Scale;
			}
			else
			{
				Trans.position = transform.position;
				transform.rotation = Trans.rotation;
				transform.localScale = Trans.localScale;
			}

			Trans.SetParent(transform, true); //transform to world coordinate to get the correct localRot on editor;
		}
	}
}
