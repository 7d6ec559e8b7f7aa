/*
 * Puts a boss camera marker at the hit point; with a spawn group row, it uses that row's local
 * offset and Euler rotation instead.
 */
using UnityEngine;

public class StageSettingDataProxy_BossCam : MonoBehaviour
{
    public void ReadSerialize(Vector3 rayHitPoint, Table_MAP_SPAWN_GROUP data = null)
    {
        transform.position = rayHitPoint;
        
        if(data != null)
        {
            transform.localPosition = data.spawn_Boss_Camera_Offset;
            transform.localRotation = Quaternion.Euler(data.spawn_Boss_Camera_Rotation);
        }
    }
}
