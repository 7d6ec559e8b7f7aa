/*
 * Marks the outer area of a raid sector with a cube. Init keeps the owning sector and, when that
 * sector has data, creates or reuses a child cube. The cube is reset to an identity local
 * transform, so its position and size come entirely from this object.
 */
using UnityEngine;

[SelectionBaseAttribute()]
public class StageSettingDataProxy_RaidSectorBox : MonoBehaviour
{
    #region Variable

    private StageSettingDataProxy_Sector Sector;

    public Transform Trans;

    private Color GizmosColor = new Color(0xd0 / 255f, 0x06 / 255f, 0x6f / 255f);

    #endregion

    #region Function

    public void Init(StageSettingDataProxy_Sector sector)
    {
        Sector = sector;

        if(Sector != null && Sector.Data != null)
        {
            MakeRaidSector();
        }
    }

    public void MakeRaidSector()
    {
        if(Trans == null)
        {
            Trans = GameObject.CreatePrimitive(PrimitiveType.Cube).transform;
            Trans.gameObject.name = "RaidSector";
        }

        Trans.SetParent(transform, true);
        Trans.localPosition = Vector3.zero;
        Trans.localRotation = Quaternion.identity;
        Trans.localScale = Vector3.one;
    }

    #endregion
}
