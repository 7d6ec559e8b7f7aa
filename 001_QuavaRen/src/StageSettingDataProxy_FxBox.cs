/*
 * Shows one of a sector's two effects in the editor. Init picks effect index 1 or 2 from the
 * sector data. MakeFx loads the effect at the effect table's path under this object and replaces
 * any earlier instance.
 */
using UnityEngine;

[SelectionBase]
public class StageSettingDataProxy_FxBox : MonoBehaviour
{
	#region None-Mapping Values
	public Transform Trans = null;
	#endregion

	public int FxIndex = -1;

	#region Private Mapping Values
	private StageSettingDataProxy_Sector Sector = null;

	private bool IsFx1 = true;
	#endregion

	public void Init(StageSettingDataProxy_Sector sector, bool isFx1)
	{
		//take value
		Sector = sector;
		IsFx1 = isFx1;

		if(Sector != null && Sector.Data != null)
		{
			FxIndex = (IsFx1) ? Sector.Data.FxIdx1 : Sector.Data.FxIdx2;

			MakeFx();
		}
	}

	public void MakeFx()
	{
		var fx = TableManager.Get<Table_FxInfo>(FxIndex);
		if(fx != null)
		{
			if(Trans != null)
			{
				DestroyImmediate(Trans.gameObject);
				Trans = null;
			}

			Trans = ResManager.LoadAndInstantiate("Effect", fx.path, false, true).transform;
			Trans.gameObject.name = "Fx" + ((IsFx1) ? "1" : "2");

			// With sector row data, the box and the effect share that row's position and rotation
			// for the chosen slot; otherwise the effect takes the box's pose.
			if(Sector.SectorData != null)
			{
				Trans.position = transform.position = (IsFx1) ? Sector.SectorData.fx_1_Pos : Sector.SectorData.fx_2_Pos;
				Trans.localRotation = transform.rotation = Quaternion.Euler((IsFx1) ? Sector.SectorData.fx_1_Rotation : Sector.SectorData.fx_2_Rotation);
			}
			else
			{
				Trans.position = transform.position;
				Trans.rotation = transform.rotation;
			}

			Trans.SetParent(transform, true); //transform to world coordinate to get the correct localRot on editor;

			var particles = Trans.GetComponentsInChildren<ParticleSystem>();

			foreach(var particle in particles)
			{
				// Advances each particle system by ten seconds, so the effect shows as it looks
				// mid-play rather than at its first frame.
				particle.Simulate(10f);
			}
		}
	}
}
